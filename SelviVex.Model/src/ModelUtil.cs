using System;
using System.Collections.Generic;
using System.Globalization;
using Kernel.Message;

namespace SelviVex.Model
{
	/// <summary>
	/// Helpers that validate, flatten and copy message frames. Composite, Collection and Table are
	/// the only frame types handled.
	/// </summary>
	public sealed class ModelUtil
	{
		/// <summary>
		/// Checks that model has the same shape as baseModel, recursing into child frames. Returns
		/// normally on a match and throws InvalidModelException on the first difference. Values are
		/// never compared, only types and keys.
		/// </summary>
		public static void Assert(FrameBase model, FrameBase baseModel)
		{
			if (model == null)
			{
				throw new ArgumentNullException("model");
			}
			if (baseModel == null)
			{
				throw new ArgumentNullException("baseModel");
			}
			if (model.GetType() != baseModel.GetType())
			{
				throw new InvalidModelException("Frames types do not match");
			}
			// The count check together with the key loop means model may hold no extra properties.
			if (baseModel.Properties.Count != model.Properties.Count)
			{
				throw new InvalidModelException("Frame properties count different than expected");
			}
			foreach (string key in baseModel.Properties.Keys)
			{
				if (!model.Properties.ContainsKey(key))
				{
					throw new InvalidModelException("Frame property '" + key + "' missing");
				}
				if (model.Properties[key].GetType() != baseModel.Properties[key].GetType())
				{
					throw new InvalidModelException("Frame property '" + key + "' type missmatch");
				}
			}
			// An exact type comparison is used, so a subclass of Composite, Collection or Table
			// gets no child checks.
			Type type = baseModel.GetType();
			if (type == typeof(Composite))
			{
				Composite composite = model as Composite;
				using (IEnumerator<FrameBase> enumerator2 = (baseModel as Composite).GetEnumerator())
				{
					while (enumerator2.MoveNext())
					{
						FrameBase current2 = enumerator2.Current;
						// Children of a Composite are looked up by their "Name" property.
						string key2 = (string)current2.Properties["Name"];
						if (composite.ContainsKey(key2))
						{
							ModelUtil.Assert(composite[key2], current2);
							continue;
						}
						throw new InvalidModelException("Frame '" + key2 + "' missing");
					}
					return;
				}
			}
			if (type == typeof(Collection))
			{
				Collection collection = model as Collection;
				Collection collection2 = baseModel as Collection;
				// The Columns counts are compared here, but the loop below walks Keys.
				if (collection2.Columns.Count != collection.Columns.Count)
				{
					throw new InvalidModelException("Collection items count different than expected");
				}
				foreach (string key3 in collection2.Keys)
				{
					if (!collection.ContainsKey(key3))
					{
						throw new InvalidModelException("Collection Key '" + key3 + "' missing");
					}
					if (collection[key3].GetType() != collection2[key3].GetType())
					{
						throw new InvalidModelException("Frame variable'" + key3 + "' type missmatch");
					}
				}
				return;
			}
			if (type == typeof(Table))
			{
				Table table = model as Table;
				Table table2 = baseModel as Table;
				if (table2.Columns.Count != table.Columns.Count)
				{
					throw new InvalidModelException("Table columns count different than expected");
				}
				foreach (Column columns in table2.Columns)
				{
					if (!table.Columns.Contains(columns.Name))
					{
						throw new InvalidModelException("Column '" + columns.Name + "' missing");
					}
					if (table.Columns[columns.Name].Type != table2.Columns[columns.Name].Type)
					{
						throw new InvalidModelException("Frame variable'" + columns.Name + "' type missmatch");
					}
				}
			}
		}

		/// <summary>
		/// Returns a copy of targetModel in which every path that also exists in sourceModel takes
		/// the source value. Paths found only in the source are ignored, and neither argument is
		/// changed.
		/// </summary>
		public static FrameBase Copy(FrameBase targetModel, FrameBase sourceModel)
		{
			FrameBase frameBase = targetModel.Copy();
			// Paths are read from the unmodified target, while values are written into the copy.
			Dictionary<string, object> all = ModelUtil.GetAll(null, ref targetModel);
			foreach (KeyValuePair<string, object> item in all)
			{
				if (KernelMessageUtils.PathExist(sourceModel, item.Key))
				{
					KernelMessageUtils.SetValue(frameBase, item.Key, KernelMessageUtils.GetValue(sourceModel, item.Key));
				}
			}
			return frameBase;
		}

		/// <summary>
		/// Flattens a frame into dotted paths mapped to leaf values, for example
		/// "AutoMode.PowerProgramSP" -&gt; 1. A null basePath or an empty one produces root-level
		/// keys with no leading dot. Adding a path twice throws ArgumentException.
		/// </summary>
		public static Dictionary<string, object> GetAll(string basePath, ref FrameBase model)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			if (model == null)
			{
				throw new InvalidModelException("Model is empty");
			}
			Type type = model.GetType();
			if (type == typeof(Composite))
			{
				Composite composite = model as Composite;
				Dictionary<string, object> children = ModelUtil.GetChildren(ref composite);
				foreach (KeyValuePair<string, object> item in children)
				{
					// Child frames are expanded recursively under their own path. Anything else is
					// stored as a leaf.
					string text = (!string.IsNullOrEmpty(basePath)) ? (basePath + "." + item.Key) : item.Key;
					if (!(item.Value is FrameBase))
					{
						dictionary.Add(text, item.Value);
						continue;
					}
					FrameBase frameBase = item.Value as FrameBase;
					Dictionary<string, object> all = ModelUtil.GetAll(text, ref frameBase);
					foreach (KeyValuePair<string, object> item2 in all)
					{
						dictionary.Add(item2.Key, item2.Value);
					}
				}
				return dictionary;
			}
			if (type == typeof(Collection))
			{
				Collection collection = model as Collection;
				Dictionary<string, object> children2 = ModelUtil.GetChildren(ref collection);
				foreach (KeyValuePair<string, object> item3 in children2)
				{
					string text2 = (!string.IsNullOrEmpty(basePath)) ? (basePath + "." + item3.Key) : item3.Key;
					if (!(item3.Value is FrameBase))
					{
						dictionary.Add(text2, item3.Value);
						continue;
					}
					FrameBase frameBase2 = item3.Value as FrameBase;
					Dictionary<string, object> all2 = ModelUtil.GetAll(text2, ref frameBase2);
					foreach (KeyValuePair<string, object> item4 in all2)
					{
						dictionary.Add(item4.Key, item4.Value);
					}
				}
				return dictionary;
			}
			if (type == typeof(Table))
			{
				Table table = model as Table;
				Dictionary<string, object> children3 = ModelUtil.GetChildren(ref table);
				foreach (KeyValuePair<string, object> item5 in children3)
				{
					string text3 = (!string.IsNullOrEmpty(basePath)) ? (basePath + "." + item5.Key) : item5.Key;
					if (item5.Value is FrameBase)
					{
						FrameBase frameBase3 = item5.Value as FrameBase;
						Dictionary<string, object> all3 = ModelUtil.GetAll(text3, ref frameBase3);
						foreach (KeyValuePair<string, object> item6 in all3)
						{
							dictionary.Add(item6.Key, item6.Value);
						}
						continue;
					}
					// A table row becomes one path per column, for example "Rows.[0].Temp".
					if (item5.Value is DataLine)
					{
						DataLine line = item5.Value as DataLine;
						using (Dictionary<string, object>.Enumerator enumerator4 = ModelUtil.GetChildren(ref line).GetEnumerator())
						{
							while (enumerator4.MoveNext())
							{
								KeyValuePair<string, object> current5 = enumerator4.Current;
								dictionary.Add(text3 + "." + current5.Key, current5.Value);
							}
						}
						continue;
					}
					dictionary.Add(text3, item5.Value);
				}
				return dictionary;
			}
			// Reached for any frame type other than the three handled above.
			throw new InvalidCastException("Model not supported: [" + type.ToString() + "]");
		}

		/// <summary>
		/// Maps child frames by Name and then the composite's own properties. A property whose key
		/// equals a child name makes Add throw.
		/// </summary>
		public static Dictionary<string, object> GetChildren(ref Composite model)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			if (model != null)
			{
				foreach (FrameBase item in model)
				{
					dictionary.Add(item.Properties["Name"] as string, item);
				}
				foreach (string key in model.Properties.Keys)
				{
					dictionary.Add(key, model.Properties[key]);
				}
				return dictionary;
			}
			return dictionary;
		}

		public static Dictionary<string, object> GetChildren(ref Collection model)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			if (model != null)
			{
				foreach (string key in model.Keys)
				{
					dictionary.Add(key, model[key]);
				}
				foreach (string key2 in model.Properties.Keys)
				{
					dictionary.Add(key2, model.Properties[key2]);
				}
				return dictionary;
			}
			return dictionary;
		}

		/// <summary>
		/// Keys rows by index "[0]", "[1]"... or, when PK_COLUMN is set, by key values such as
		/// "[Id=5]" or "[A=1&amp;B=2]" for a two-part key. Formatting uses InvariantCulture so keys
		/// stay the same whatever the machine's culture.
		/// </summary>
		public static Dictionary<string, object> GetChildren(ref Table model)
		{
			string text = "PK_COLUMN";
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			if (model != null)
			{
				int num = 0;
				using (IEnumerator<DataLine> enumerator = model.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						DataLine current = enumerator.Current;
						string text2 = "[" + num + "]";
						if (model.Properties.ContainsKey(text))
						{
							string text3 = Convert.ToString(model.Properties[text]);
							try
							{
								if (text3.Contains(","))
								{
									// Only the first two names of a comma-separated key are used.
									string[] array = text3.Split(new char[1] { ',' });
									string text4 = array[0];
									string text5 = array[1];
									text2 = string.Format(CultureInfo.InvariantCulture, "[{0}={1}&{2}={3}]", text4, current[text4], text5, current[text5]);
								}
								else
								{
									text2 = string.Format(CultureInfo.InvariantCulture, "[{0}={1}]", text3, current[text3]);
								}
							}
							catch (Exception ex)
							{
								// Failures such as a missing key column are rethrown with the
								// PK_COLUMN value prepended.
								throw new Exception(text3 + ": " + ex.Message, ex);
							}
						}
						// A row whose key was already seen is skipped. The index only advances for
						// added rows, so a skipped row does not leave a gap in index-based keys.
						if (!dictionary.ContainsKey(text2))
						{
							dictionary.Add(text2, current);
							num++;
						}
					}
				}
				foreach (string key in model.Properties.Keys)
				{
					dictionary.Add(key, model.Properties[key]);
				}
				return dictionary;
			}
			return dictionary;
		}

		/// <summary>
		/// Maps each column name of the row to its value. A null row gives an empty map.
		/// </summary>
		public static Dictionary<string, object> GetChildren(ref DataLine line)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			if (line != null)
			{
				foreach (Column current in line.Columns)
				{
					dictionary.Add(current.Name, line[current.Name]);
				}
				return dictionary;
			}
			return dictionary;
		}
	}
}
