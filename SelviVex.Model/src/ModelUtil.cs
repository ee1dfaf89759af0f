/*
 * Checks that a frame tree has the same shape as a template frame, and flattens frame trees into
 * dictionaries keyed by dotted paths. Assert compares the frame type, the property names and the
 * property value types. It then recurses into Composite children by their Name, or checks
 * Collection fields and Table columns. GetAll walks Composite, Collection and Table frames through
 * the GetChildren overloads, joining names with ".". Copy uses the target's flattened paths to
 * pull matching values from the source into a copy of the target.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Kernel.Message;

namespace SelviVex.Model
{
	public sealed class ModelUtil
	{
		/// <summary>
		/// Throws InvalidModelException at the first difference found, so a successful return means
		/// every check passed. All checks start from baseModel's members and look each one up in
		/// model.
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
			// Equal counts plus every base key being present means both frames have exactly the
			// same property names.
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
				// Compares the runtime types of the stored values, so a property holding null here
				// makes GetType throw NullReferenceException instead of InvalidModelException.
				if (model.Properties[key].GetType() != baseModel.Properties[key].GetType())
				{
					throw new InvalidModelException("Frame property '" + key + "' type missmatch");
				}
			}
			Type type = baseModel.GetType();
			// Exact type comparison is used, and both frames already have the same type, so the
			// casts below cannot yield null.
			if (type == typeof(Composite))
			{
				Composite composite = model as Composite;
				using (IEnumerator<FrameBase> enumerator = (baseModel as Composite).GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						FrameBase baseChild = enumerator.Current;
						// Children are matched by their "Name" property rather than by position,
						// so child order may differ between the two trees.
						string childName = (string)baseChild.Properties["Name"];
						if (composite.ContainsKey(childName))
						{
							ModelUtil.Assert(composite[childName], baseChild);
							continue;
						}
						throw new InvalidModelException("Frame '" + childName + "' missing");
					}
					return;
				}
			}
			if (type == typeof(Collection))
			{
				Collection collection = model as Collection;
				Collection baseCollection = baseModel as Collection;
				if (baseCollection.Columns.Count != collection.Columns.Count)
				{
					throw new InvalidModelException("Collection items count different than expected");
				}
				foreach (string fieldName in baseCollection.Keys)
				{
					if (!collection.ContainsKey(fieldName))
					{
						throw new InvalidModelException("Collection Key '" + fieldName + "' missing");
					}
					if (collection[fieldName].GetType() != baseCollection[fieldName].GetType())
					{
						throw new InvalidModelException("Frame variable'" + fieldName + "' type missmatch");
					}
				}
				return;
			}
			if (type == typeof(Table))
			{
				Table table = model as Table;
				Table baseTable = baseModel as Table;
				// Only the column schema (names and Type) is compared; row contents are not
				// checked.
				if (baseTable.Columns.Count != table.Columns.Count)
				{
					throw new InvalidModelException("Table column count different than expected");
				}
				foreach (Column column in baseTable.Columns)
				{
					if (!table.Columns.Contains(column.Name))
					{
						throw new InvalidModelException("Column '" + column.Name + "' missing");
					}
					if (table.Columns[column.Name].Type != baseTable.Columns[column.Name].Type)
					{
						throw new InvalidModelException("Frame variable'" + column.Name + "' type missmatch");
					}
				}
			}
		}

		/// <summary>
		/// The result keeps the target's structure and defaults and takes source values only for
		/// paths that exist in both. For example, a target with HeatID 0 and a source with HeatID
		/// 42 gives a copy with HeatID 42. The target itself is not modified.
		/// </summary>
		public static FrameBase Copy(FrameBase targetModel, FrameBase sourceModel)
		{
			FrameBase result = targetModel.Copy();
			Dictionary<string, object> targetValues = ModelUtil.GetAll(null, ref targetModel);
			foreach (KeyValuePair<string, object> entry in targetValues)
			{
				if (KernelMessageUtils.PathExist(sourceModel, entry.Key))
				{
					KernelMessageUtils.SetValue(result, entry.Key, KernelMessageUtils.GetValue(sourceModel, entry.Key));
				}
			}
			return result;
		}

		/// <summary>
		/// The recursion prefixes each leaf with its parent path, and the root's own name is never
		/// added. For example, Operation → AutoMode → PowerProgramSP yields
		/// "AutoMode.PowerProgramSP". A null model throws InvalidModelException, and any frame type
		/// other than the three handled throws InvalidCastException. Two children producing the
		/// same path make Dictionary.Add throw ArgumentException.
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
				foreach (KeyValuePair<string, object> child in children)
				{
					// A null or empty basePath marks the top level, so no leading "." is produced.
					string path = (!string.IsNullOrEmpty(basePath)) ? (basePath + "." + child.Key) : child.Key;
					if (!(child.Value is FrameBase))
					{
						dictionary.Add(path, child.Value);
						continue;
					}
					FrameBase childFrame = child.Value as FrameBase;
					Dictionary<string, object> childValues = ModelUtil.GetAll(path, ref childFrame);
					foreach (KeyValuePair<string, object> entry in childValues)
					{
						dictionary.Add(entry.Key, entry.Value);
					}
				}
				return dictionary;
			}
			if (type == typeof(Collection))
			{
				Collection collection = model as Collection;
				Dictionary<string, object> children = ModelUtil.GetChildren(ref collection);
				foreach (KeyValuePair<string, object> child in children)
				{
					string path = (!string.IsNullOrEmpty(basePath)) ? (basePath + "." + child.Key) : child.Key;
					if (!(child.Value is FrameBase))
					{
						dictionary.Add(path, child.Value);
						continue;
					}
					FrameBase childFrame = child.Value as FrameBase;
					Dictionary<string, object> childValues = ModelUtil.GetAll(path, ref childFrame);
					foreach (KeyValuePair<string, object> entry in childValues)
					{
						dictionary.Add(entry.Key, entry.Value);
					}
				}
				return dictionary;
			}
			if (type == typeof(Table))
			{
				Table table = model as Table;
				Dictionary<string, object> children = ModelUtil.GetChildren(ref table);
				foreach (KeyValuePair<string, object> child in children)
				{
					string path = (!string.IsNullOrEmpty(basePath)) ? (basePath + "." + child.Key) : child.Key;
					if (child.Value is FrameBase)
					{
						FrameBase childFrame = child.Value as FrameBase;
						Dictionary<string, object> childValues = ModelUtil.GetAll(path, ref childFrame);
						foreach (KeyValuePair<string, object> entry in childValues)
						{
							dictionary.Add(entry.Key, entry.Value);
						}
						continue;
					}
					// Table rows expand into one entry per column under the row key. For example,
					// basePath "T", row "[0]" and column "X" give "T.[0].X".
					if (child.Value is DataLine)
					{
						DataLine line = child.Value as DataLine;
						using (Dictionary<string, object>.Enumerator columns = ModelUtil.GetChildren(ref line).GetEnumerator())
						{
							while (columns.MoveNext())
							{
								KeyValuePair<string, object> column = columns.Current;
								dictionary.Add(path + "." + column.Key, column.Value);
							}
						}
						continue;
					}
					dictionary.Add(path, child.Value);
				}
				return dictionary;
			}
			throw new InvalidCastException("Model not supported: [" + type.ToString() + "]");
		}

		/// <summary>
		/// Child frames are keyed by their Name and then the composite's own properties are added,
		/// so a property sharing a child's name throws on Add. A null model returns an empty
		/// dictionary.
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

		/// <summary>
		/// Collection fields come first, then the collection's properties, and both go into one
		/// dictionary, so a shared name throws.
		/// </summary>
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
		/// Without a "PK_COLUMN" property, rows are keyed "[0]", "[1]" and so on. With "ID" and a
		/// row whose ID is 5, the key is "[ID=5]". With "A,B" the key is "[A=1&amp;B=2]", and only
		/// the first two listed names are used. Invariant culture keeps number formatting
		/// independent of the machine's locale.
		/// </summary>
		public static Dictionary<string, object> GetChildren(ref Table model)
		{
			string keyProperty = "PK_COLUMN";
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			if (model != null)
			{
				int index = 0;
				using (IEnumerator<DataLine> enumerator = model.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						DataLine current = enumerator.Current;
						string rowKey = "[" + index + "]";
						if (model.Properties.ContainsKey(keyProperty))
						{
							string keyColumns = Convert.ToString(model.Properties[keyProperty]);
							try
							{
								if (keyColumns.Contains(","))
								{
									string[] columnNames = keyColumns.Split(new char[1] { ',' });
									string firstColumn = columnNames[0];
									string secondColumn = columnNames[1];
									rowKey = string.Format(CultureInfo.InvariantCulture, "[{0}={1}&{2}={3}]", firstColumn, current[firstColumn], secondColumn, current[secondColumn]);
								}
								else
								{
									rowKey = string.Format(CultureInfo.InvariantCulture, "[{0}={1}]", keyColumns, current[keyColumns]);
								}
							}
							catch (Exception ex)
							{
								// Any lookup failure, such as a missing key column, is rethrown
								// with the key column list prepended to the message.
								throw new Exception(keyColumns + ": " + ex.Message, ex);
							}
						}
						// A row whose key is already taken is skipped, so the first such row wins.
						// The index only advances when a row is added.
						if (!dictionary.ContainsKey(rowKey))
						{
							dictionary.Add(rowKey, current);
							index++;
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
		/// Maps each column name of the row to that row's value; a null line yields an empty
		/// dictionary.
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
