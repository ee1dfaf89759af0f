/*
 * Generates C++ header files from a model tree of Composite, Table and Collection frames.
 * CreateListOfIncludes must run first: it walks the tree, writes #define array-size constants into
 * a list-of-includes header, records their names in defines and sets currentListOfIncludes, and
 * every struct header later includes that file. GenerateStructs then recurses from the root and
 * writes one header per struct. Sibling frames that ModelUtil.Assert accepts as alike share one
 * type, and property and column types map to C++ names through VarFactory. IncludeFileNames is
 * shared across the whole run to spot type-name clashes, and every file is written as ASCII with
 * backslash path separators.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using Kernel.Message;

namespace SelviVex.Model
{
	public class CommLibraryGenerator
	{
		/// <summary>
		/// Names of every #define emitted so far, in emission order. Later steps pick array
		/// dimensions by substring matches against these names, so this list must be filled by
		/// CreateListOfIncludes before GenerateStructs runs.
		/// </summary>
		public List<string> defines;
		/// <summary>
		/// Type names already claimed by a generated header. When a shared type name is already in
		/// this list, BuildInnerComposite prefixes the parent's name to it.
		/// </summary>
		List<string> IncludeFileNames;

		private enum ObjectType {
			isComposite = 1,
			isCollection = 2,
			isTable = 3,
			noMoreToRecurse = 4
		}
		
		/// <summary>
		/// Used in output paths, in the NS&lt;model&gt; namespace and to recognise the root frame,
		/// whose Name property must equal it.
		/// </summary>
		public string currentModelName;
		/// <summary>
		/// Stays null until CreateListOfIncludes sets it, and every struct header includes it.
		/// </summary>
		public string currentListOfIncludes;
		
		public CommLibraryGenerator(string modelName)
		{
			defines = new List<string>();
			IncludeFileNames = new List<string>();
			currentModelName = modelName;
		}
		
		/// <summary>
		/// Directory.CreateDirectory also creates missing parent folders, so the private subfolder
		/// is made even when include does not exist yet.
		/// </summary>
		public void CheckFilesystem(string outputDir){
			// Creates the filesystem directory if is not present
			if(!Directory.Exists(outputDir +"\\include\\")){
				Directory.CreateDirectory(outputDir +"\\include\\");
			}
			if(!Directory.Exists(outputDir + "\\include\\private\\" + currentModelName)){
				Directory.CreateDirectory(outputDir + "\\include\\private\\" + currentModelName);
			}
			
			if(!Directory.Exists(outputDir +"\\src\\")){
				Directory.CreateDirectory(outputDir +"\\src\\");
			}
		}
		
		/// <summary>
		/// The guard uses the upper-cased Name property, while the file name uses model.Name.
		/// </summary>
		public void CreateListOfIncludes(Composite model, string outputDir){
			CheckFilesystem(outputDir);
			string modelName = model.Properties["Name"].ToString().ToUpperInvariant();
			StringBuilder content = new StringBuilder();
			StringBuilder defineTemp = new StringBuilder();
			CreateTopIncludeGuards(content, modelName, "LISTOFINCLUDES");
			content.AppendLine("#include <stdint.h>");
			content.AppendLine("#include \"Defines.h\"" + Environment.NewLine);
			// Defines go into a separate builder so that the namespace block can be left out
			// entirely when no define was produced.
			RecurseComposites(model, modelName, defineTemp);
			
			if (defineTemp.Length > 0)
			{
				content.AppendLine("namespace CommLibrary");
				content.AppendLine("{");
				content.Append(defineTemp.ToString());
				content.AppendLine("}");
			}
			
			CreateBottomIncludeGuards(content, modelName, "LISTOFINCLUDES");
			string fileName = model.Name + "ListOfIncludes";
			// Remembered so that every struct header written later can include this file by name.
			currentListOfIncludes = fileName + ".h";
			// Escribimos el un primer includeFile
			string includePath = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}\\include\\private\\{1}\\{2}.h",  outputDir, currentModelName, fileName );
			File.WriteAllText(includePath, content.ToString(), Encoding.ASCII);
		}
		
		/// <summary>
		/// The guard macro is COMMLIBRARY_&lt;model&gt;_&lt;sub&gt;_H; for example, "PLANT" and
		/// "LISTOFINCLUDES" give COMMLIBRARY_PLANT_LISTOFINCLUDES_H. A fixed licence banner follows
		/// it.
		/// </summary>
		private void CreateTopIncludeGuards(StringBuilder root, string modelNameUpper, string subModelNameUpper){
			root.AppendLine("#ifndef COMMLIBRARY_" + modelNameUpper + "_" + subModelNameUpper + "_H");
			root.AppendLine("#define COMMLIBRARY_" + modelNameUpper + "_" + subModelNameUpper + "_H");
			root.AppendLine("/* <copyright company=\"Contoso Systems\">" );
			root.AppendLine("*  Copyright (c) 2013 All Right Reserved, http://www.contoso.example/" );
			root.AppendLine("*"                                             );
			root.AppendLine("* This code is part of the CommLibrary Project and is"           );
			root.AppendLine("* subject to the Contoso License."                   );
			root.AppendLine("* Please see the License.txt file for more information."      );
			root.AppendLine("* All other rights reserved."                    );
			root.AppendLine("*"                                                );
			root.AppendLine("* THIS CODE AND INFORMATION ARE PROVIDED \"AS IS\" WITHOUT WARRANTY OF ANY");
			root.AppendLine("* KIND, EITHER EXPRESSED OR IMPLIED, INCLUDING BUT NOT LIMITED TO THE");
			root.AppendLine("* IMPLIED WARRANTIES OF MERCHANTABILITY AND/OR FITNESS FOR A"        );
			root.AppendLine("* PARTICULAR PURPOSE."                           );
			root.AppendLine("*"                                                );
			root.AppendLine("***********    DISCLAIMER    ***********"                        );
            root.AppendLine("* THIS CODE IS GENERATED USING THE .NET FRAMEWORK, PLEASE"          ); 
            root.AppendLine("* DO NOT MODIFY, ALTER, COMMENT OR TYPE ANY CHANGES WHATSOEVER"     ); 
            root.AppendLine("* IN THIS FILE."                                                     ); 
            root.AppendLine("* ANY CHANGES TO BE MADE TO THIS PROJECT SHOULD BE DONE IN"          ); 
            root.AppendLine("* THE DigitArcPX3.Model PROJECT. "                                    ); 
            root.AppendLine("* CHANGES DONE AND COMMITTED TO THIS FILE DIRECTLY MAY CAUSE ISSUES" ); 
            root.AppendLine("* WITH THE SYSTEM'S COMMUNICATION WITH UNFORESEEN CONSEQUENCES."      ); 
            root.AppendLine("***********    DISCLAIMER    ***********"                        );
			root.AppendLine("*/");
			root.AppendLine(Environment.NewLine);
		}
		
		/// <summary>
		/// Callers pass the same two strings as they gave the top guard, so the comment after
		/// #endif names the matching macro.
		/// </summary>
		private void CreateBottomIncludeGuards(StringBuilder root, string modelNameUpper, string subModelNameUpper){
			root.AppendLine("#endif /*COMMLIBRARY_" + modelNameUpper + "_" + subModelNameUpper+ "_H*/");
		}
		
		/// <summary>
		/// Repeatable defines are built first because the dynamic step skips any name already
		/// present in defines, including one just added here.
		/// </summary>
		private void BuildListOfDefines(FrameBase model, string modelNameUpper, StringBuilder root){
			BuildListOfRepeatableDefines(model, modelNameUpper, root);
			BuildListOfDynamicDefines(model, modelNameUpper, root);
		}
		
		/// <summary>
		/// The REPEATABLE value must box an int, or the cast throws InvalidCastException. For
		/// example, model "PLANT" with a frame "Stage" whose REPEATABLE is 3 emits "#define
		/// PLANT_MAX_STAGE 3".
		/// </summary>
		private void BuildListOfRepeatableDefines(FrameBase model, string modelNameUpper, StringBuilder root){
			// build the names of places will be defined in order to use it as a constant to save System resources.
			if(model.Properties.ContainsKey("REPEATABLE"))
			{
				string name = model.Properties["Name"].ToString();
				string defineName = modelNameUpper + "_MAX_" + name.ToUpperInvariant();
				int defineValue = (int)model.Properties["REPEATABLE"];
				root.AppendLine("#define " + defineName + " " + defineValue);
				defines.Add(defineName);
			}
		}
		
		private void BuildListOfDynamicDefines(FrameBase model, string modelNameUpper, StringBuilder root){
			string name = model.Properties["Name"].ToString();
			// Only the first run of digits counts, and the name is cut from that point. For
			// example, "Cts12Data" gives number "12", IndexOf 3 and name "Cts".
			string number = System.Text.RegularExpressions.Regex.Match(name, @"\d+").Value;
			int numberInName;
			// When the name has a number I need to check which is the number inside it.
			if(number.Length > 0){
				numberInName = name.IndexOf(number);
				if(numberInName != -1){
					name = name.Remove(numberInName);
				}
			}
			bool found = false;
			
			// A define matching "_NAME_" with underscores on both sides suppresses a new one.
			// PLANT_MAX_STAGE does not match "_STAGE_", but PLANT_CTS_MAX_DATALINES does match
			// "_CTS_", so a DYNAMIC "Cts2" is skipped after "Cts1".
			foreach (string x in defines)
			{
				if(x.Contains("_"+name.ToUpperInvariant()+"_")){
					found = true;
				}
			}
			
			if(!found){
				// determines the frame Type and process
				Table table = model as Table;
				
				// A fixed-size table takes the table's Count as its row limit. This branch and the
				// DYNAMIC branch below exclude each other.
				if(table != null && !model.Properties.ContainsKey("DYNAMIC")){
					var defineName = modelNameUpper + "_" + table.Name.ToUpper() + "_MAX_DATALINES";
					int defineValue = table.Count;
					
					root.AppendLine("#define " + defineName + " " + defineValue);
					defines.Add(defineName);
				}
				// The DYNAMIC define uses the digit-stripped name, so numbered siblings can share
				// one row-limit constant.
				if(model.Properties.ContainsKey("DYNAMIC")){
					var defineName = modelNameUpper + "_" + name.ToUpper() + "_MAX_DATALINES";
					int defineValue = (int) model.Properties["DYNAMIC"];
					root.AppendLine("#define " + defineName + " " + defineValue);
					defines.Add(defineName);
				}
			}
		}
		
		/// <summary>
		/// Walks the tree depth first in model order. Composites add only a repeatable define and
		/// are descended into; tables get both define kinds; collections get only the repeatable
		/// one. Any other frame adds nothing.
		/// </summary>
		private void RecurseComposites(Composite model, string modelNameUpper, StringBuilder root){
			foreach (var frame in model)
			{
				Composite comp = frame as Composite;
				
				if(comp != null){
					BuildListOfRepeatableDefines(comp, modelNameUpper, root);
					RecurseComposites(comp, modelNameUpper, root);
				}
				else{
					Table table = frame as Table;
					if(table != null)
					{
						BuildListOfDefines(table, modelNameUpper, root);
					}
					
					Collection collection = frame as Collection;
					if(collection != null)
					{
						BuildListOfRepeatableDefines(collection, modelNameUpper, root);
					}
				}
			}
		}

		/// <summary>
		/// Depth 2 is the number of spaces placed before each member line. The call relies on
		/// CreateListOfIncludes having already filled defines and currentListOfIncludes.
		/// </summary>
		public void GenerateStructs(Composite model, string outputDir, bool genDateTime)
		{			
			RecurseObjectsBuildStruct(model, outputDir, 2, genDateTime);
		}
		
		/// <summary>
		/// Writes one header for this frame, then recurses into its children through
		/// BuildInnerComposite. A Name holding '%' was encoded by BuildInnerComposite as
		/// "type%members%alias", and only the first part becomes the struct and file name here.
		/// </summary>
		private void RecurseObjectsBuildStruct(FrameBase model, string outputDir, int depth, bool genDateTime){
			// Create the content of the file and assign the includes file 
			StringBuilder includes = new StringBuilder();
			StringBuilder content  = new StringBuilder();
			string name = model.Properties["Name"].ToString();
			string modifier = string.Empty;
			string varName = string.Empty;
			// The split expects exactly three parts, as written by BuildInnerComposite.
			if (name.Contains("%")) {
				string[] temp = name.Split('%');
				name = temp[0];
				modifier = temp[1];
				varName = temp[2];
			}
			else{
				ToCamelCase(name);
			}

			string _name = name;
			if(IncludeFileNames.Contains(name))
			{
				_name = name;
			}
			
			else{
				IncludeFileNames.Add(_name);
			}

			content.AppendLine(Environment.NewLine);
			content.AppendLine("namespace CommLibrary");
			content.AppendLine("{");
			
			// The root gets a MAIN guard, a <string> include and name, path and version constants,
			// and it is written to include\<model>.h. Every other frame is wrapped in NS<model>
			// and written to the private folder.
			if(name == currentModelName)
			{
				CreateTopIncludeGuards(includes, name.ToUpperInvariant(), "MAIN");
				includes.AppendLine("#include <string>");
				content.AppendLine("const std::string " + currentModelName + "_Name(\"" + currentModelName + "\");");
				content.AppendLine("const std::string " + currentModelName + "_Path (\"/dev/daKernel/" + currentModelName + "\");");
				content.AppendLine("static const int16_t " + currentModelName + "_version(" + model.Properties["ModelVersion"] + ");");
				content.AppendLine();
			}
			
			else{
				CreateTopIncludeGuards(includes, currentModelName.ToUpperInvariant(), _name.ToUpperInvariant());
				content.AppendLine("namespace NS" + currentModelName);
				content.AppendLine("{" + Environment.NewLine);
			}
			
			ModelPropertiesPrinting(_name, model, content, depth, genDateTime);
			// Saved so that after the child builders run it can tell whether any #include line was
			// added.
			int includeSize = includes.Length;
			
				Composite comp = model as Composite;
				if(comp != null){
					BuildInnerComposite(comp, outputDir, includes, content, depth, genDateTime);
				}
				else
				{
					Table table = model as Table;
					if(table != null){
						BuildInnerTable(name, table, outputDir, includes, content, depth, genDateTime);
					}
					else{
						Collection coll = model as Collection;
						if(coll != null){
							// Columns are sorted by name so member order does not depend on the
							// order of Columns. A duplicate column name makes SortedDictionary.Add
							// throw ArgumentException.
							includes.AppendLine("#include \"private/" + currentModelName + "/" + currentListOfIncludes + "\"");
							var sortedColumns = new SortedDictionary<string, Column>();
							
							foreach (var col in coll.Columns)
							{
								sortedColumns.Add(col.Name, col);
							}
							
							foreach (var col in sortedColumns)
							{
								VarFactory(content, col.Value.Name, col.Value.Type, depth, genDateTime);
							}
						}
					}
				}
			
			// A frame that added no include of its own still needs the list-of-includes header for
			// the size macros.
			if(includeSize == includes.Length)
			{
				includes.AppendLine("#include \"private/" + currentModelName + "/" + currentListOfIncludes + "\"");
			}
			
			// Closes the struct and then the CommLibrary namespace. Non-root files also need the
			// extra brace at the next branch to close NS<model>.
			content.AppendLine("};" + Environment.NewLine);
			content.AppendLine("}" + Environment.NewLine);
			
			// Write the file with the includes and the inner content
			string filePath = String.Empty;

			
			if(name == currentModelName)
			{
				CreateBottomIncludeGuards(content, currentModelName.ToUpperInvariant(), "MAIN");
				filePath = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}\\include\\{1}.h", outputDir, currentModelName);
			}
			
			else{
				content.AppendLine("}");
				CreateBottomIncludeGuards(content, currentModelName.ToUpperInvariant(), _name.ToUpperInvariant());
				filePath = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0}\\include\\private\\{1}\\{2}.h", outputDir, currentModelName , _name);
			}
			
			
			// The include text goes first so that the guard and #include lines come before the
			// struct body.
			includes.Append(content.ToString());
			File.WriteAllText(filePath, includes.ToString(), Encoding.ASCII);
		}

		/// <summary>
		/// Opens the struct but leaves it open, since the caller appends more members and closes
		/// it. ModelVersion is written first, then the other properties in sorted key order. Name,
		/// REPEATABLE and DYNAMIC only control generation and never become members.
		/// </summary>
		private void ModelPropertiesPrinting(string name, FrameBase model, StringBuilder content, int depth, bool genDateTime){
			content.AppendLine("struct " + name);
			content.AppendLine("{");
			
			// sorting properties
			SortedList<string, object> sortedProperties = new SortedList<string, object>(model.Properties.Keys.Count);
			
			if(model.Properties.ContainsKey("ModelVersion"))
			{
				VarFactory(content, "ModelVersion", model.Properties["ModelVersion"], depth, genDateTime);
			}

			foreach (var key in model.Properties.Keys)
			{
				sortedProperties.Add(key, model.Properties[key]);
			}
			
			// building the PODs as defined in REX
			foreach (string x in sortedProperties.Keys)
			{
				if(x != "Name" && x != "ModelVersion" && x != "REPEATABLE" && x != "DYNAMIC"){
					VarFactory(content, x, model.Properties[x], depth, genDateTime);
				}
			}
		}
		
		/// <summary>
		/// Works in two passes. First, each group from GetSimilarFrames becomes one shared type
		/// with several members. Then every child outside all groups gets its own type and member.
		/// </summary>
		private void BuildInnerComposite(Composite model, string outputDir, StringBuilder includes, StringBuilder content, int depth, bool genDateTime){
			string name = model.Name;
			
			var sortedChilds = new SortedDictionary<string, FrameBase>();
			
			foreach (var x in model)
			{
				// SortedDictionary.Add throws if two children share a Name.
				string childName = x.Properties["Name"].ToString();
				//it's a temproal name it may be changed due to clash on names example frame describes BoreInBody but this name belongs
				// to a different object and there is BoreInBody to which the same thing happen
				sortedChilds.Add(childName, x);
			}
			// list of objects that might be similar as REX suggests
			SortedList<string, SortedList<string,string>> similar = GetSimilarFrames(model); 
			
			// build the objects that are not repeated
			// First going to build the objects that are not similar or are based on a coincidence
			// write a string in the content file with the indentation needed
			string pad = string.Empty.PadLeft(depth);
			
			// For example, the group {BoreIn, MeltDown, Refine} gives the common name "Stage", the
			// member line "Stage boreIn, meltDown, refine;" and one header Stage.h built from the
			// first frame in the group.
			foreach (var x in similar)
			{
				StringBuilder commonNames = new StringBuilder();
				
				foreach (var y in x.Value)
				{
					// all the common names are now going to build a name
					commonNames.Append(ToCamelCase(y.Value) + ", ");
				}
				
				// Strips the trailing ", ". Each group holds at least two names, so the builder is
				// never empty here.
				commonNames.Remove(commonNames.Length-2,2);

				string commonName = GetCommonName(x.Value);
				string commonNameStr = commonNames.ToString();
				string _commonName = commonName;

				// On a clash the parent's name is prefixed. For example, if "Stage" is already
				// used under parent "Furnace", the type becomes "Furnace_Stage" while the alias
				// stays "Stage".
				if(IncludeFileNames.Contains(commonName))
				{
					_commonName = name + "_" + commonName;
				}
				
				else{
					IncludeFileNames.Add(_commonName);
				}
				
				//add include common name
				includes.AppendLine("#include \"private/" + currentModelName + "/" + _commonName + ".h\"");
				content.AppendLine(pad +"typedef NS" + currentModelName + "::" + _commonName + " " + commonName + ";");
				
				model[x.Value.Values[0]].Properties["Name"] = _commonName + "%" + commonNameStr + "%" + commonName;
				
				// Only the first frame's REPEATABLE flag is checked, and defines are matched
				// against its upper-cased name.
				if(model[x.Value.Values[0]].Properties.ContainsKey("REPEATABLE"))
				{
					foreach (string y in defines)
					{
						// Any define that contains the original frame name in upper case adds an
						// array dimension. Because this is a substring match, one frame can get
						// several dimensions if several defines match.
						if(y.Contains(x.Value.Values[0].ToUpperInvariant()))
						{
							commonNameStr = commonNameStr + "[" + y + "]";
						}
					}
				}
				
				// build the inner common things
				content.AppendLine(pad + commonName +" " + commonNameStr + ";");
				// The same depth is passed on, so nested structs use the same indentation as their
				// parent.
				RecurseObjectsBuildStruct(model[x.Value.Values[0]], outputDir, depth, genDateTime);
				// change back the equivalence in the model
				model[x.Value.Values[0]].Properties["Name"] = x.Value.Values[0];
				
			}
			
			// build the rest as they are
			foreach (KeyValuePair<string, FrameBase> child in sortedChilds)
			{
				FrameBase val = child.Value;
				bool foundOnAny = true;
				var childName = val.Properties["Name"].ToString();
				foreach (var list in similar)
				{
					if(list.Value.ContainsKey(childName))
					{
						foundOnAny = false;
					}
				}
				
				if(foundOnAny)
				{
					var _name = val.Properties["Name"].ToString();
					//add include common name
					includes.AppendLine("#include \"private/" + currentModelName + "/" + _name + ".h\"");
					content.AppendLine(pad +"typedef NS" + currentModelName + "::" + _name + " " + _name + ";");
					
					// The member name is the type name with a lowercase first letter; for example,
					// type "Heater" gives the member "heater".
					string _commonName = ToCamelCase(_name);
					if(val.Properties.ContainsKey("REPEATABLE"))
					{
						foreach (string y in defines)
						{
							if(y.Contains(val.Properties["Name"].ToString().ToUpperInvariant()))
							{
								_commonName = _commonName + "[" + y + "]";
							}
						}
					}
					
					// build the inner common things
					content.AppendLine(pad + _name +" " + _commonName + ";");
					
					RecurseObjectsBuildStruct(val, outputDir, depth, genDateTime);
				}
			}
		}
		
		/// <summary>
		/// A table becomes an array member "&lt;Name&gt;DataLine dataLine[&lt;define&gt;]" whose
		/// row struct is written to its own header.
		/// </summary>
		private void BuildInnerTable(string superName, Table model, string outputDir, StringBuilder includes, StringBuilder content, int depth, bool genDateTime){
			string name = model.Name;
			
			string modifier = string.Empty;
			string[] temp;
			if (name.Contains("%"))
			{
				temp = name.Split('%');
				name = temp[0];
				modifier = temp[1];
			}
			else{
				ToCamelCase(name);
			}
			
			// This is just for defining the names of variables
			string variedName = name;
			string[] temp2;
			
			// Only the part after the first underscore is kept; for example, "Plant_Cts" becomes
			// "Cts" and the row type "CtsDataLine".
			if (name.Contains("_"))
			{
				temp2 = name.Split('_');
				name = temp2[1];
				variedName = name;
			}
			
			name = name + "DataLine";
			IncludeFileNames.Add(name);
			string pad = string.Empty.PadLeft(depth);
			
			//build include file name
			includes.AppendLine("#include \"private/" + currentModelName + "/" + name + ".h\"");
			string defineName = string.Empty;
			
			// The last define that contains "_CTS_"-style text wins. If none matches, defineName
			// stays empty and the declaration is written as "dataLine[]".
			foreach (string x in defines)
			{
				string partToLookFor = "_" + variedName.ToUpper() + "_";
				if (x.Contains(partToLookFor))
				{
					defineName = x;
				}
			}
			
			content.AppendLine(pad +"typedef NS" + currentModelName + "::" + name + " " + name + ";");
			content.AppendLine(pad + name + " dataLine[" + defineName + "];");
			
			var tempBuild = new StringBuilder();
			var definition = new StringBuilder();
			
			// The guard and include go into tempBuild and the struct body into definition.
			// BuildLastStructInTreeBottom appends the body to tempBuild. Unlike collections,
			// columns keep their model order here.
			BuildLastStructInTreeTop(tempBuild, definition, name, pad);
			
			foreach (var x in model.Columns)
			{
				VarFactory(definition, x.Name, x.Type, depth, genDateTime);
			}
			
			BuildLastStructInTreeBottom(tempBuild, definition, name, pad);
			
			string includePath = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}\\include\\private\\{1}\\{2}.h",  outputDir, currentModelName, name);
			File.WriteAllText(includePath, tempBuild.ToString(), Encoding.ASCII);
		}
		
		/// <summary>
		/// Opens both namespaces and the struct, which BuildLastStructInTreeBottom closes.
		/// </summary>
		private void BuildLastStructInTreeTop(StringBuilder includes, StringBuilder content, string name, string pad){
			CreateTopIncludeGuards(includes, currentModelName.ToUpperInvariant(), name.ToUpperInvariant());
			includes.AppendLine("#include \"private/" + currentModelName + "/" + currentListOfIncludes + "\"");
			content.AppendLine(Environment.NewLine);
			content.AppendLine("namespace CommLibrary");
			content.AppendLine("{");
			content.AppendLine("namespace NS" + currentModelName);
			content.AppendLine("{" + Environment.NewLine);
			content.AppendLine("struct " + name);
			content.AppendLine("{");
		}
		
		/// <summary>
		/// Closes the struct and both namespaces, then appends the finished body after the include
		/// lines.
		/// </summary>
		private void BuildLastStructInTreeBottom(StringBuilder includes, StringBuilder content, string name, string pad){
			content.AppendLine("};" + Environment.NewLine);
			content.AppendLine("}");
			content.AppendLine("}");
			CreateBottomIncludeGuards(content, currentModelName, name);
			includes.Append(content.ToString());
		}

		//********************************************************************************************
		//This contains the definition of common methods for the generation of structs
		//********************************************************************************************
		
		public SortedList<string, SortedList<string,string>> GetSimilarFrames(Composite model){
			
			SortedDictionary<string, SortedList<string, string>> listMatches = new SortedDictionary<string, SortedList<string, string>>();
			
			for (var i = 0; i < model.Count; i++)
			{
				for (var j = i+1; j < model.Count; j++)
				{
					var KeyName = model[i].Properties["Name"].ToString();
					var Name = model[j].Properties["Name"].ToString();
					try{
						foreach (var x in listMatches.Keys)
						{
							// I search if the name already had something to do with another element on the list
							if(listMatches[x].ContainsKey(Name)){
								throw new InvalidModelException();
							}
						}
						
						ModelUtil.Assert(model[i], model[j]);
						if(!listMatches.ContainsKey(KeyName))
						{
							listMatches.Add(KeyName, new SortedList<string, string>());
						}
						listMatches[KeyName].Add(Name, Name);
						
					}catch {
					}
				}
			}
			
			// Each group adds its key to its own members. Because the lists are sorted, Values[0]
			// is the first name in sort order, not necessarily the key.
			SortedList<string, SortedList<string, string>> listOfNamedMatches = new SortedList<string, SortedList<string, string>>();
			
			foreach (var x in listMatches.Keys)
			{
				SortedList<string, string> newGroup = new SortedList<string, string>();
				newGroup.Add(x, x);
				
				foreach (var newGroupE in listMatches[x].Keys)
				{
					newGroup.Add(newGroupE, newGroupE);
				}
				
				listOfNamedMatches.Add(x, newGroup);
			}
			
			return listOfNamedMatches;
		}
		
		/// <summary>
		/// Only the first character is lowercased. An empty string makes Substring throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		public string ToCamelCase(string str) {
				string firstChar = str.Substring(0, 1).ToLowerInvariant();
				return firstChar + str.Remove(0, 1);
		}
		
		/// <summary>
		/// The fixed name sets are tested in order and take precedence. Otherwise the longest
		/// common substring is folded across all names in sorted order, and a result shorter than
		/// two characters becomes "Generic". For example, {Cts1, Cts2} gives "Cts". At least two
		/// names are required for Values[1].
		/// </summary>
		public string GetCommonName(SortedList<string, string> names){
			// Hardcored the necessary matching
			if(names.ContainsKey("BoreIn") && names.ContainsKey("MeltDown") && names.ContainsKey("Refine")){
				return "Stage";
			}
			if(names.ContainsKey("Furnace") && names.ContainsKey("Reactor") && names.ContainsKey("Substation")){
				return "Transformer";
			}
			if(names.ContainsKey("Primary") && names.ContainsKey("Secondary")){
				return "FurnaceSide";
			}
			if(names.ContainsKey("Cts1") && names.ContainsKey("Rogowski1") && names.ContainsKey("Pts1")){
				return "Signal";
			}
			string matchingName = GetCommonSubstring(names.Values[0], names.Values[1]); //instance the substring with the first two
			for (int i = 2; i < names.Count; i++)
			{
				matchingName = GetCommonSubstring(matchingName, names.Values[i]);
			}
			
			if(matchingName.Length < 2)
			{
				return "Generic";
			}
			return matchingName;
		}
		
		/// <summary>
		/// matrix[i, j] holds the length of the common run ending at str1[i] and str2[j]. Only a
		/// strictly longer run replaces the result, so among ties the first one found is kept.
		/// Characters are compared exactly, so case matters.
		/// </summary>
		public string GetCommonSubstring(string str1, string str2)
		{
			if(String.IsNullOrEmpty(str1) || String.IsNullOrEmpty(str2)){
				return string.Empty;
			}
			var matrix = new int[str1.Length, str2.Length];
			var longestLength = 0;
			var finalFirstIndex = 0;
			var value = new StringBuilder();
			
			
			for (var firstIndex = 0; firstIndex < str1.Length; firstIndex++)
			{
				for (var secondIndex = 0; secondIndex < str2.Length; secondIndex++)
				{
					if (str1[firstIndex] != str2[secondIndex])
					{
						matrix[firstIndex, secondIndex] = 0;
					}
					else
					{
						if (firstIndex == 0 || secondIndex == 0)
						{
							matrix[firstIndex, secondIndex] = 1;
						}
						else
						{
							matrix[firstIndex, secondIndex] = 1 + matrix[firstIndex - 1, secondIndex - 1];
						}

						if (matrix[firstIndex, secondIndex] > longestLength)
						{
							longestLength = matrix[firstIndex, secondIndex];
							var matchIndex = firstIndex - matrix[firstIndex, secondIndex] + 1;
							
							// When the longer run starts where the current one does, one character
							// is appended. For example, with "Cts1" and "Cts2" the diagonal 1, 2,
							// 3 builds "C", then "Ct", then "Cts".
							if (finalFirstIndex == matchIndex)
							{
								value.Append(str1[firstIndex]);
							}
							else
							{
								finalFirstIndex = matchIndex;
								value.Remove(0, value.Length);
								value.Append(str1.Substring(finalFirstIndex, firstIndex + 1 - finalFirstIndex));
							}
						}
					}
				}
			}

			return value.ToString();
		}
		
		/// <summary>
		/// value is either a Type, as for columns, or a sample value, as for properties, whose
		/// runtime type is used; a null value throws at GetType. Strings become char arrays whose
		/// size macro is chosen by name: "Description" is tested first, then CoeffsPolynomial or
		/// Formula, and anything else gets MAX_NAME_LENGTH. For example, "UnitDescription" gives
		/// "char UnitDescription[MAX_DESCRIPTION_LENGTH];".
		/// </summary>
		public void VarFactory(StringBuilder builder, string name, object value, int depth, bool genDateTime)
		{
			var type = value as Type;
			
			if (type == null)
			{
				type = value.GetType();
			}
			
			var typeName = GetTypeName(type);
			
			if (type.Equals(typeof(string)))
			{
				if (name.Contains("Description")){
					name += "[MAX_DESCRIPTION_LENGTH]";
				}
				else if(name.Contains("CoeffsPolynomial") || name.Contains("Formula")){
					name += "[MAX_STRING_LENGTH_500]";
				}
				else{
					name += "[MAX_NAME_LENGTH]";
				}
			}
			
			string pad = string.Empty.PadLeft(depth);
			string existingDateVariable = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1} {2};", pad, typeName, name);
			
			// When genDateTime is false, DateTime members are still written but commented out, so
			// the struct layout leaves them out.
			if(!genDateTime && type.Equals(typeof(DateTime))){
				builder.AppendLine(string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0}// {1} {2};", pad, typeName, name));
			} else {
				builder.AppendLine(existingDateVariable);
			}
		}
		
		/// <summary>
		/// string is tested before the table and mapped to char, because VarFactory adds the array
		/// bound to the name. A type missing from the table gives an empty string.
		/// </summary>
		public string GetTypeName(Type type)
		{
			if (type.Equals(typeof(string))){
				return "char";
			}
			
			else if (types.ContainsKey(type)) {
				return types[type];
			}
			
			else {
				return string.Empty;	
			}
		}
		
		/// <summary>
		/// Maps C# types to the C++ type spellings used in generated members; Binary is a model
		/// type.
		/// </summary>
		Dictionary<Type, string> types = new Dictionary<Type, string>()
		{
			{ typeof(float), "float" },
			{ typeof(double), "double" },
			{ typeof(long), "int64_t" },
			{ typeof(int), "int32_t" },
			{ typeof(short), "int16_t" },
			{ typeof(ulong), "uint64_t" },
			{ typeof(uint), "uint32_t" },
			{ typeof(ushort), "uint16_t" },
			{ typeof(char), "char" },
			{ typeof(byte), "byte" },
			{ typeof(string), "std::string" },
			{ typeof(bool), "bool" },
			{ typeof(DateTime), "Poco::DateTime" },
			{ typeof(decimal), "DecimalType" },
			{ typeof(sbyte), "signed char" },
			{ typeof(Guid), "Poco::UUID" },
			{ typeof(Binary), "byteArray" }
		};
	}
}
