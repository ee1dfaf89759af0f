using System;
using System.Xml;
using Kernel.Message;

namespace SelviVex.Model
{
	/// <summary>
	/// Declare method for the auto configuration backup model.
	/// </summary>
	[CodeGenClass]
	internal class AutoConfigurationBackupModel
	{
		/// <summary>
		/// Const here, unlike the static fields the other models use for their version.
		/// </summary>
		private const short AutoConfigurationBackupVersion = 1;
		
		private AutoConfigurationBackupModel()
		{
		}
		
		//***********************************************************************************		
		
		/// <summary>
		/// Get the auto configuration backup model.
		/// </summary>
		public static Composite Model {
			// New instance on each read, so callers can change it without altering the defaults.
			get {
				Composite model = new Composite("AutoConfigurationBackup");				
				model.Properties.Add("ModelVersion",       AutoConfigurationBackupVersion);
				model.Properties.Add("Status",             (short)0);
				model.Properties.Add("TimeStamp",          new DateTime());
				model.Properties.Add("Enable",             true      ); // Auto configuration backup enabled
				model.Properties.Add("Frequency",          (short)0  ); // Backup frequency (day, week, month)
				model.Properties.Add("Start",              new DateTime()); // Timestamp when auto backup starts
				// Empty strings stand for no selection; the lists are kept as text.
				model.Properties.Add("DaysOfWeek",         string.Empty); // Hold the days of the week
				model.Properties.Add("Months",             string.Empty); // Hold the months (1-12)
				model.Properties.Add("Days",               string.Empty); // Hold the days (1-31)
				model.Properties.Add("Order",              string.Empty); // Hold the months or days order
				model.Properties.Add("ByOrder",            false);        // Flag indicating if the months or days are ordered
				model.Properties.Add("Expire",             (short)0); // Hold the number of PCs to be backup (ordered by execution time)
				model.Properties.Add("End",                new DateTime());
				
				return model;
			}
		}
		
		//***********************************************************************************

		private static Composite Parse(XmlTextReader xmlText, Composite modelBase) {
			// Private and unused here; it checks against any model whose name is passed in, so
			// each caller picks its own base.
			Composite childModel = new Composite();
			xmlText.WhitespaceHandling = WhitespaceHandling.None;
			try {
				childModel.UnserializeFromXml(xmlText);
			} catch (Exception ex) {
				throw new InvalidModelException(ex);
			}
			// Name must match the base exactly; a wrong name is reported after a full read.
			if (childModel.Name == modelBase.Name) {
				ModelUtil.Assert(childModel, modelBase);
				return childModel;
			} 
			throw new InvalidModelException("Invalid model name");
		}		
		
		//***********************************************************************************
		
		/// <summary>
		/// Generate code for the model. The generation code depends of this method name.
		/// </summary>
		/// <param name="outputDir">Output directory for generated files</param>
		/// <param name="genStruct">Generate structures</param>
		/// <param name="genHeader">Generate headers</param>
		/// <param name="genClass">Generate classes</param>
		/// <param name="genDateTime">Generate date time methods</param>
		[CodeGenMethod("Auto Config. Backup")]
		public static void GenerateCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime) {
			ModelCodeGenerator.GenerateCode(Model, outputDir, genStruct, genHeader, genClass, genDateTime);
		}		
	}
}
