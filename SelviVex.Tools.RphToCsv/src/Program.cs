/*
 * Converts binary RPH files named on the command line into delimited text, one output per input or
 * all appended to a single Join.csv. Main parses the flags, opens a writer for each file (or
 * reuses the shared join writer) and hands it to ToCsvFile. ToCsvFile first reads the parameter
 * names, the value records and the per-record timestamps into lists, then writes a header row and
 * one row per record. ReadString decodes the length-prefixed names, and GetDateTime turns each
 * stored timestamp back into a local DateTime.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Text;

namespace SelviVex.Tools.RphToCsv
{
    class Program
    {
        static void Main(string[] args)
        {
            //show help
            if (args.Length == 0 || System.Array.IndexOf(args, "/?") >= 0  || System.Array.IndexOf(args, "-?") >= 0 || System.Array.IndexOf(args, "/help") >= 0 || System.Array.IndexOf(args, "-h") >= 0 || System.Array.IndexOf(args, "-help") >= 0 || System.Array.IndexOf(args, "--help") >= 0)
            {
                showHelp(Assembly.GetExecutingAssembly().GetName().Name);
                return;
            }

            //process args
            if (args.Length > 0)
            {
                bool joinFiles = System.Array.IndexOf(args, "-join") >= 0 ? true : false;
                bool useXLS = System.Array.IndexOf(args, "-xls") >= 0 ? true : false;

                //file to join files
                StreamWriter joinFile = null;
                // In join mode one writer receives every file's output, so Join.csv holds a
                // separate header row before each input file's data.
                if (joinFiles) joinFile = new StreamWriter("Join.csv", false);
                
                //iterate all files
                foreach (string rph in args)
                {
                    //check if is valid file
                    if (File.Exists(rph))
                    {
                        string csvFile = (useXLS == true) ? ".xls" : ".csv";

                        // The match is case-sensitive, so only ".rph" or ".RPH" have the extension
                        // replaced; for example, "a.rph" becomes "a.csv", while "data.bin" or
                        // "b.Rph" gets the suffix appended and becomes "data.bin.csv" or
                        // "b.Rph.csv".
                        if (rph.EndsWith(".rph") || rph.EndsWith(".RPH"))
                        {
                            csvFile = rph.Remove(rph.Length - Path.GetExtension(rph).Length) + csvFile;
                        }
                        else
                        {
                            csvFile = rph + csvFile;
                        }

                        //create new file or use join file
                        StreamWriter csvStream;
                        if (joinFiles == false)
                        {
                            csvStream = new StreamWriter(csvFile, false);
                        }
                        else
                        {
                            csvStream = joinFile;
                        }

                        //convert to csv
                        ToCsvFile(rph, csvStream, useXLS);

                        //close output file
                        if (joinFiles == false) csvStream.Close();
                    }
                }

                if (joinFile != null) joinFile.Close();
            }

        }

        /// <summary>
        /// Prints usage text, substituting the running assembly's name into the command examples.
        /// </summary>
        static void showHelp(string programName)
        {
            Console.WriteLine("");
            Console.WriteLine("PX3 RPH to CSV file converter");
            Console.WriteLine("");
            Console.WriteLine("Use:");
            Console.WriteLine(String.Format("\t{0} [-join] [-xls] [filename]*", programName));
            Console.WriteLine("");
            Console.WriteLine("\tThis utility program will read RPH filename(s) and try to create CSV output file(s) with the same name but different extension.");
            Console.WriteLine("Options:");
            Console.WriteLine("\t-xls\tUse XLS extension instead of CSV for the output file(s)");
            Console.WriteLine("\t-join\tJoin all file(s) in a single CSV named Join.csv (or Join.xls)");
            Console.WriteLine("");
            Console.WriteLine("Examples:");
            Console.WriteLine("\t1. Convert the 20100101.rph file:");
            Console.WriteLine(String.Format("\t\t{0} 20100101.rph",programName));
            Console.WriteLine("\t2. Convert all *.rph files in current directory:");
            Console.WriteLine(String.Format("\t\tFOR /F %F IN ('DIR *.rph/B') DO {0} %F", programName));
            Console.WriteLine("");
        }

        /// <summary>
        /// Reads the whole file into memory first, then writes. A read failure returns before
        /// anything is written; the caller closes the writer, which Join.csv shares between files.
        /// </summary>
        private static void ToCsvFile(string rphPath, StreamWriter writer, bool outFileXlsType)
        {
            #region Read RPH

            // Opening happens outside the try, so an open failure is thrown to Main rather than
            // reported by the read catch.
            FileStream inFile = File.OpenRead(rphPath);
            BinaryReader streamReader = new BinaryReader(inFile);

            List<String> keySet = new List<string>();
            List<float[]> dataSet = new List<float[]>();
            List<MemoryStream> dateSet = new List<MemoryStream>();
            ushort numParamsTotal = 0;
            uint numRecords = 0;
            ushort numParamsData = 0;
            try
            {
                uint headerSig1 = streamReader.ReadUInt32();
                uint headerSig2 = streamReader.ReadUInt32();
                uint headerTs = streamReader.ReadUInt32();
                uint headerTicksMs = streamReader.ReadUInt32();
                uint headerActualTicksMs = streamReader.ReadUInt32();
                string docDesc = ReadString(streamReader);
                numParamsTotal = streamReader.ReadUInt16();
                for (int i = 0; i < numParamsTotal; i++)
                {
                    keySet.Add(ReadString(streamReader));
                }
                numRecords = streamReader.ReadUInt32();
                for (int i = 0; i < numRecords; ++i)
                {
                    // Each record carries its own float count, so rows can have a different number
                    // of columns from the header and from one another.
                    ushort sizeRecord = streamReader.ReadUInt16();
                    float[] values = new float[sizeRecord];
                    for (int j = 0; j < sizeRecord; j++)
                    {
                        values[j] = streamReader.ReadSingle();
                    }
                    dataSet.Add(values);
                }

                numParamsData = streamReader.ReadUInt16();
                for (int i = 0; i < numParamsData; ++i)
                {
                    // Each timestamp is repacked into a 12-byte buffer (4+2+2+2+2) using
                    // BitConverter, whose byte order matches the BitConverter reads in
                    // GetDateTime.
                    MemoryStream dateStream = new MemoryStream();
                    byte[] val = BitConverter.GetBytes(streamReader.ReadUInt32());
                    dateStream.Write(val, 0, val.Length);
                    val = BitConverter.GetBytes(streamReader.ReadUInt16());
                    dateStream.Write(val, 0, val.Length);
                    val = BitConverter.GetBytes(streamReader.ReadInt16());
                    dateStream.Write(val, 0, val.Length);
                    val = BitConverter.GetBytes(streamReader.ReadInt16());
                    dateStream.Write(val, 0, val.Length);
                    val = BitConverter.GetBytes(streamReader.ReadInt16());
                    dateStream.Write(val, 0, val.Length);
                    dateSet.Add(dateStream);
                }
               long CRCSum = streamReader.ReadInt32();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error while reading RPH");
                Console.Write(ex.ToString());
                return;
            }
            finally
            {
                // Closing the BinaryReader also closes the underlying FileStream, including when
                // the read fails partway.
                streamReader.Close();
            }

            #endregion

            #region Create CSV

            try
            {
                //get separator based on output file type
                string separator = (outFileXlsType == true) ? "\t" : ",";

                StringBuilder strBuffer = new StringBuilder();
                strBuffer.Append("Timestamp" + separator);
               
                foreach (string key in keySet)
                {
                    strBuffer.Append(key + separator);
                }
                // Trimming one character removes the trailing separator; with no keys this leaves
                // just "Timestamp".
                writer.WriteLine(strBuffer.ToString(0,strBuffer.Length-1)); //remove last comma
                
                {
                    // Row i pairs the i-th value record with the i-th timestamp entry, so both
                    // lists are indexed with the same position.
                    for (int i = 0; i < numRecords; i++)
                    {
                        strBuffer = new StringBuilder();
                        
                        //add timestamp
                        DateTime time = GetDateTime(dateSet[i]);
                        // For example, 2010-01-01 13:05:07.250 local time is written as
                        // "01/01/2010 13:05:07.250".
                        strBuffer.Append(time.ToString("MM/dd/yyyy HH:mm:ss.fff") + separator);

                        //add data
                        float[] data = dataSet[i];
                        
                        for (int j = 0; j < data.Length; j++)
                        {
                            // Floats are written with their default ToString formatting for the
                            // current culture.
                            strBuffer.Append(data[j] + separator);
                        }

                        writer.WriteLine(strBuffer.ToString(0, strBuffer.Length - 1)); //remove last comma
                    }
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine("Error while writing CSV");
                Console.Write(ex.ToString());
                return;
            }
            finally
            {
                // Flushing in finally pushes buffered rows to disk even when writing fails, which
                // matters for the join writer that stays open across files.
                writer.Flush();
            }
            
            #endregion

        }//ToCsvFile

        /// <summary>
        /// A length byte below 255 is the character count; 255 means a ushort count follows, and a
        /// ushort of 65534 or more means a uint count follows. For example, bytes 255 then 300 read
        /// 300 characters, with the count being in characters of the reader's encoding.
        /// </summary>
        static private string ReadString(BinaryReader reader)
        {
            byte len8 = reader.ReadByte();
            char[] rc = null;
            if (len8 < 255)
            {
                rc = reader.ReadChars(Convert.ToInt32(len8));
            }
            else
            {
                ushort len16 = reader.ReadUInt16();
                if (len16 < 65534)
                {
                    rc = reader.ReadChars(Convert.ToInt32(len16));
                }
                else
                {
                    uint len32 = reader.ReadUInt32();
                    rc = reader.ReadChars(Convert.ToInt32(len32));
                }
            }

            // Every branch assigns rc, so the method returns the decoded text.
            if (rc == null)
            {
                return String.Empty;
            }
            else
            {
                return new string(rc);
            }
        }

        /// <summary>
        /// Only the first 6 of the 12 stored bytes are used: uint seconds since 1970-01-01 and
        /// ushort milliseconds.
        /// </summary>
        private static DateTime GetDateTime(MemoryStream stream)
        {
            byte[] data = stream.ToArray();
            
            DateTime dt = new DateTime(1970, 1, 1);
            int index = 0;
            uint timestamp = BitConverter.ToUInt32(data, index);
            index += 4;
            ushort msec = BitConverter.ToUInt16(data, index);
            index += 2;
            // For example, timestamp 86400 with msec 250 gives 1970-01-02 00:00:00.250 before the
            // time-zone conversion.
            dt = dt.AddSeconds(timestamp);
            dt = dt.AddMilliseconds(msec);
            // The base DateTime has Unspecified kind, which ToLocalTime treats as UTC, so the
            // stored seconds are interpreted as UTC and shifted to the machine's zone.
            dt = dt.ToLocalTime();
            return dt;
        }// GetDateTime
    }
}
