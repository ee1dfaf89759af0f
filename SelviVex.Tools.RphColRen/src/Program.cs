/*
 * A command-line tool that reads a binary RPH file given after -rph, renames its column headers
 * using a text mapping file given after -cols, and writes a copy next to the input with
 * "_ColumnsRenamed" added to the name. Main reads the whole file into local variables first,
 * closes the reader, then parses the mapping, and only then writes the new file in the same field
 * order. ReadString and WriteString share one length-prefixed string layout, so renamed headers
 * are re-encoded the same way as the originals. If the -cols path does not exist, the current
 * column names are printed as an identity mapping.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace SelviVex.Tools.RphColRen
{
    class Program
    {
        /// <summary>
        /// Nothing happens unless "-rph" is followed by an existing file, and renaming only runs
        /// when "-cols" is also present.
        /// </summary>
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                int idx = Array.IndexOf(args, "-rph");
                if (idx >= 0)
                {
                    // The value comes right after the flag, so a trailing "-rph" with no path
                    // fails the bounds check and the tool exits quietly.
                    idx++;
                    if (idx < args.Length && File.Exists(args[idx]))
                    {
                        string fileName = args[idx];
                        // extract
                        BinaryReader reader = new BinaryReader(File.OpenRead(fileName));
                        List<string> columns = new List<string>();
                        List<float[]> rows = new List<float[]>();
                        // Each goal record is kept as its raw 12 bytes, since the rename never
                        // changes them and they are only copied back out.
                        List<MemoryStream> goalsStats = new List<MemoryStream>();
                        uint columnsVersion = 0;
                        uint rowsVersion = 0;
                        uint goalsVersion = 0;
                        uint type = 0;
                        uint unknown = 0;
                        string description = "";
                        ushort cols = 0;
                        uint rws = 0;
                        ushort glSts = 0;
                        int unknownPtr = 0;
                        try
                        {
                            // Fields are read in the exact order the build step writes them;
                            // changing one side without the other would corrupt the output.
                            columnsVersion = reader.ReadUInt32();
                            rowsVersion = reader.ReadUInt32();
                            goalsVersion = reader.ReadUInt32();
                            type = reader.ReadUInt32();
                            unknown = reader.ReadUInt32();
                            description = ReadString(reader);
                            cols = reader.ReadUInt16();
                            for (int c = 0; c < cols; c++)
                            {
                                columns.Add(ReadString(reader));
                            }
                            rws = reader.ReadUInt32();
                            for (int r = 0; r < rws; r++)
                            {
                                // Each row carries its own value count, which is not tied to the
                                // number of column headers.
                                ushort rwCols = reader.ReadUInt16();
                                float[] row = new float[rwCols];
                                for (int rc = 0; rc < rwCols; rc++)
                                {
                                    row[rc] = reader.ReadSingle();
                                }
                                rows.Add(row);
                            }
                            glSts = reader.ReadUInt16();
                            for (int gst = 0; gst < glSts; gst++)
                            {
                                MemoryStream stream = new MemoryStream();
                                // A record is a uint, a ushort and three shorts, 4 + 2 + 6 = 12
                                // bytes, rebuilt with BitConverter in the host's byte order.
                                byte[] data = BitConverter.GetBytes(reader.ReadUInt32());
                                stream.Write(data, 0, data.Length);
                                data = BitConverter.GetBytes(reader.ReadUInt16());
                                stream.Write(data, 0, data.Length);
                                data = BitConverter.GetBytes(reader.ReadInt16());
                                stream.Write(data, 0, data.Length);
                                data = BitConverter.GetBytes(reader.ReadInt16());
                                stream.Write(data, 0, data.Length);
                                data = BitConverter.GetBytes(reader.ReadInt16());
                                stream.Write(data, 0, data.Length);
                                goalsStats.Add(stream);
                            }
                            // This int32 is the last field read; any bytes after it in the input
                            // are not carried into the output.
                            unknownPtr = reader.ReadInt32();
                        }
                        catch (Exception ex)
                        {
                            // On any read failure the tool stops before creating an output file.
                            Console.WriteLine("Error while reading RPH");
                            Console.Write(ex.ToString());
                            return;
                        }
                        finally
                        {
                            reader.Close();
                        }

                        // rename
                        idx = Array.IndexOf(args, "-cols");
                        if (idx >= 0)
                        {
                            idx++;
                            // If "-cols" names a path that does not exist, the else branch prints
                            // a template instead of renaming.
                            if (idx < args.Length && File.Exists(args[idx]))
                            {
                                StreamReader creader = new StreamReader(args[idx]);
                                Dictionary<string, string> substitutions = new Dictionary<string, string>();
                                try
                                {
                                    while (!creader.EndOfStream)
                                    {
                                        string line = creader.ReadLine();
                                        // Both '>' and '=' separate old and new names and empty
                                        // pieces are dropped, so "Speed=Velocity" and
                                        // "Speed=>Velocity" both give ["Speed", "Velocity"].
                                        // Spaces are not trimmed.
                                        string[] csub = line.Split(new char[] { '>', '=' }, StringSplitOptions.RemoveEmptyEntries);
                                        // Lines that do not split into exactly two parts, such as
                                        // "a=b=c" or blank lines, are skipped.
                                        if (csub.Length == 2)
                                        {
                                            // A later line for the same old name replaces the
                                            // earlier mapping.
                                            if (!substitutions.ContainsKey(csub[0]))
                                            {
                                                substitutions.Add(csub[0], csub[1]);
                                            }
                                            else
                                            {
                                                substitutions[csub[0]] = csub[1];
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine("Error while reading columns names file");
                                    Console.Write(ex.ToString());
                                    return;
                                }
                                finally
                                {
                                    creader.Close();
                                }

                                // Replace removes every ".rph" in the path, so "data.rph" becomes
                                // "data_ColumnsRenamed.rph" in the same folder.
                                fileName = fileName.Replace(".rph", "");
                                fileName += "_ColumnsRenamed.rph";

                                // build
                                BinaryWriter writer = new BinaryWriter(File.Create(fileName));
                                // File.Create runs before this block, so a write error leaves a
                                // partly written output file.
                                try
                                {
                                    writer.Write(columnsVersion);
                                    writer.Write(rowsVersion);
                                    writer.Write(goalsVersion);
                                    writer.Write(type);
                                    writer.Write(unknown);
                                    WriteString(writer, description);
                                    // The original column count is kept because renaming maps one
                                    // header to one header.
                                    writer.Write(cols);
                                    foreach (string col in columns)
                                    {
                                        // Matching is exact and case-sensitive; headers with no
                                        // mapping are written unchanged.
                                        if (substitutions.ContainsKey(col))
                                        {
                                            WriteString(writer, substitutions[col]);
                                        }
                                        else
                                        {
                                            WriteString(writer, col);
                                        }
                                    }
                                    writer.Write(rws);
                                    for (int r = 0; r < rws; r++)
                                    {
                                        float[] row = rows[r];
                                        // The per-row count is written back as the ushort it was
                                        // read as, so row lengths round-trip.
                                        writer.Write((ushort)row.Length);
                                        for (int c = 0; c < row.Length; c++)
                                        {
                                            writer.Write(row[c]);
                                        }
                                    }
                                    writer.Write(glSts);
                                    foreach (MemoryStream ms in goalsStats)
                                    {
                                        // Each goal record's buffered bytes are written as one
                                        // block, with no length prefix.
                                        writer.Write(ms.ToArray());
                                    }
                                    writer.Write(unknownPtr);
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine("Error while writing RPH");
                                    Console.Write(ex.ToString());
                                    return;
                                }
                                finally
                                {
                                    writer.Close();
                                }
                            }
                            else
                            {
                                foreach (string col in columns)
                                {
                                    // Output uses the "old=new" form the parser accepts, so it can
                                    // be saved and edited into a mapping file.
                                    Console.WriteLine(col + "=" + col);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads a string stored as a variable-width length followed by characters. A lead byte
        /// under 255 is the length itself. A lead byte of 255 means a ushort follows, and a ushort
        /// of 65534 or more means a further uint holds the length. The length counts characters
        /// decoded with the reader's encoding, UTF-8 by default, not bytes.
        /// </summary>
        private static string ReadString(BinaryReader reader)
        {
            byte cntl = reader.ReadByte();
            char[] content = null;
            if (cntl < 255)
            {
                content = reader.ReadChars(Convert.ToInt32(cntl));
            }
            else
            {
                ushort cntl2 = reader.ReadUInt16();
                if (cntl2 < 65534)
                {
                    content = reader.ReadChars(Convert.ToInt32(cntl2));
                }
                else
                {
                    uint cntl4 = reader.ReadUInt32();
                    content = reader.ReadChars(Convert.ToInt32(cntl4));
                }
            }
            // Every branch assigns content, so the empty-string result is only a fallback.
            if (content == null)
            {
                return string.Empty;
            }
            return new string(content);
        }

        /// <summary>
        /// Writes the same layout ReadString reads. For example, a 300-character name is written as
        /// 255, then ushort 300, then the characters.
        /// </summary>
        private static void WriteString(BinaryWriter writer, string content)
        {
            if (content.Length < 255)
            {
                writer.Write((byte)content.Length);
            }
            else if (content.Length < 65534)
            {
                writer.Write((byte)255);
                writer.Write((ushort)content.Length);
            }
            else
            {
                // The escape value 65535 is one of the two values ReadString treats as "uint
                // length follows".
                writer.Write((byte)255);
                writer.Write((ushort)65535);
                writer.Write((uint)content.Length);
            }
            // Characters are encoded with the writer's encoding, UTF-8 by default, while the
            // prefix holds the character count.
            writer.Write(content.ToCharArray());
        }
    }
}
