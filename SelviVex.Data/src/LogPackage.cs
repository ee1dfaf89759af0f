/*
 * Wraps one or more message composites that carry sampled log data and decodes named variables
 * from them. The first composite's properties supply the version, start time, sample increment,
 * field count and an XML definition. LoadDefinition turns that definition into two maps: variable
 * name to a packed index, and packed index to a divisor. GetValues then walks the RawData bytes of
 * every held composite in order and either scales each sample by that divisor or extracts a single
 * bit. Composites added later reuse the first definition, and the buffered subclass caches each
 * decoded variable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Kernel.Message;
using System.IO;
using System.Xml.XPath;
using System.Globalization;

namespace SelviVex.Data
{
	public class LogPackage : IPackage<Composite>
	{
		#region members
		private List<Composite> _packages = new List<Composite>(1);
		private int _version;
		private DateTime _startTime;
		private string _xmlDataDefinition;
		private double _incrementMillisecs;
		private int _fieldsCount;

		private Dictionary<string, int> packVarNameToIndex = new Dictionary<string, int>();
		private Dictionary<int, double> packVarIndexToDiv = new Dictionary<int, double>();
		#endregion

		private LogPackage() { }
		public LogPackage(Composite package)
		{
			this.SourcePackages.Add(package);
			this.LoadDefinition(package);
		}
		public LogPackage(byte[] data)
			: this(MessageHandler.Unserialize(data))
		{
		}

		/// <summary>
		/// Packed index = field position × 100 + element number, so the third logged field gives
		/// 300 as a scalar or 301, 302, … for its bit elements, and GetValues recovers both parts
		/// with / and %. This holds only while a field has fewer than 100 elements. Duplicate names
		/// keep their first index, and a field that throws while being read is skipped without
		/// stopping the loop.
		/// </summary>
		private bool LoadDefinition(Composite package)
		{
			#region Properties
			this._version = (int)package.Properties["Version"];
			this._startTime = (DateTime)package.Properties["StartTime"];
			this._incrementMillisecs = (double)package.Properties["Increment"];
			this._fieldsCount = (int)package.Properties["FieldsCount"];
			this._xmlDataDefinition = (string)package.Properties["Definition"];
			#endregion

			StringReader sReader = new StringReader(this._xmlDataDefinition);
			XPathDocument xPathDocument = new XPathDocument(sReader);
			XPathNavigator xPathNavigator = xPathDocument.CreateNavigator();

			// The iterator's position counts from 1 over the matched fields, which is why
			// GetValues subtracts 1 from the field number before computing the byte offset.
			XPathNodeIterator nodes = xPathNavigator.Select("//object[@logged='y']/field");
			while (nodes.MoveNext())
			{
				try
				{
					switch (nodes.Current.GetAttribute("type", String.Empty))
					{
						case "m":
							XPathNodeIterator mEnum = nodes.Current.SelectChildren(XPathNodeType.Element);
							int arrIdx = 1;
							while (mEnum.MoveNext())
							{
								string varName = mEnum.Current.Value.Trim();
								if (varName.Length > 0)
								{
									int index = nodes.CurrentPosition * 100 + arrIdx;
									if (!this.packVarIndexToDiv.ContainsKey(index))
									{
										this.packVarIndexToDiv.Add(index, 1);
									}
									if (!this.packVarNameToIndex.ContainsKey(varName))
									{
										this.packVarNameToIndex.Add(varName, index);
									}
								}
								// Empty element names still advance the counter, so later elements
								// keep their bit position.
								arrIdx++;
							}
							break;
						case "s":
							string m_name = nodes.Current.Value.Trim();
							if (!this.packVarNameToIndex.ContainsKey(m_name))
							{
								this.packVarNameToIndex.Add(m_name, nodes.CurrentPosition * 100);
							}
							string m_div = nodes.Current.GetAttribute("div", String.Empty);
							double m_rel = 1;
							// Only digits and a decimal point parse, so "10" gives 10 and "0.5"
							// gives 0.5. A zero divisor becomes 1, and anything unparsable becomes
							// 1 unless it is one of the three type codes below.
							if (double.TryParse(m_div, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out m_rel))
							{
								if (m_rel == 0)
								{
									m_rel = 1;
								}
							}
							else
							{
								m_rel = 1;
								if (string.Equals(m_div, "I"))
								{
									m_rel = -1;// bool
								}
								else if (string.Equals(m_div, "E"))
								{
									m_rel = -2; //enum
								}
								else if (string.Equals(m_div, "I|E"))
								{
									m_rel = -3;//flags 
								}
							}
							// When this slot already has a divisor, continue moves on to the next
							// field, so the first divisor wins.
							if (this.packVarIndexToDiv.ContainsKey(nodes.CurrentPosition * 100))
							{
								continue;
							}
							this.packVarIndexToDiv.Add(nodes.CurrentPosition * 100, m_rel);
							break;
					}
				}
				catch
				{ }
			}
			return true;
		}

		#region properties
		public int Version { get { return this._version; } }
		public DateTime StartTime { get { return this._startTime; } }
		public string XmlDefinition { get { return this._xmlDataDefinition; } }
		public double Increment { get { return this._incrementMillisecs; } }
		public int FieldsCount { get { return this._fieldsCount; } }
		/// <summary>
		/// Compares each held composite's Version with the one read from the first composite,
		/// because composites added later are never parsed.
		/// </summary>
		public bool IsConsistent
		{
			get
			{
				foreach (Composite pack in this.SourcePackages)
				{
					int ver = (int)pack.Properties["Version"];
					if (this.Version != ver)
					{
						return false;
					}
				}
				return true;
			}
		}
		public List<Composite> SourcePackages
		{
			get { return this._packages; }
			private set { this._packages = value; }
		}
		public Dictionary<string, int> VarNameToIndexMap { get { return this.packVarNameToIndex; } }
		public Dictionary<int, double> VarIndexToDivMap { get { return this.packVarIndexToDiv; } }
		#endregion

		#region methods
		public virtual double[] GetValues(string variable)
		{
			List<double> retval = new List<double>();

			if (!this.VarNameToIndexMap.ContainsKey(variable))
			{
				return retval.ToArray();
			}

			// Each record holds FieldsCount 16-bit values, so consecutive samples of one field lie
			// FieldsCount × 2 bytes apart.
			int step = this._fieldsCount * 2;

			int varIndex = this.VarNameToIndexMap[variable];
			double varDiv = this.VarIndexToDivMap[varIndex];
			int fieldIndex = varIndex / 100;
			// Example: index 302 gives field 3 and element 2, which becomes bit 1 after the
			// decrement; with FieldsCount 5, reads start at byte 4 and step by 10.
			byte arrIndex = Convert.ToByte(varIndex % 100);
			bool isFlag = arrIndex > 0;
			if (isFlag)
			{
				arrIndex--;
			}

			foreach (Composite pack in SourcePackages)
			{
				long start = (fieldIndex - 1) * 2;
				#region read bytes
				Binary rawData = pack["RawData"] as Binary;
				MemoryStream stream = new MemoryStream(rawData.Memory);

				BinaryReader reader = new BinaryReader(stream);
				// The composite's SyncRoot is held while its bytes are read and is released in
				// finally, even if a read throws.
				System.Threading.Monitor.Enter(pack.SyncRoot);
				try
				{
					while (start < stream.Length)
					{
						#region do job
						stream.Position = start;
						Int16 val = reader.ReadInt16();
						double retvar = 0;
						if (isFlag)
						{
							retvar = ((val >> arrIndex) & (0x1)) == 1 ? 1 : 0;
						}
						else
						{
							// Negative codes for bool, enum or flags mark the type only, so
							// such values come back raw.
							retvar = varDiv < 0 ? val : val / varDiv;
						}
						retval.Add(retvar);

						#endregion
						start += step;
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(pack.SyncRoot);
				}
				#endregion
			}
			return retval.ToArray();

		}
		/// <summary>
		/// The Add overloads only append composites; the maps built in the constructor are not
		/// updated.
		/// </summary>
		public void Add(Composite package) { this.SourcePackages.Add(package); }
		public void Add(IPackage<Composite> package)
		{
			this.SourcePackages.AddRange(package.SourcePackages);
		}
		public void AddRange(List<Composite> packages)
		{
			this.SourcePackages.AddRange(packages);
		}
		public void AddRange(List<IPackage<Composite>> packages)
		{
			foreach (IPackage<Composite> irp in packages)
			{
				this.SourcePackages.AddRange(irp.SourcePackages);
			}
		}
		#endregion
	}
	public class BufferedLogPackage : LogPackage
	{
		/// <summary>
		/// Cached arrays are returned as the same instance on every call and are not refreshed when
		/// composites are added after the first read.
		/// </summary>
		Dictionary<string, double[]> _cache = new Dictionary<string, double[]>();
		public BufferedLogPackage(Composite package) : base(package) { }
		public BufferedLogPackage(byte[] data) : base(data) { }
		public override double[] GetValues(string variable)
		{
			if (!this._cache.ContainsKey(variable))
			{
				this._cache.Add(variable, base.GetValues(variable));
			}
			return this._cache[variable];
		}
	}
}
