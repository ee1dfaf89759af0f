/*
 * Declares a repository for balance data held as string keys mapped to arrays of doubles. It
 * covers saving, reading as a Table or dictionary, tap combinations, an in-memory database
 * lifecycle and a last-processed timestamp.
 */
using Kernel.Message;
using System;
using System.Collections.Generic;

namespace SelviVex.Data.DataAccess
{
    public interface IBalanceRepository : IRepository
    {
        string[,] Fields { get; }
        int numberOfColumns { get; }

        int SaveBalance(Dictionary<string, double[]> data);
        Table GetTapCombinations();
        Dictionary<string, double[]> GetBalanceRowsbyKeyAsDict();
        void deleteInMemoryDB();
        void createInMemoryDB();
        void insertIntoMemoryDB(Dictionary<string, double[]> data);
        Table GetBalance();
        Table GetBalance(int fceTap, int reacTap, int subTap);

        DateTime LastProcessedTime { get; set; }
        void ResetProcessed(DateTime ts);

    }
}
