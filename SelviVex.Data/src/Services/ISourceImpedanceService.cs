/*
 * A disposable service, tagged with a PrimarySCMethod, that processes one heat DataLine with
 * optional extra arguments.
 */
using Kernel.Message;
using SelviVex.Data.Entities;
using System;

namespace SelviVex.Data.Services
{
    public interface ISourceImpedanceService : IDisposable
    {
        PrimarySCMethod Method { get; }
        void ProcessHeat(DataLine heat, params object[] args);
    }
}
