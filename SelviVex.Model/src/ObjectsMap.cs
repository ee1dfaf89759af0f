/*
 * Builds parts of a Composite model from an XML map of Modbus objects and from fixed definitions.
 * LoadModbusMapModels walks the map and, for each displayed leaf that has path text and a
 * datatype, calls LoadPath with a zero of that datatype. The map therefore fixes the shape and
 * value types of the tree but not its values. LoadExceptionalModels adds nodes the map does not
 * describe, and ExpressionVariables holds formulas over model paths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.XPath;

using Kernel.Message;

namespace SelviVex.Model
{
	public sealed class ObjectsMap
	{
		private ObjectsMap ()
		{
		}

		public const string MapFile = "SelviFenPX3ObjectsMap.xml";
		public const string MapRootNode = "/SelviVexModbusMap";

		/// <summary>
		/// Maps a datatype name to a boxed zero of that type; an unrecognized name, including mixed
		/// case such as Int, falls back to a ushort zero.
		/// </summary>
		public static object GetDefaultValue(string datatype)
		{
			switch (datatype)
			{
				case "short":
					return (short)0;
				case "ushort":
					return (ushort)0;
				case "int":
					return 0;
				case "uint":
					return (uint)0;
				case "float":
					return (float)0.0;
				case "double":
					return 0.0;
				case "bool":
					return false;
				default:
					return (ushort)0;
			}
		}

		public static void LoadModbusMapModels(XmlDocument doc, ref Composite rootModel)
		{
			XPathNavigator navigator = doc.CreateNavigator();
			navigator = navigator.SelectSingleNode(MapRootNode);
			// Only object elements with a non-empty startAddress attribute are read, and their
			// element children are the entries.
			XPathNodeIterator io = navigator.Select("object[string-length(@startAddress)>0]"); // Plc Object
			while (io.MoveNext())
			{
				XPathNodeIterator node = io.Current.SelectChildren(XPathNodeType.Element);
				while (node.MoveNext())
				{
					// A missing display attribute gives an empty string, so at this level an entry
					// is kept unless it says n, while nested leaves below need an explicit y.
					string display = node.Current.GetAttribute("display", string.Empty).ToLower().Trim();
					if (display == "n") continue;

					switch (node.Current.GetAttribute("type", string.Empty))
					{
						// A type m entry holds its leaves as child elements, and each leaf's text
						// is a dotted path.
						case "m": //multiple 
						{
							XPathNodeIterator obj = node.Current.SelectChildren(XPathNodeType.Element);
							while (obj.MoveNext())
							{
								display = obj.Current.GetAttribute("display", string.Empty).ToLower().Trim();
								if (display != "y") continue;

								string path = obj.Current.Value.Trim();
								string valueType = obj.Current.GetAttribute("datatype", string.Empty);
								if (path.Length > 0 && valueType.Length > 0)
								{
									// LoadPath's false result for a malformed path is discarded
									// here, so such a leaf is skipped without notice.
									LoadPath(rootModel, path, GetDefaultValue(valueType));
								}
							}
							break;
						}
						case "s": //single 
						{
							string path = node.Current.Value.Trim();
							string valueType = node.Current.GetAttribute("datatype", string.Empty);
							if (path.Length > 0 && valueType.Length > 0)
							{
								LoadPath(rootModel, path, GetDefaultValue(valueType));
							}
							break;
						}
						default: //ignore all else
						{
							break;
						}
					}
				}
			}
		}

		public static void LoadModbusMapModels(string mapFile, ref Composite rootModel)
		{
			// A missing file leaves rootModel unchanged without error, while exceptions from
			// XmlDocument.Load propagate.
			if (File.Exists(mapFile))
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(mapFile);
				LoadModbusMapModels(doc, ref rootModel);
			}
		}

		/// <summary>
		/// Only two- or three-part dotted paths are stored, and any other count returns false. For
		/// example, RegStatus.ChargeMWH creates or reuses a top node RegStatus and sets its key
		/// ChargeMWH to value.
		/// </summary>
		public static bool LoadPath(Composite rootModel, string path, object value)
		{
			string[] levels = path.Split('.');
			if (levels.Length == 2)
			{
				try
				{
					// A missing top node is created as a Collection for a two-part path but as a
					// Composite for a three-part path, so whichever kind of path first names a top
					// node decides its kind.
					if (!rootModel.ContainsKey(levels[0]))
					{
						Collection col = new Collection(levels[0]);
						rootModel.Add(col.Name, col);
					}
					FrameBase fb = rootModel[levels[0]];
					if (fb.GetType() == typeof(Composite))
					{
						Composite comp = fb as Composite;
						// Remove followed by Add replaces an existing entry, so its value and type
						// follow the latest path loaded.
						if (comp.Properties.ContainsKey(levels[1])) comp.Properties.Remove(levels[1]);
						comp.Properties.Add(levels[1], value);
					}
					else if (fb.GetType() == typeof(Collection))
					{
						Collection col = fb as Collection;
						if (col.ContainsKey(levels[1])) col.Remove(levels[1]);
						col.Add(levels[1], value);
					}
				}
				catch
				{
					return false;
				}
			}
			else if (levels.Length == 3)
			{
				try
				{
					if (!rootModel.ContainsKey(levels[0]))
					{
						Composite comp = new Composite(levels[0]);
						rootModel.Add(comp.Name, comp);
					}
					Composite rootComp = rootModel[levels[0]] as Composite;
					// The top node is a Collection when an earlier two-part path created it, and
					// the second level is then a nested Collection.
					if (rootComp == null)
					{
						Collection rootCol = rootModel[levels[0]] as Collection;
						if (!rootCol.ContainsKey(levels[1]))
						{
							Collection newCol = new Collection(levels[1]);
							rootCol.Add(newCol.Name, newCol);
						}
						Collection col = rootCol[levels[1]] as Collection;
						if (col.ContainsKey(levels[2])) col.Remove(levels[2]);
						col.Add(levels[2], value);
					}
					else
					{
						if (!rootComp.ContainsKey(levels[1]))
						{
							Collection col = new Collection(levels[1]);
							rootComp.Add(col.Name, col);
						}
						Collection comp = rootComp[levels[1]] as Collection;
						if (comp.ContainsKey(levels[2])) comp.Remove(levels[2]);
						comp.Add(levels[2], value);
					}
				}
				catch
				{
					// A second-level node that is not a Collection makes the as cast give null,
					// and the resulting exception ends here as false.
					return false;
				}
			}
			else
			{
				return false;
			}
			return true;
		}

		public static void LoadExceptionalModels(ref Composite rootModel)
		{
			// Operation is added empty, the Alarms flags all start false, and HeatNumber starts as
			// a long zero.
			Composite oper = new Composite("Operation");
			rootModel.Add(oper.Name, oper);

			Composite comp = new Composite("Alarms");
			comp.Properties.Add("ServerOnline", false);
			comp.Properties.Add("ModbusOnline", false);
			comp.Properties.Add("WebAvailable", false);
			comp.Properties.Add("WinAvailable", false);
			rootModel.Add(comp.Name, comp);

			comp = Misc.ErrorHistogramModel;
			rootModel.Add(comp.Name, comp);

			comp = new Composite("CurrentHeat");
			comp.Properties.Add("HeatNumber", 0L);
			rootModel.Add(comp.Name, comp);
		}

		/// <summary>
		/// Keys name computed values, and bracketed terms name model paths or other keys.
		/// Current:GAvg is the RMS of the three currents, Z and R divide by three times its square,
		/// and Y is 1000 over Z. For example, currents of 10 each and MVATot 30 give GAvg 10, Z =
		/// 1000*30/300 = 100, and Y = 10.
		/// </summary>
		public static Dictionary<string, string> ExpressionVariables = new Dictionary<string, string>()
		{
			{ "ExpressionVariables.I2HHeatTotal", "[IOAccumulators.I2HHeat1]+[IOAccumulators.I2HHeat2]+[IOAccumulators.I2HHeat3]" },
			{ "ExpressionVariables.I2HChargeTotal", "[IOAccumulators.I2HCharge1]+[IOAccumulators.I2HCharge2]+[IOAccumulators.I2HCharge3]" },
			{ "ExpressionVariables.I2HMWHCharge", "[ExpressionVariables.I2HChargeTotal]/[RegStatus.ChargeMWH]" },
			{ "ExpressionVariables.I2HMWHTotal", "[ExpressionVariables.I2HHeatTotal]/[RegStatus.HeatMWH]" },
			{ "ExpressionVariables.IOFrame.Current:GAvg", "Sqrt(([IOFrame.Current1]*[IOFrame.Current1]+[IOFrame.Current2]*[IOFrame.Current2]+[IOFrame.Current3]*[IOFrame.Current3])/3.0)" },			
			{ "ExpressionVariables.IOFrame.Z:GAvg", "1000.0*[IOFrame.MVATot]/(3.0*[ExpressionVariables.IOFrame.Current:GAvg]*[ExpressionVariables.IOFrame.Current:GAvg])" },
			{ "ExpressionVariables.IOFrame.R:GAvg", "1000.0*[IOFrame.MWTot]/(3.0*[ExpressionVariables.IOFrame.Current:GAvg]*[ExpressionVariables.IOFrame.Current:GAvg])" },
			{ "ExpressionVariables.IOFrame.Y:GAvg", "1000.0/[ExpressionVariables.IOFrame.Z:GAvg]" },
			{ "ExpressionVariables.IOFrame.ArcMeanPower:Sum", "[IOFrame.ArcMeanPower1]+[IOFrame.ArcMeanPower2]+[IOFrame.ArcMeanPower3]" },
			{ "ExpressionVariables.IOFrame.ArcVoltage:Avg", "([IOFrame.ArcVoltage1]+[IOFrame.ArcVoltage2]+[IOFrame.ArcVoltage3])/3" },
			{ "ExpressionVariables.IOFrame.L:Avg", "([IOFrame.L1]+[IOFrame.L2]+[IOFrame.L3])/3" },
			{ "ExpressionVariables.IOFrame.RWI:Avg", "([IOFrame.RWI1]+[IOFrame.RWI2]+[IOFrame.RWI3])/3" },
			{ "ExpressionVariables.IOFrame.RWIeu:Avg", "([IOFrame.RWIeu1]+[IOFrame.RWIeu2]+[IOFrame.RWIeu3])/3" },
			{ "ExpressionVariables.IOFrame.Voltage:Avg", "([IOFrame.Voltage1]+[IOFrame.Voltage2]+[IOFrame.Voltage3])/3" }
		};
	}
}
