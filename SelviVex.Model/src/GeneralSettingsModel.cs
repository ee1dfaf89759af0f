/*
 * Builds the default message trees for general settings and for the diagnostics configuration,
 * checks incoming XML against them, and passes them to the model code generator. Each of the Model
 * and DiagnosticsModel getters creates a new tree on every read, so a caller may change the result
 * without affecting the next read. Both public parse methods go through Parse, which reads the XML
 * into an empty composite. Parse then checks that the root name matches a freshly built template
 * and asserts the tree against that template. The two version fields are written into the root
 * properties of their templates.
 */
using System;
using System.Xml;

using Kernel.Message;

namespace SelviVex.Model
{
	/// <summary>
	/// Wrapper to hold the General Settings model
	/// </summary>
	[CodeGenClass]
	public sealed class GeneralSettingsModel
	{
		public const int MaxCharges				= 12;
		public const int MaxShells				= 2;

		/// <summary>
		/// Used only by GenerateDiagnosticsCode, which stores it as the DYNAMIC property of the
		/// Subscriptions table. The templates used for parsing never carry that property.
		/// </summary>
		public const int MaxDiagnosticsSubscriptions = 25;

		/// <summary>
		/// These versions are copied into the root "ModelVersion" property each time a template is
		/// built. That makes them part of the tree that parsed messages are asserted against.
		/// </summary>
		private static short ModelVersion = 13;
		private static short DiagnosticsModelVersion = 6;

		/// <summary>
		/// All members are static, and the private constructor keeps the class from being
		/// instantiated.
		/// </summary>
		private GeneralSettingsModel() {}

		/// <summary>
		/// An empty General settings Message
		/// </summary>
		public static Composite Model
		{
			// Adds three root properties and then the System, Facility and Regulation collections,
			// in that order, to a new "GeneralSettings" composite.
			get
			{
				Composite msg;

				msg = new Composite("GeneralSettings");
				msg.Properties.Add("ModelVersion",ModelVersion);
				msg.Properties.Add("Status",(short)0);
				msg.Properties.Add("TimeStamp",new DateTime());

				// System
				Collection system = new Collection("System");
				system.Add("SmartARCPresent",		typeof(bool),	false);
				system.Add("Language",	typeof(string),	"en-US");
                // The value is cast to short so the stored default matches its declared
                // typeof(short). A plain 6 would be an int.
                system.Add("MaxNumOfCharges", typeof(short), (short)6);
				system.Add("LogsDiskSpaceUsage",typeof(short),	(short)100);
                system.Add("DataDirectory", typeof(string), @"C:\\DigitArcPX3\\Web");
                system.Add("ShowDRIWeight",typeof(bool),false);
				system.Add("HmiHideOnShadow",typeof(bool),false);
				msg.Add(system.Name,system);

				// Facility
				Collection facility = new Collection("Facility");
				// Unlike System and Regulation, Facility entries use the two-argument Add, which
				// passes no explicit type.
				facility.Add("FurnaceTapChanger",		true);
				facility.Add("SubstationTapChanger",	true);
				facility.Add("ReactorTapChanger",		true);
				facility.Add("DrivesBasedSystem",		false);
				facility.Add("CustomerName",			"Example Steelworks");
				facility.Add("HeatNumberPrefix",		"");
				// The value is cast to short so that the default is not an int.
				facility.Add("HeatNumberMinDigits",		(short)0);
				facility.Add("ReactorSwitchPresent",	false);
				msg.Add(facility.Name,facility);

				// Regulation
				Collection regulation = new Collection("Regulation");
				regulation.Add("BackPressureControl",		typeof(bool), false);
				regulation.Add("ElectrodeDancing",			typeof(bool), false);
				regulation.Add("SmartARCProfileSelection",	typeof(bool), true);
				regulation.Add("ExternalOutputs",			typeof(bool), false);
				regulation.Add("ScanTimeFullCycle",			typeof(bool), false);
				regulation.Add("PlcLoopbacksForHmiInputs",	typeof(bool), false);
				regulation.Add("ErrorHistogramUpdateTime",	typeof(short), (short)5000);
				
				// The three base regulation modes come first. Each base mode is then followed by
				// its own group of sub-mode flags, and only the RWI flag in each group defaults to
				// false.
				regulation.Add("RegModeCurrent",			typeof(bool),	true);
				regulation.Add("RegModeImpedance",			typeof(bool),	true);
				regulation.Add("RegModeResistance",			typeof(bool),	true);

				regulation.Add("RegModeCurrentVoltage",		typeof(bool),	true);
				regulation.Add("RegModeCurrentPF",			typeof(bool),	true);
				regulation.Add("RegModeCurrentMW",			typeof(bool),	true);
				regulation.Add("RegModeCurrentRWI",			typeof(bool),	false);

				regulation.Add("RegModeImpedanceCurrent",	typeof(bool),	true);
				regulation.Add("RegModeImpedanceVoltage",	typeof(bool),	true);
				regulation.Add("RegModeImpedancePF",		typeof(bool),	true);
				regulation.Add("RegModeImpedanceMW",		typeof(bool),	true);
				regulation.Add("RegModeImpedanceRWI",		typeof(bool),	false);

				regulation.Add("RegModeResistanceCurrent",	typeof(bool),	true);
				regulation.Add("RegModeResistanceVoltage",	typeof(bool),	true);
				regulation.Add("RegModeResistancePF",		typeof(bool),	true);
				regulation.Add("RegModeResistanceMW",		typeof(bool),	true);
				regulation.Add("RegModeResistanceRWI",		typeof(bool),	false);
	            regulation.Add("CounterbalancePresent",		false);

	            regulation.Add("AnalogSpoolPositionPresent", typeof(bool), false);
				regulation.Add("MWhFromPrimaryMeter",		typeof(bool), false);
		        regulation.Add("MWhFromSecondary",			typeof(bool), false);
                regulation.Add("MWhSource", typeof(short), 1);
				msg.Add(regulation.Name,regulation);

	            return msg;
			}
		}

		/// <summary>
		/// Parses the GeneralSettings model
		/// </summary>
		/// <param name="xmlText"></param>
		/// <returns></returns>
		public static Composite ParseGeneralSettings(XmlTextReader xmlText)
		{
			// Model builds a new template here, so the parse always checks against current
			// defaults. Read errors come out as InvalidModelException.
			return Parse(xmlText,Model);
		}

		/// <summary>
		/// Diagnostics Configuration Model
		/// </summary>
		public static Composite DiagnosticsModel
		{
			// Builds a "DiagnosticsConfig" root with three properties, a filled Priorities table
			// and an empty Subscriptions table.
			get
			{
				// Root
				Composite msg = new Composite("DiagnosticsConfig");
				msg.Properties.Add("ModelVersion",			DiagnosticsModelVersion);
				msg.Properties.Add("Status",				(short)0);
				msg.Properties.Add("TimeStamp",				new DateTime());

				#region Diagnostics Priorities
				Table priorities = new Table("Priorities");
				// This property records "Priority" as the name of the key column. The rows below
				// use priorities 1 to 8 once each, so there are no duplicate keys.
				priorities.Properties.Add("PK_COLUMN","Priority");

				ColumnSet cols = new ColumnSet();
				cols.Add("Priority",	typeof(short));
				cols.Add("Display",		typeof(bool));
				cols.Add("Archive",		typeof(bool));
				priorities.Columns = cols;

				// Priorities 1 to 6 are shown and archived. Priority 7 is neither shown nor
				// archived, and priority 8 is archived but not shown.
				DataLine data = priorities.NewDataLine();
				data["Priority"] = 1;
				data["Display"] = true;
				data["Archive"] = true;
				priorities.Add(data);

				data = priorities.NewDataLine();
				data["Priority"] = 2;
				data["Display"] = true;
				data["Archive"] = true;
				priorities.Add(data);

                data = priorities.NewDataLine();
                data["Priority"] = 3;
                data["Display"] = true;
                data["Archive"] = true;
                priorities.Add(data);

				data = priorities.NewDataLine();
				data["Priority"] = 4;
				data["Display"] = true;
				data["Archive"] = true;
				priorities.Add(data);

				data = priorities.NewDataLine();
				data["Priority"] = 5;
				data["Display"] = true;
				data["Archive"] = true;
				priorities.Add(data);

				data = priorities.NewDataLine();
				data["Priority"] = 6;
				data["Display"] = true;
				data["Archive"] = true;
				priorities.Add(data);

				data = priorities.NewDataLine();
				data["Priority"] = 7;
				data["Display"] = false;
				data["Archive"] = false;
				priorities.Add(data);

				data = priorities.NewDataLine();
				data["Priority"] = 8;
				data["Display"] = false;
                data["Archive"] = true;
				priorities.Add(data);

				msg.Add(priorities.Name,priorities);
				#endregion

				#region Diagnostics Subscriptions
				Table subscriptions = new Table("Subscriptions");
				subscriptions.Properties.Add("Sender",		"notifications@mailhost.example");
				// The Subscriptions table is keyed by the Email column and holds five issue
				// columns. It starts with no rows.
				subscriptions.Properties.Add("PK_COLUMN",	"Email");

				cols = new ColumnSet();
				cols.Add("Email",		typeof(string));
				cols.Add("Issue1",		typeof(string));
				cols.Add("Issue2",		typeof(string));
				cols.Add("Issue3",		typeof(string));
				cols.Add("Issue4",		typeof(string));
				cols.Add("Issue5",		typeof(string));
				subscriptions.Columns = cols;

				msg.Add(subscriptions.Name,subscriptions);
				#endregion

				return msg;
			}
		}

		/// <summary>
		/// Parses the DiagnosticsConfig model.
		/// </summary>
		/// <param name="xmlText">The XML text to parse.</param>
		/// <returns>The composite message</returns>
		public static Composite ParseDiagnostics(XmlTextReader xmlText)
		{
			// This works like ParseGeneralSettings, but it checks against the diagnostics
			// template, so the root name must be "DiagnosticsConfig".
			return Parse(xmlText,DiagnosticsModel);
		}

		/// <summary>
		/// Parses the specified XML stream.
		/// </summary>
		/// <param name="xmlText">The XML text to parse.</param>
		/// <param name="modelBase">The model to assert it from.</param>
		/// <returns>The composite message</returns>
		private static Composite Parse(XmlTextReader xmlText, Composite modelBase)
		{
			// The composite starts without a name; UnserializeFromXml gives it the root name taken
			// from the XML. For example, a "GeneralSettings" document passed to ParseDiagnostics
			// reads without error but then fails the name check with "Invalid model name".
			Composite msg = new Composite();

			// Preserve text parsing
			xmlText.WhitespaceHandling = WhitespaceHandling.None;

			// Wrap basic parsing exception calls into model-specific exception
			try
			{
				msg.UnserializeFromXml(xmlText);
			}
			catch (Exception inner)
			{
				// The original exception is kept as the inner exception, so callers only need to
				// catch InvalidModelException.
				throw new InvalidModelException(inner);
			}

			// Compare the composite names
			if (msg.Name == modelBase.Name)
			{
				// Assert the received parameter tree
				ModelUtil.Assert(msg, modelBase);
				// The parsed message is returned, not the template. The template is only used for
				// the name check and for ModelUtil.Assert.
				return msg;
			}
			else
				throw new InvalidModelException("Invalid model name");
		}

		/// <summary>
		/// Generates the message model code.
		/// </summary>
		/// <param name="outputDir">The directory where the model is place.</param>
		[CodeGenMethod("General Settings")]
		public static void GenerateCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
		{
			// The template passed here is a new one, so the generator gets the same defaults that
			// Parse checks against.
			ModelCodeGenerator.GenerateCode(GeneralSettingsModel.Model,outputDir, genStruct, genHeader, genClass, genDateTime);
		}

		/// <summary>
		/// Generates the message model code.
		/// </summary>
		/// <param name="outputDir">The directory where the model is place.</param>
		[CodeGenMethod("Diagnostics Config.")]
		public static void GenerateDiagnosticsCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
		{
			Composite diagConfig;

			// Generate the diagnostics configuration
			diagConfig = GeneralSettingsModel.DiagnosticsModel;
			// DiagnosticsModel always adds a Table named "Subscriptions", so the cast finds it.
			// The DYNAMIC value of 25 goes only onto this generated copy. Templates built later
			// for parsing do not have it.
			Table diagTable = diagConfig["Subscriptions"] as Table;
			diagTable.Properties.Add("DYNAMIC",MaxDiagnosticsSubscriptions);
			ModelCodeGenerator.GenerateCode(diagConfig,outputDir, genStruct, genHeader, genClass, genDateTime);
		}
	}
}
