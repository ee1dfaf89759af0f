/*
 * Generates, from a Composite model tree, a C++ wrapper class C<Name> as a .cpp and a .h under
 * outputDir; the class converts between a plain data struct and the kernel's Composite message
 * form. GenerateCode first lets CommLibraryGenerator collect the #define names into the static
 * _defines list. It then walks the model three times with recursive builders: one for the
 * initialize() body, one for the constructor that reads a Composite into the struct, and one for
 * FrameBaseFactory, which writes the struct back into a Composite. The initialize() walk also
 * collects per-instance count members, which BuildStructConstructor turns into constructor
 * parameters with default limits before the header is written. Each builder dispatches on the
 * frame's runtime type: Composite, Table or Collection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Kernel.Message;

namespace SelviVex.Model
{
    public static class ModelCodeGenerator
    {
        /// <summary>
        /// Names of the #define constants known for the current model. After CreateListOfIncludes
        /// runs, GenerateCode points this at the generator's own defines list. Every limit lookup
        /// in the builders tests membership here, so the list must be filled before any Build*
        /// call.
        /// </summary>
        private static List<string> _defines = new List<string>();

        /// <summary>
        /// Writes C&lt;Name&gt;.cpp only when genClass is set and C&lt;Name&gt;.h only when
        /// genHeader is set. genStruct asks the generator for the struct files, and genDateTime
        /// decides whether DateTime properties are converted or given placeholder output. Paths are
        /// joined with backslashes under the include and src folders of outputDir.
        /// </summary>
        public static void GenerateCode(Composite model, string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
        {
            CommLibraryGenerator cG = new CommLibraryGenerator(model.Name);
            // Drops the previous model's defines; the list is replaced again below, once the
            // generator has built its own.
            _defines.Clear();
            // The upper-case model name prefixes every limit define, e.g. model "Motor" looks up
            // MOTOR_MAX_... and MOTOR_..._MAX_DATALINES.
            string modelNameUpperN = model.Name.ToUpperInvariant();
            cG.CheckFilesystem(outputDir);
            string filePath = string.Format(CultureInfo.InvariantCulture, "{0}\\include\\{1}.h", outputDir, model.Name);

            StringBuilder builder = new StringBuilder();
            // CreateListOfIncludes fills cG.defines. Adopting that list on the next line has to
            // happen before any builder runs, since every limit lookup below searches _defines.
            cG.CreateListOfIncludes(model, outputDir);
            _defines = cG.defines;

            //generate .h
            if (genStruct)
            {
                // Struct generation is left to the generator and follows the same genDateTime
                // switch.
                cG.GenerateStructs(model, outputDir, genDateTime);
            }

            filePath = string.Format(CultureInfo.InvariantCulture, "{0}\\src\\C{1}.cpp", outputDir, model.Name);
            builder = new StringBuilder();
            // cTemporaryBuilder gathers the size_t count members that BuildDefaultValues declares,
            // e.g. "size_t _phaseRepCount;". headerFields starts empty and is filled by
            // BuildStructConstructor with the defaulted parameter list used in the header.
            StringBuilder cTemporaryBuilder = new StringBuilder();
            StringBuilder headerFields = new StringBuilder();

            builder.AppendLine("#include \"C" + model.Name + ".h\"" + Environment.NewLine);
            builder.AppendLine("namespace CommLibrary");
            builder.AppendLine("{");

            string str;
            // The default constructor only delegates to initialize(), so every object starts from
            // the model's default values.
            str = string.Format(CultureInfo.InvariantCulture, "	C{0}::C{0}()", model.Name);
            builder.AppendLine(str);
            builder.AppendLine("	{");
            builder.AppendLine("		initialize();");
            builder.AppendLine("	}" + Environment.NewLine);

            // initialize() gets its own builder because its walk must run first: it produces the
            // member list needed by the raw-memory constructor, while its text goes into the file
            // only after the constructors.
            StringBuilder builderDefaultValues = new StringBuilder();
            str = string.Format(CultureInfo.InvariantCulture, "	void C{0}::initialize()", model.Name);
            builderDefaultValues.AppendLine(str);
            builderDefaultValues.AppendLine("	{");
            // Depth 2 is the indentation inside the namespace and the function body. "data" is the
            // struct member that every emitted path starts from.
            BuildDefaultValues(cG, modelNameUpperN, "data", builderDefaultValues, model, 2, cTemporaryBuilder);
            builderDefaultValues.AppendLine("	}" + Environment.NewLine);
            // Mind the argument order: the member declarations go in as headerFields, and the
            // empty headerFields comes back holding the defaulted parameter text, e.g. ", size_t
            // phaseRepCount = MOTOR_MAX_PHASE".
            BuildStructConstructor(model.Name, cTemporaryBuilder, builder, headerFields);
            str = string.Format("	C{0}::C{0}(const Composite& model)", model.Name);
            builder.AppendLine(str);
            builder.AppendLine("	{");
            builder.AppendLine("		initialize();");
            // The emitted const_cast yields the non-const "<camel>Ref" variable. BuildCreateObj
            // expects it as the root source because it forms names as camel case plus "Ref".
            builder.AppendLine("		Composite& " + cG.ToCamelCase(model.Name) + "Ref = const_cast<Composite&>(model);");
            // initialize() runs first in the emitted constructor. Fields absent from the Composite
            // therefore keep their defaults, and strings are zero-filled before strncpy copies
            // into them.
            BuildCreateObj(cG, modelNameUpperN, "data", builder, model, 2, genDateTime);
            builder.AppendLine("	}" + Environment.NewLine);

            builder.Append(builderDefaultValues.ToString());
            str = string.Format("	int16_t C{0}::getModelVersion() const", model.Name);
            builder.AppendLine(str);
            builder.AppendLine("	{");
            builder.AppendLine("		return " + model.Name + "_version;");
            builder.AppendLine("	}" + Environment.NewLine);
            str = string.Format("	void C{0}::UpdateKernel()", model.Name);
            builder.AppendLine(str);
            builder.AppendLine("	{");
            // The emitted call passes the address and byte size of the whole struct, under the
            // <Name>_Name constant.
            builder.AppendLine("		IHmiClass::Publish(" + model.Name + "_Name, &data, sizeof(data));");
            builder.AppendLine("	}" + Environment.NewLine);
            str = string.Format("	Composite* C{0}::FrameBaseFactory() const", model.Name);
            builder.AppendLine(str);
            builder.AppendLine("	{");
            // The local pointer is named with the camel-case model name. BuildFrameBaseFactory
            // derives that same name for the root frame, so its emitted setProperties and Add
            // calls refer to this variable.
            builder.AppendLine("		Composite* " + cG.ToCamelCase(model.Name) + " = new Composite(\"" + model.Name + "\");");
            BuildFrameBaseFactory(cG, "data", builder, model, 2, genDateTime);
            builder.AppendLine("		return " + cG.ToCamelCase(model.Name) + ";");
            builder.AppendLine("	}" + Environment.NewLine);
            str = string.Format(CultureInfo.InvariantCulture, "	Composite* C{0}::MakeComposite()", model.Name);
            builder.AppendLine(str);
            builder.AppendLine("	{");
            // MakeComposite builds a temporary default-initialized instance, takes the Composite
            // it produces, and deletes the instance before returning the Composite.
            str = string.Format(CultureInfo.InvariantCulture, "		C{0}* {1} = new C{0}();", model.Name, cG.ToCamelCase(model.Name));
            builder.AppendLine(str);
            builder.AppendLine("		Composite* c = " + cG.ToCamelCase(model.Name) + "->FrameBaseFactory();");
            builder.AppendLine("		delete " + cG.ToCamelCase(model.Name) + ";");
            builder.AppendLine("		return c;");
            builder.AppendLine("	}");
            builder.AppendLine("}" + Environment.NewLine);
            if (genClass)
            {
                // Encoding.Default is the ANSI code page on .NET Framework and UTF-8 on .NET Core,
                // so the bytes of the .cpp depend on the runtime. The header below uses the UTF-8
                // default of File.WriteAllText.
                File.WriteAllText(filePath, builder.ToString(), Encoding.Default);
            }

            //generate c.h
            filePath = string.Format("{0}\\include\\C{1}.h", outputDir, model.Name);

            builder = new StringBuilder();
            // The include guard is built from the upper-case name, e.g. COMMLIBRARY_CMOTOR_H for
            // model Motor.
            builder.AppendLine("#ifndef COMMLIBRARY_C" + modelNameUpperN + "_H");
            builder.AppendLine("#define COMMLIBRARY_C" + modelNameUpperN + "_H");
            builder.AppendLine("#include <Composite.h>");
            builder.AppendLine("#include \"IHmiClass.h\"");
            builder.AppendLine("#include <string.h>");
            builder.AppendLine("#include \"" + model.Name + ".h\"" + Environment.NewLine);
            builder.AppendLine("using namespace SYNOLIO::Digitarc::Kernel::Message;" + Environment.NewLine);
            builder.AppendLine("namespace CommLibrary");
            builder.AppendLine("{");
            // BuildHeader opens the class and its public part; the private part and the closing
            // braces are appended here.
            BuildHeader(builder, headerFields, model);
            builder.AppendLine("	private:");
            builder.AppendLine("		void initialize();");
            // Member declarations from the initialize() walk become private fields. A model with
            // no repeatable frames and no tables adds none.
            if (cTemporaryBuilder.Length > 0)
            {
                builder.AppendLine(cTemporaryBuilder.ToString());
            }
            builder.AppendLine("	};");
            builder.AppendLine("}");
            builder.AppendLine("#endif /*COMMLIBRARY_C" + modelNameUpperN + "_H*/");
            if (genHeader)
            {
                File.WriteAllText(filePath, builder.ToString());
            }
        }

        /// <summary>
        /// Emits the class head and the public declarations of C&lt;Name&gt;, derived from
        /// IHmiClass, and leaves the class open. paramsAux must already hold the defaulted
        /// parameter text from BuildStructConstructor. The raw-memory constructor then declares its
        /// count parameters with default limits, while the .cpp definition lists them plain.
        /// </summary>
        private static void BuildHeader(StringBuilder builder, StringBuilder paramsAux, Composite model)
        {
            builder.AppendLine("	class C" + model.Name + " : public IHmiClass");
            builder.AppendLine("	{");
            builder.AppendLine("	public:");
            builder.AppendLine("		 " + model.Name + " data;");
            builder.AppendLine("		C" + model.Name + "();");
            builder.AppendLine("		C" + model.Name + "(const void * model" + paramsAux.ToString() + ");");
            builder.AppendLine("		C" + model.Name + "(const Composite& model);");
            builder.AppendLine("		Composite* FrameBaseFactory() const;");
            builder.AppendLine("		void UpdateKernel();");
            builder.AppendLine("		int16_t getModelVersion() const;");
            builder.AppendLine("		static Composite* MakeComposite();");
        }

        /// <summary>
        /// Emits C++ that copies values from a Composite into the struct at path, recursing over
        /// child frames. It reads from a reference variable named camel-case frame name plus "Ref",
        /// which the caller's emitted code has declared. Each read is guarded by a presence test,
        /// so a missing key leaves the initialize() value. rootName is the model's upper-case name,
        /// used to find limit defines.
        /// </summary>
        private static void BuildCreateObj(CommLibraryGenerator generator, string rootName, string path, StringBuilder builder, FrameBase frame, int depth, bool genDateTime)
        {
            string name = generator.ToCamelCase(frame.Properties["Name"].ToString()) + "Ref";
            string tab = string.Empty.PadLeft(depth, '\t');
            foreach (string key in frame.Properties.Keys)
            {
                // ModelVersion is emitted only as a commented-out assignment, so the struct keeps
                // the version set in initialize().
                if (key == "ModelVersion")
                {
                    builder.AppendLine(tab + "//" + path + "." + key + " = " + "Poco::AnyCast<" + generator.GetTypeName(frame.Properties[key].GetType()) + ">(" + name + ".getProperties(\"" + key + "\"));");
                }
                else
                    if (key != "Name" && key != "REPEATABLE" && key != "DYNAMIC")
                    {
                        Type type = frame.Properties[key].GetType();
                        // Without genDateTime, a DateTime property yields only a comment line and
                        // no guard, so nothing is read for it.
                        if (!genDateTime && type.Equals(typeof(DateTime)))
                        {
                            builder.AppendLine(tab + "// " + path + "." + key + " ignored because of DateTime type");
                            continue;
                        }


                        builder.AppendLine(tab + "if(" + name + ".getProperties().ContainsKey(\"" + key + "\"))");
                        // strncpy is limited to sizeof(field)-1, so the last byte is never written
                        // and termination relies on the earlier zero fill.
                        if (type.Equals(typeof(string)))
                        {
                            builder.AppendLine(tab + "	strncpy(" + path + "." + key + ", (Poco::AnyCast<string>(" + name + ".getProperties(\"" + key + "\")))"
                                + ".c_str(), sizeof(" + path + "." + key + ")-1);");
                        }
                        else
                        {
                            // Other types are cast with Poco::AnyCast to the C++ type name that
                            // GetTypeName maps the .NET type to.
                            builder.AppendLine(tab + "	" + path + "." + key + " = " + "Poco::AnyCast<" + generator.GetTypeName(type) + ">(" + name + ".getProperties(\"" + key + "\"));");
                        }
                    }
            }

            Composite composite = frame as Composite;
            if (composite != null)
            {
                foreach (FrameBase child in composite)
                {
                    string func, funcFrameBaseFactory;
                    string childName = (child.Properties["Name"]).ToString();
                    string childNameCamelCase = generator.ToCamelCase(childName);
                    string childPath = path + "." + childNameCamelCase;
                    builder.AppendLine();
                    // A REPEATABLE child stands for numbered instances in the Composite, e.g.
                    // "Phase1" and "Phase2". The emitted loop probes each index up to the limit
                    // define and counts the instances it finds.
                    if (child.Properties.ContainsKey("REPEATABLE"))
                    {
                        // The buffer size is the camel name length plus 4, e.g. 9 for "phase";
                        // snprintf truncates a longer formatted name to fit.
                        builder.AppendLine(tab + "char " + childNameCamelCase + "NameBuff[" + (childNameCamelCase.Length + 4) + "];");
                        string repNameAux = childNameCamelCase.ToUpperInvariant();
                        string repMaxDefine = rootName + "_MAX_" + repNameAux;
                        // Finds the limit by dropping trailing characters until
                        // <ROOT>_MAX_<prefix> is in _defines, e.g. PHASE2 fails and PHASE matches,
                        // so numbered frames share one limit. If one character is left without a
                        // match, the full-name define is used unchanged.
                        while (!_defines.Contains(repMaxDefine))
                        {
                            if (repNameAux.Length > 1)
                            {
                                repNameAux = repNameAux.Remove(repNameAux.Length - 1, 1);
                                repMaxDefine = rootName + "_MAX_" + repNameAux;
                            }
                            else
                            {
                                repNameAux = childNameCamelCase.ToUpperInvariant();
                                repMaxDefine = rootName + "_MAX_" + repNameAux;
                                break;
                            }
                        }
                        // The count is reset because initialize() set it to 1. After the loop it
                        // equals the number of indexes whose key was present, and FrameBaseFactory
                        // later iterates that many slots.
                        builder.AppendLine(tab + "_" + childNameCamelCase + "RepCount = 0;");
                        builder.AppendLine(tab + "for(size_t " + childNameCamelCase + "Idx = 0; " + childNameCamelCase + "Idx < " + repMaxDefine + ";  " + childNameCamelCase + "Idx++)");
                        builder.AppendLine(tab + "{");
                        depth++;
                        tab = string.Empty.PadLeft(depth, '\t');
                        // Instance keys are numbered from 1, so index 0 looks up "Phase1". The
                        // format uses the original child name, while the buffer is named after the
                        // camel form.
                        builder.AppendLine(tab + "snprintf(" + childNameCamelCase + "NameBuff, " + (childNameCamelCase.Length + 4) + ", \"" + childName + "%d\", " + childNameCamelCase + "Idx+1);");
                        // From here on childName is the C++ buffer variable, not a literal, so the
                        // lookup and the dynamic_cast use the formatted key.
                        childName = childNameCamelCase + "NameBuff";
                        builder.AppendLine(tab + "if(" + name + ".ContainsKey(" + childName + "))");
                        builder.AppendLine(tab + "{");
                        builder.AppendLine(tab + "	_" + childNameCamelCase + "RepCount++;");
                        // The struct path gains the loop index, e.g. data.phase[phaseIdx].
                        childPath = childPath + "[" + childNameCamelCase + "Idx]";
                    }
                    else
                    {
                        // A plain child is looked up by its name as a string literal.
                        childName = "\"" + childName + "\"";
                        builder.AppendLine(tab + "if(" + name + ".ContainsKey(" + childName + "))");
                        builder.AppendLine(tab + "{");
                    }
                    depth++;
                    tab = string.Empty.PadLeft(depth, '\t');

                    // The cast target is the child's .NET type name, so a C++ class of that exact
                    // name is needed. A failed cast skips the child and everything below it.
                    func = string.Format(CultureInfo.InvariantCulture, "{0}* {1} = dynamic_cast<{0}*>({2}[{3}]);", child.GetType().Name, childNameCamelCase, name, childName);
                    builder.AppendLine(tab + func);
                    builder.AppendLine(tab + "if(" + childNameCamelCase + " != NULL)");
                    builder.AppendLine(tab + "{");

                    depth++;
                    tab = string.Empty.PadLeft(depth, '\t');

                    // Declares the "<camel>Ref" reference that the recursive call uses as its
                    // source name.
                    funcFrameBaseFactory = string.Format(CultureInfo.InvariantCulture, "{0}& {1}Ref = ({0}&)*{1};", child.GetType().Name, childNameCamelCase);

                    builder.AppendLine(tab + funcFrameBaseFactory);
                    // The recursion receives the raised depth, so nested output is indented under
                    // the two open blocks.
                    BuildCreateObj(generator, rootName, childPath, builder, child, depth, genDateTime);
                    // Unwinding closes, in order, the null-check block, the presence block and,
                    // for a repeatable child, the index loop. Afterwards depth is back at its
                    // starting value for the next sibling.
                    depth--;
                    tab = string.Empty.PadLeft(depth, '\t');
                    builder.AppendLine(tab + "}");
                    depth--;
                    tab = string.Empty.PadLeft(depth, '\t');
                    builder.AppendLine(tab + "}");
                    if (child.Properties.ContainsKey("REPEATABLE"))
                    {
                        depth--;
                        tab = string.Empty.PadLeft(depth, '\t');
                        builder.AppendLine(tab + "}");
                    }
                }
            }
            else
            {
                // A Table's rows go into path.dataLine. The bound is found by the same
                // suffix-dropping search, here over <ROOT>_<TABLE>_MAX_DATALINES.
                Table table = frame as Table;
                if (table != null)
                {
                    string nameAux = table.Name.ToUpperInvariant();
                    string maxDatalinesDefine = rootName.ToUpperInvariant() + "_" + nameAux + "_MAX_DATALINES";
                    while (!_defines.Contains(maxDatalinesDefine))
                    {
                        if (nameAux.Length > 1)
                        {
                            nameAux = nameAux.Remove(nameAux.Length - 1, 1);
                            maxDatalinesDefine = rootName.ToUpperInvariant() + "_" + nameAux + "_MAX_DATALINES";
                        }
                        else
                        {
                            nameAux = table.Name.ToUpperInvariant();
                            maxDatalinesDefine = rootName.ToUpperInvariant() + "_" + nameAux + "_MAX_DATALINES";
                            break;
                        }
                    }
                    // For a DYNAMIC table, the emitted code stores the smaller of the row count
                    // and the limit in _<table>DataLineCount, e.g. 7 rows with a limit of 5 give
                    // 5. A fixed table keeps the count that initialize() set and only bounds the
                    // loop.
                    if (table.Properties.ContainsKey("DYNAMIC"))
                    {
                        builder.AppendLine(tab + "_" + generator.ToCamelCase(table.Name) + "DataLineCount = " + name + ".getDataLineCount() < " + maxDatalinesDefine + " ? " + name + ".getDataLineCount() : " + maxDatalinesDefine + ";");
                        builder.AppendLine(tab + "for(size_t i = 0; i < _" + generator.ToCamelCase(table.Name) + "DataLineCount && i < " + maxDatalinesDefine + "; i++)");
                    }
                    else
                    {
                        builder.AppendLine(tab + "for(size_t i = 0; i < " + name + ".getDataLineCount() && i < " + maxDatalinesDefine + "; i++)");
                    }
                    builder.AppendLine(tab + "{");
                    foreach (Column c in table.Columns)
                    {
                        // A column is copied only if the Composite's column set has it; each value
                        // is read by row index and column name.
                        builder.AppendLine(tab + "	if(" + name + ".getColumnSet().IsColumn(\"" + c.Name + "\"))");
                        if (c.Type.Equals(typeof(string)))
                        {
                            builder.AppendLine(tab + "		strncpy(" + path + ".dataLine[i]." + c.Name + ", (Poco::AnyCast<string>(" + name + "[i][\"" + c.Name + "\"]))"
                                + ".c_str(), sizeof(" + path + ".dataLine[i]." + c.Name + ")-1);");
                        }
                        else
                        {
                            builder.AppendLine(tab + "		" + path + ".dataLine[i]." + c.Name + " = " + "Poco::AnyCast<" + generator.GetTypeName(c.Type) + ">(" + name + "[i][\"" + c.Name + "\"]);");
                        }
                    }
                    builder.AppendLine(tab + "}");
                }
                else
                {
                    Collection collection = frame as Collection;
                    if (collection != null)
                    {
                        // A Collection maps each column name straight to a struct field of the
                        // same name, guarded by ContainsKey.
                        foreach (Column c in collection.Columns)
                        {
                            builder.AppendLine(tab + "if(" + name + ".ContainsKey(\"" + c.Name + "\"))");
                            if (c.Type.Equals(typeof(string)))
                            {
                                builder.AppendLine(tab + "	strncpy(" + path + "." + c.Name + ", (Poco::AnyCast<string>(" + name + "[\"" + c.Name + "\"]))"
                                    + ".c_str(), sizeof(" + path + "." + c.Name + ")-1);");
                            }
                            else
                            {
                                builder.AppendLine(tab + "	" + path + "." + c.Name + " = " + "Poco::AnyCast<" + generator.GetTypeName(c.Type) + ">(" + name + "[\"" + c.Name + "\"]);");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Emits the body of initialize(), which sets every struct field under path to the model's
        /// current value. It also appends to header a size_t member for each repeatable frame and
        /// each table. These members are reset by the Composite constructor, read by
        /// FrameBaseFactory and turned into constructor parameters by BuildStructConstructor.
        /// DateTime properties get no assignment here.
        /// </summary>
        private static void BuildDefaultValues(CommLibraryGenerator generator, string rootName, string path, StringBuilder builder, FrameBase frame, int depth, StringBuilder header)
        {

            string tab = string.Empty.PadLeft(depth, '\t');
            string name = generator.ToCamelCase(frame.Properties["Name"].ToString());
            string nameAux = name.ToUpperInvariant();
            // A repeatable frame fills every slot up to its limit with the same defaults. The
            // limit is found by dropping trailing characters until <ROOT>_MAX_<prefix> is defined.
            if (frame.Properties.ContainsKey("REPEATABLE"))
            {
                string maxDefine = rootName + "_MAX_" + nameAux;
                while (!_defines.Contains(maxDefine))
                {
                    if (nameAux.Length > 1)
                    {
                        nameAux = nameAux.Remove(nameAux.Length - 1, 1);
                        maxDefine = rootName + "_MAX_" + nameAux;
                    }
                    else
                    {
                        nameAux = name.ToUpperInvariant();
                        maxDefine = rootName + "_MAX_" + nameAux;
                        break;
                    }
                }
                // The member is underscore, camel name and RepCount, the form that
                // BuildStructConstructor later parses back.
                header.AppendLine("		size_t _" + name + "RepCount;");
                // RepCount starts at 1 here. The Composite constructor resets it to 0 and then
                // adds one for each instance it finds.
                builder.AppendLine(tab + "_" + name + "RepCount = 1;");
                builder.AppendLine(tab + "for(size_t " + name + "Idx = 0; " + name + "Idx < " + maxDefine + ";  " + name + "Idx++)");
                builder.AppendLine(tab + "{");
                // Inside the loop every field path is indexed, e.g. data.phase[phaseIdx].Number.
                path = path + "[" + name + "Idx]";
                depth++;
                tab = string.Empty.PadLeft(depth, '\t');
            }
            foreach (string key in frame.Properties.Keys)
            {
                if (key != "Name" && key != "REPEATABLE" && key != "DYNAMIC")
                {
                    Type type = frame.Properties[key].GetType();
                    if (type.Equals(typeof(string)))
                    {
                        string maxStringLength;
                        // The memset length follows the field name: names containing Description
                        // use MAX_DESCRIPTION_LENGTH, CoeffsPolynomial or Formula use
                        // MAX_STRING_LENGTH_500, and all others use MAX_NAME_LENGTH. The same
                        // choice recurs for table and collection columns.
                        if (key.Contains("Description"))
                        {
                            maxStringLength = "MAX_DESCRIPTION_LENGTH";
                        }
                        else if (key.Contains("CoeffsPolynomial") || key.Contains("Formula"))
                        {
                            maxStringLength = "MAX_STRING_LENGTH_500";
                        }
                        else
                        {
                            maxStringLength = "MAX_NAME_LENGTH";
                        }
                        builder.AppendLine(tab + "memset(" + path + "." + key + ", '\\0', " + maxStringLength + ");");
                        // The model value is placed between quotes as it stands, so the emitted
                        // literal is the default text.
                        builder.AppendLine(tab + "strncpy(" + path + "." + key + ", \"" + frame.Properties[key] + "\", sizeof(" + path + "." + key + ")-1);");
                    }
                    else
                        if (type != typeof(DateTime))
                        {
                            // In a repeatable frame Number becomes the one-based slot index, e.g.
                            // slot 2 gets 3, matching the numbered key suffix used in the
                            // Composite.
                            if (key == "Number" && frame.Properties.ContainsKey("REPEATABLE"))
                            {
                                builder.AppendLine(tab + path + "." + key + " = " + name + "Idx + 1;");
                            }
                            else
                            {
                                // Lower-casing turns .NET "True"/"False" into C++ true/false.
                                // Numbers are emitted using the invariant culture.
                                builder.AppendLine(tab + path + "." + key + " = " + Convert.ToString(frame.Properties[key], CultureInfo.InvariantCulture).ToLowerInvariant() + ";");
                            }
                        }
                }
            }

            Composite composite = frame as Composite;
            if (composite != null)
            {
                // Children recurse at the same depth. Under a repeatable parent the path already
                // carries the parent's index, e.g. data.phase[phaseIdx].limits.
                foreach (FrameBase child in composite)
                {
                    string childName = (child.Properties["Name"]).ToString();
                    builder.AppendLine();
                    BuildDefaultValues(generator, rootName, path + "." + generator.ToCamelCase(childName), builder, child, depth, header);
                }
            }
            else
            {
                Table table = frame as Table;
                if (table != null)
                {
                    // The count member starts at the number of rows in the model table, e.g. 3.
                    // FrameBaseFactory emits that many rows unless a constructor has changed it.
                    header.AppendLine("		size_t _" + name + "DataLineCount;");
                    builder.AppendLine(tab + "_" + name + "DataLineCount = " + table.Count + ";");
                    // A DYNAMIC table fills every row up to the limit from the model's first row,
                    // or with empty text and 0 when the model has no rows. A Number column gets
                    // the one-based row index.
                    if (table.Properties.ContainsKey("DYNAMIC"))
                    {
                        // nameAux continues from its value above; for a frame that is not
                        // repeatable it is still the full upper-case name.
                        string maxDatalinesDefine = rootName + "_" + nameAux + "_MAX_DATALINES";
                        while (!_defines.Contains(maxDatalinesDefine))
                        {
                            if (nameAux.Length > 1)
                            {
                                nameAux = nameAux.Remove(nameAux.Length - 1, 1);
                                maxDatalinesDefine = rootName + "_" + nameAux + "_MAX_DATALINES";
                            }
                            else
                            {
                                nameAux = name.ToUpperInvariant();
                                maxDatalinesDefine = rootName + "_" + nameAux + "_MAX_DATALINES";
                                break;
                            }
                        }
                        builder.AppendLine(tab + "for(size_t i = 0; i < " + maxDatalinesDefine + "; i++)");
                        builder.AppendLine(tab + "{");
                        // PadRight on an empty string gives the same tabs as PadLeft. depth is
                        // raised for the loop body and lowered again after it.
                        tab = string.Empty.PadRight(depth += 1, '\t');
                        foreach (Column c in table.Columns)
                        {
                            if (c.Type == typeof(string))
                            {
                                string maxStringLength;
                                if (c.Name.Contains("Description"))
                                {
                                    maxStringLength = "MAX_DESCRIPTION_LENGTH";
                                }
                                else if (c.Name.Contains("CoeffsPolynomial") || c.Name.Contains("Formula"))
                                {
                                    maxStringLength = "MAX_STRING_LENGTH_500";
                                }
                                else
                                {
                                    maxStringLength = "MAX_NAME_LENGTH";
                                }

                                builder.AppendLine(tab + "memset(" + path + ".dataLine[i]." + c.Name + ", '\\0', " + maxStringLength + ");");
                                builder.AppendLine(tab + "strncpy(" + path + ".dataLine[i]." + c.Name + ", \"" + (table.Count > 0 ? table[0][c.Name] : "") + "\", sizeof(" + path + ".dataLine[i]." + c.Name + ")-1);");
                            }
                            else
                            {
                                if (c.Name == "Number")
                                {
                                    builder.AppendLine(tab + path + ".dataLine[i]." + c.Name + " = i+1;");
                                }
                                else
                                {
                                    builder.AppendLine(tab + path + ".dataLine[i]." + c.Name + " = " + (table.Count > 0 ? Convert.ToString(table[0][c.Name], CultureInfo.InvariantCulture).ToLowerInvariant() : "0") + ";");
                                }
                            }
                        }
                        tab = string.Empty.PadLeft(depth -= 1, '\t');
                        builder.AppendLine(tab + "}");
                    }
                    else
                    {
                        // A fixed table is unrolled: each model row becomes literal assignments at
                        // its own index, with no Number override.
                        for (int i = 0; i < table.Count; i++)
                        {
                            foreach (Column c in table.Columns)
                            {
                                if (c.Type == typeof(string))
                                {
                                    string maxStringLength;
                                    if (c.Name.Contains("Description"))
                                    {
                                        maxStringLength = "MAX_DESCRIPTION_LENGTH";
                                    }
                                    else
                                        if (c.Name.Contains("CoeffsPolynomial") || c.Name.Contains("Formula"))
                                        {
                                            maxStringLength = "MAX_STRING_LENGTH_500";
                                        }
                                        else
                                        {
                                            maxStringLength = "MAX_NAME_LENGTH";
                                        }

                                    builder.AppendLine(tab + "memset(" + path + ".dataLine[" + i + "]." + c.Name + ", '\\0', " + maxStringLength + ");");
                                    builder.AppendLine(tab + "strncpy(" + path + ".dataLine[" + i + "]." + c.Name + ", \"" + table[i][c.Name] + "\", sizeof(" + path + ".dataLine[" + i + "]." + c.Name + ")-1);");
                                }
                                else
                                {
                                    builder.AppendLine(tab + path + ".dataLine[" + i + "]." + c.Name + " = " + Convert.ToString(table[i][c.Name], CultureInfo.InvariantCulture).ToLowerInvariant() + ";");
                                }
                            }
                        }
                    }
                }
                else
                {
                    Collection collection = frame as Collection;
                    if (collection != null)
                    {
                        foreach (Column c in collection.Columns)
                        {
                            if (c.Type.Equals(typeof(string)))
                            {
                                string maxStringLength;
                                if (c.Name.Contains("Description"))
                                {
                                    maxStringLength = "MAX_DESCRIPTION_LENGTH";
                                }
                                else
                                    if (c.Name.Contains("CoeffsPolynomial") || c.Name.Contains("Formula"))
                                    {
                                        maxStringLength = "MAX_STRING_LENGTH_500";
                                    }
                                    else
                                    {
                                        maxStringLength = "MAX_NAME_LENGTH";
                                    }
                                builder.AppendLine(tab + "memset(" + path + "." + c.Name + ", '\\0', " + maxStringLength + ");");
                                builder.AppendLine(tab + "strncpy(" + path + "." + c.Name + ", \"" + collection[c.Name] + "\", sizeof(" + path + "." + c.Name + ")-1);");
                            }
                            else
                            {
                                // DateTime columns are emitted as commented-out lines, with the
                                // comment marker placed ahead of the indentation.
                                if (c.Type.Equals(typeof(DateTime)))
                                {
                                    builder.AppendLine("//" + tab + path + "." + c.Name + " = " + collection[c.Name].ToString().ToLower() + ";");
                                }
                                else
                                {
                                    builder.AppendLine(tab + path + "." + c.Name + " = " + Convert.ToString(collection[c.Name], CultureInfo.InvariantCulture).ToLower() + ";");
                                }
                            }
                        }
                    }
                }
            }
            // Closes the slot loop opened for a repeatable frame. depth was raised by one at that
            // point, so the brace returns to the loop's own indentation.
            if (frame.Properties.ContainsKey("REPEATABLE"))
            {
                tab = string.Empty.PadLeft(depth - 1, '\t');
                builder.AppendLine(tab + "}");
            }
        }

        /// <summary>
        /// Emits C++ that rebuilds the Composite tree from the struct. Properties become
        /// setProperties calls, child frames are created with new, filled recursively and added to
        /// the parent under their key, and table rows become DataLines. Each frame's pointer
        /// variable is its camel-case name, declared by the caller. Each frame's code sits in its
        /// own brace block, so locals such as colSet and the name buffer stay scoped to that frame.
        /// </summary>
        private static void BuildFrameBaseFactory(CommLibraryGenerator generator, string path, StringBuilder builder, FrameBase frame, int depth, bool genDateTime)
        {
            string name = generator.ToCamelCase(frame.Properties["Name"].ToString());
            string tab = string.Empty.PadLeft(depth, '\t');
            builder.AppendLine(tab + "{");
            depth++;
            tab = string.Empty.PadLeft(depth, '\t');
            foreach (string key in frame.Properties.Keys)
            {
                if (key != "Name" && key != "REPEATABLE" && key != "DYNAMIC")
                {
                    Type type = frame.Properties[key].GetType();
                    if (type.Equals(typeof(string)))
                    {
                        // Strings are wrapped in std::string, so the property holds a string value
                        // rather than a char pointer.
                        builder.AppendLine(tab + name + "->setProperties(\"" + key + "\", std::string(" + path + "." + key + "));");
                    }
                    else
                        if (!genDateTime && type.Equals(typeof(DateTime)))
                        {
                            builder.AppendLine(tab + name + "->setProperties(\"" + key + "\", Poco::DateTime());");
                        }
                        else
                        {
                            builder.AppendLine(tab + name + "->setProperties(\"" + key + "\", " + path + "." + key + ");");
                        }
                }
            }

            Composite composite = frame as Composite;
            if (composite != null)
            {
                foreach (FrameBase child in composite)
                {
                    string funcFrameBaseFactory;
                    string childName = (child.Properties["Name"]).ToString();
                    string childNameCamelCase = generator.ToCamelCase(childName);
                    string childPath = path + "." + childNameCamelCase;

                    builder.AppendLine();
                    // A repeatable child emits one instance per counted slot, up to
                    // _<child>RepCount as set by the constructors. Keys are formatted exactly as
                    // in BuildCreateObj, e.g. slot 0 is "Phase1", so a round trip finds them
                    // again.
                    if (child.Properties.ContainsKey("REPEATABLE"))
                    {
                        builder.AppendLine(tab + "char " + childNameCamelCase + "NameBuff[" + (childNameCamelCase.Length + 4) + "];");
                        builder.AppendLine(tab + "for(size_t " + childNameCamelCase + "Idx = 0; " + childNameCamelCase + "Idx != _" + childNameCamelCase + "RepCount;  ++" + childNameCamelCase + "Idx)");
                        builder.AppendLine(tab + "{");
                        depth++;
                        tab = string.Empty.PadLeft(depth, '\t');
                        builder.AppendLine(tab + "snprintf(" + childNameCamelCase + "NameBuff, " + (childNameCamelCase.Length + 4) + ", \"" + childName + "%d\", " + childNameCamelCase + "Idx+1);");
                        childName = childNameCamelCase + "NameBuff";
                        childPath = childPath + "[" + childNameCamelCase + "Idx]";
                    }
                    else
                    {
                        childName = "\"" + childName + "\"";
                    }

                    // The child is created with its key, using the C++ class named after its .NET
                    // type. The Add emitted after the recursion attaches it to the parent under
                    // the same key.
                    funcFrameBaseFactory = string.Format(CultureInfo.InvariantCulture, "{0}* {1} = new {0}({2});", child.GetType().Name, childNameCamelCase, childName);
                    builder.AppendLine(tab + funcFrameBaseFactory);
                    // The child's fields are set inside the nested block from the recursive call,
                    // before the child is added.
                    BuildFrameBaseFactory(generator, childPath, builder, child, depth, genDateTime);
                    builder.AppendLine(tab + name + "->Add(" + childName + ", " + childNameCamelCase + ");");
                    if (child.Properties.ContainsKey("REPEATABLE"))
                    {
                        depth--;
                        tab = string.Empty.PadLeft(depth, '\t');
                        builder.AppendLine(tab + "}");
                    }
                }
            }
            else
            {
                Table table = frame as Table;
                if (table != null)
                {
                    // The column set is named after the table. Each column's DataType names the
                    // kernel Message member that shares the .NET type's name, e.g. Int32 for
                    // System.Int32.
                    string colSetName = "colSet" + table.Name;
                    builder.AppendLine(tab + "ColumnSet " + colSetName + ";");
                    foreach (Column c in table.Columns)
                    {
                        builder.AppendLine(tab + colSetName + ".Add(\"" + c.Name + "\", DataType(SYNOLIO::Digitarc::Kernel::Message::" + c.Type.Name + "));");
                    }
                    builder.AppendLine(tab + name + "->setColumnSet(" + colSetName + ");");
                    // Rows are emitted up to _<table>DataLineCount. initialize() sets it to the
                    // model's row count, and the Composite constructor may lower it for DYNAMIC
                    // tables.
                    builder.AppendLine(tab + "for(size_t i = 0; i != _" + name + "DataLineCount;  ++i)");
                    builder.AppendLine(tab + "{");
                    builder.AppendLine(tab + "	DataLine dl = " + name + "->NewDataLine();");
                    foreach (Column c in table.Columns)
                    {
                        if (c.Type.Equals(typeof(string)))
                        {
                            builder.AppendLine(tab + "	dl.setValueAt(\"" + c.Name + "\", std::string(" + path + ".dataLine[i]." + c.Name + "));");
                        }
                        else
                        {
                            builder.AppendLine(tab + "	dl.setValueAt(\"" + c.Name + "\", " + path + ".dataLine[i]." + c.Name + ");");
                        }
                    }
                    builder.AppendLine(tab + "	" + name + "->Add(dl);");
                    builder.AppendLine(tab + "}");
                }
                else
                {
                    Collection collection = frame as Collection;
                    if (collection != null)
                    {
                        foreach (Column c in collection.Columns)
                        {
                            if (c.Type.Equals(typeof(string)))
                            {
                                // String columns use the String data type and a std::string copy;
                                // other columns name their DataType after the .NET type.
                                builder.AppendLine(tab + name + "->Add(\"" + c.Name + "\", DataType(SYNOLIO::Digitarc::Kernel::Message::String), std::string(" + path + "." + c.Name + "));");
                            }
                            else
                            {
                                builder.AppendLine(tab + name + "->Add(\"" + c.Name + "\", DataType(SYNOLIO::Digitarc::Kernel::Message::" + c.Type.Name + "), " + path + "." + c.Name + ");");
                            }
                        }
                    }
                }
            }
            // Closes the block this frame opened at the start.
            depth--;
            tab = string.Empty.PadLeft(depth, '\t');
            builder.AppendLine(tab + "}");
        }

        /// <summary>
        /// Emits the .cpp definition of the constructor that copies the struct from raw memory,
        /// with one size_t parameter per count member. It returns through paramsAux the same
        /// parameters with default limits, for the header. headerFields holds the member
        /// declarations from BuildDefaultValues, and root receives the definition. Example: "size_t
        /// _phaseRepCount;" for model Motor gives the parameter ", size_t phaseRepCount", the
        /// initializer _phaseRepCount(phaseRepCount) and the default "= MOTOR_MAX_PHASE".
        /// </summary>
        private static void BuildStructConstructor(string name, StringBuilder headerFields, StringBuilder root, StringBuilder paramsAux)
        {
            // This cTemporaryBuilder is local and collects the member initializer list; it is
            // separate from the caller's builder of the same name.
            StringBuilder cTemporaryBuilder = new StringBuilder();
            StringBuilder defaultValues = new StringBuilder();

            if (headerFields.Length > 0)
            {
                // The member text looks like "\t\tsize_t _aRepCount;<newline>\t\tsize_t
                // _bDataLineCount;<newline>", with the platform's line break. Removing the line
                // breaks and the trailing ';' lets a split on ';' yield one member per entry.
                string strHeader = headerFields.ToString().Replace(Environment.NewLine, string.Empty);
                string strHeader2 = strHeader.TrimEnd(';');
                string[] valuesArray = strHeader2.Split(';');
                foreach (string val in valuesArray)
                {
                    // The parameter drops the member's leading underscore, e.g. "size_t
                    // _phaseRepCount" becomes "size_t phaseRepCount".
                    paramsAux.Append(", " + val.Trim().Replace(" _", " "));


                    // Each parameter defaults to its own member's limit, found as BuildDefaultValues
                    // finds it: <ROOT>_MAX_<A> for "_aRepCount" and <ROOT>_<B>_MAX_DATALINES for
                    // "_bDataLineCount", dropping trailing characters of the name until a define
                    // matches (numbered tables such as Phase1 and Phase2 share the PHASE limit).
                    string member = val.Trim().Replace("size_t _", string.Empty);
                    // The suffix picks the define pattern, and memberName is the upper-case part
                    // before it, e.g. PHASE for phaseRepCount.
                    bool repCount = member.EndsWith("RepCount", StringComparison.Ordinal);
                    string memberName = member.Remove(member.Length - (repCount ? "RepCount" : "DataLineCount").Length).ToUpperInvariant();
                    string format = repCount ? "{0}_MAX_{1}" : "{0}_{1}_MAX_DATALINES";
                    string define = string.Format(CultureInfo.InvariantCulture, format, name.ToUpperInvariant(), memberName);
                    // The loop stops once define is in _defines, e.g. MOTOR_MAX_PHASE2 is absent,
                    // length 5 gives MOTOR_MAX_PHASE, and that match ends the search. If no prefix
                    // matches, define keeps the full-name form.
                    for (int length = memberName.Length - 1; length > 0 && !_defines.Contains(define); length--)
                    {
                        string shorter = string.Format(CultureInfo.InvariantCulture, format, name.ToUpperInvariant(), memberName.Substring(0, length));
                        if (_defines.Contains(shorter))
                            define = shorter;
                    }
                    // Defaults are kept apart from paramsAux because C++ allows them only in the
                    // declaration, not in this definition.
                    defaultValues.Append(", " + val.Trim().Replace(" _", " ") + " = " + define);
                }

                foreach (string value in valuesArray)
                {
                    // Removing "size_t" leaves the underscored member name with its leading tabs
                    // and space. That text becomes an initializer such as
                    // "_phaseRepCount(phaseRepCount)", each entry preceded by a comma and a line
                    // break.
                    string aux = value.Replace("size_t", string.Empty);
                    if (!string.IsNullOrEmpty(aux))
                    {
                        cTemporaryBuilder.AppendLine(",");
                        cTemporaryBuilder.Append(aux + "(" + aux.Trim().Trim('_') + ")");
                    }
                }

            }

            string func;
            // With no count members, the constructor takes only the model pointer and its
            // initializer list holds only data.
            func = string.Format(CultureInfo.InvariantCulture, "	C{0}::C{0}(const void * model{1}) :", name, paramsAux.ToString());
            root.AppendLine(func);
            // data is copy-initialized from the bytes at model, read as the struct type.
            func = string.Format(CultureInfo.InvariantCulture, "		data(*reinterpret_cast<const {0} *>(model))", name);
            root.Append(func);
            root.Append(cTemporaryBuilder.ToString());
            root.AppendLine();
            root.AppendLine("	{");
            root.AppendLine("	}" + Environment.NewLine);

            // paramsAux is overwritten with the defaulted list so the caller's header builder
            // receives it; the definition above has already used the plain list.
            paramsAux.Remove(0, paramsAux.Length);
            paramsAux.Append(defaultValues.ToString());
        }
    }
}
