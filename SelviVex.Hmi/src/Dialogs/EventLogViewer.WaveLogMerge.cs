/*
 * Builds a merged event-log pack by interleaving the main raw-data records with the WaveLog128
 * raw-data records into one buffer. Each main record is followed by a WaveLog128 record, and each
 * WaveLog128 record repeats across as many main records as the block-size ratio gives. When the
 * pack is version 4 or later, a leading region of blockShift × blockSamples empty main slots is
 * written first. If the merge fails for any reason, the error is logged and the original pack is
 * returned. The remaining members marshal the essential-variables background work onto the UI
 * thread and forward a variable selection with a default flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml.XPath;

using SelviVex.Hmi.Compounds;
using SelviVex.Model;
using Kernel.Message;
using EventLogEntry = Kernel.Message.Composite;
using EventLogRootPack = Kernel.Message.Composite;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;
using SelviVex.Diagnostics;

namespace SelviVex.Hmi.Dialogs
{
	public partial class EventLogViewer : Form
	{
        /// <summary>
        /// Application source.
        /// </summary>

		#region Port OperationS

		/// <summary>
		/// Junta a RawData do WaveLog128 com a RawData.
		/// </summary>
		private EventLogRootPack MergeWaveLogPack(EventLogRootPack pack)
		{
			StringReader sr = null, sr2 = null;
			MemoryStream readerMemoryStream1 = null;
			MemoryStream readerMemoryStream2 = null;
			EventLogRootPack resultPack = null;

			try
			{
				resultPack = new EventLogRootPack(SOURCE);
				resultPack.Properties = pack.Properties.Copy();

				// The result's Definition is replaced by FullDefinition, while the field count
				// below is still taken from the original Definition, which describes only the main
				// fields.
				resultPack.Properties["Definition"] = (string) pack.Properties["FullDefinition"];

				var xml = (string)pack.Properties["Definition"];
				sr = new StringReader(xml);
				var xPath = new XPathDocument(sr);
				var navigator = xPath.CreateNavigator();
				var nodes = navigator.Select("//object/field");
				var fieldsCount = nodes.Count;
				var version = (int)pack.Properties["Version"];
				long blockShift;
				long blockSamples;
				// Packs older than version 4 carry no block properties, so no shift and 512
				// samples per block are assumed.
				if (version >= 4)
				{
					blockShift = (long)pack.Properties["BlockShift"];
					blockSamples = (long)pack.Properties["BlockSamples"];
				}
				else
				{
					blockShift = 0;
					blockSamples = 512;
				}
				var binary = pack["RawData"] as Binary;

				readerMemoryStream1 = new MemoryStream(binary.Memory);

				// Each field occupies 2 bytes, so 10 fields give a 20-byte record.
				var numberOfWrittenBytes1 = fieldsCount * 2;

				// Integer division drops any trailing partial record.
				var rawDataPackCount = binary.Memory.Length / (fieldsCount * 2);

				var waveLog128Pack = pack["WaveLog128"] as Composite;
				var waveLog128Xml = (string) waveLog128Pack.Properties["Definition"];
				sr2 = new StringReader(waveLog128Xml);

				var xPath128 = new XPathDocument(sr2);
				var navigator128 = xPath128.CreateNavigator();
				var nodes128 = navigator128.Select("//object/field");
				var fieldsCount128 = nodes128.Count;

				long blockSamples128;
				if (version >= 4)
				{
					var blockShift128 = (long) waveLog128Pack.Properties["BlockShift"];
					blockSamples128 = (long) waveLog128Pack.Properties["BlockSamples"];
				}
				else blockSamples128 = 64;

				var binary128 = waveLog128Pack["RawData"] as Binary;

				readerMemoryStream2 = new MemoryStream(binary128.Memory);

				var numberOfWrittenBytes2 = fieldsCount128 * 2;

				var rawDataPackCount128 = binary128.Memory.Length / (fieldsCount128 * 2);

				// Sized at one step per main record plus the leading shifted region, each step
				// holding one main record followed by one WaveLog128 record.
				var newMem = new byte[ (rawDataPackCount + blockShift * blockSamples) * (numberOfWrittenBytes1 + numberOfWrittenBytes2)];

				// This is the number of main records per WaveLog128 record. For example, 512 / 64
				// = 8, so each WaveLog128 record is paired with 8 consecutive main records.
				var smp128 = blockSamples / (float) blockSamples128;
				var smp128cont = (int) smp128;
				var smp128Int = 0;
				var count128 = 1;

				long cont1 = 0, count2 = 0;

				long last1 = 0, count1 = 0;

				// Each pass handles one main-record step and covers the shifted region plus the
				// real main data.
				while (cont1 < readerMemoryStream1.Length + numberOfWrittenBytes1 * blockShift * blockSamples)
				{
					readerMemoryStream1.Position = cont1;
					readerMemoryStream2.Position = count2;
					// Inside the shifted region, the main slot stays zero-filled and only the
					// WaveLog128 record is written.
					if (cont1 < numberOfWrittenBytes1 * blockShift * blockSamples)
						count1 += numberOfWrittenBytes1;
					else
					{
						Array.Copy(binary.Memory, last1, newMem, count1, numberOfWrittenBytes1);
						last1 += numberOfWrittenBytes1;
						count1 += numberOfWrittenBytes1;
					}

					Array.Copy(binary128.Memory, count2, newMem, count1, numberOfWrittenBytes2);

					count1 += numberOfWrittenBytes2;
					cont1 += numberOfWrittenBytes1;
					// The threshold is recomputed as ratio × count128 so that fractional ratios do
					// not drift. With a ratio of 2.5, the WaveLog128 record advances after steps
					// 2, 5, 7 and 10.
					if (++smp128Int >= smp128cont)
					{
						count128++;

						smp128cont = (int) (smp128 * count128);
						count2 += numberOfWrittenBytes2;
					}
				}

				var newBinary = new Binary();
				newBinary.Memory = newMem;

				resultPack.Add("RawData", newBinary);
			}
			catch (Exception e)
			{
				Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.EventLogViewer",e);
				// Falling back to the unmerged input lets the viewer still show the main data.
				resultPack = pack;
			}
			finally
			{
				if (sr != null)
					sr.Close();
				if (readerMemoryStream1 != null)
					readerMemoryStream1.Dispose();
				if (sr2 != null)
					sr2.Close();
				if (readerMemoryStream2 != null)
					readerMemoryStream2.Dispose();
			}
			return resultPack;
		}

        private void SetEssencialVariables()
		{
			// When _info is null nothing runs. A busy worker causes the form to be queued instead
			// of started twice.
			MethodInvoker maskedCallHandler = () => {
				if (_info != null)
				{
					if (_bgwEssencialVars.IsBusy)
						_essencialVariablesQueue.Enqueue(this);
					else
						_bgwEssencialVars.RunWorkerAsync(this);
				}
			};

			if (InvokeRequired)
				Invoke(maskedCallHandler);
			else
				maskedCallHandler();
		}

        /// <summary>
        /// Forwards the call with the third argument set to true.
        /// </summary>
        private void SelectVariable(string variable, short pencil)
		{
			SelectVariable(variable, pencil, true);
		}
		#endregion
	}
}
