using System;
using System.Xml;
using Kernel.Message;

namespace SelviVex.Model
{
	/// <summary>
	/// Declare methods for all gas backpressure limits models used in the system.
	/// </summary>
	[CodeGenClass]
	public sealed class BackPressureControlModel
	{	
		/// <summary>
		/// Stamped into the model, so loaded files are checked against this version's shape.
		/// </summary>
		private static short ModelVersion = 1;
		
		private BackPressureControlModel() {
		}
		
		/// <summary>
		/// Get the backpressure limits model
		/// </summary>
		public static Composite Model {
			get {
				Composite model = new Composite("BackPressureControl");
				
				// Includes the basic attibutes
				model.Properties.Add("ModelVersion", ModelVersion);
				model.Properties.Add("Status", (short)0);
				model.Properties.Add("TimeStamp", new DateTime());
				// Gains are explicit doubles; the limits and setpoints below are ints, so their
				// stored types differ.
				model.Properties.Add("KpPhase1", 0.045);
				model.Properties.Add("KpPhase2", 0.045);
				model.Properties.Add("KpPhase3", 0.045);
				model.Properties.Add("KiPhase1", 0.01);
				model.Properties.Add("KiPhase2", 0.01);
				model.Properties.Add("KiPhase3", 0.01);
				// Per phase, output stays between Min 0 and Max 60.
				model.Properties.Add("MaxPhase1", 60);
				model.Properties.Add("MaxPhase2", 60);
				model.Properties.Add("MaxPhase3", 60);
				model.Properties.Add("MinPhase1", 0);
				model.Properties.Add("MinPhase2", 0);
				model.Properties.Add("MinPhase3", 0);
                // Off by default; the per-phase setpoints are then used, and they start at zero.
                model.Properties.Add("UseNccFceOnSetpoint", false);
                model.Properties.Add("SetpointPhase1", 0);
                model.Properties.Add("SetpointPhase2", 0);
                model.Properties.Add("SetpointPhase3", 0);
		
				// Return the master model
				return model;
			}	
		}
				
		//*********************************************************************************
		
		/// <summary>
		/// Parses an Gas Backpressure Control model
		/// </summary>
		/// <param name="xmlText">Xml text</param>
		public static Composite Parse(XmlTextReader xmlText) {
			Composite childModel = new Composite();
			xmlText.WhitespaceHandling = WhitespaceHandling.None;
			try {
				childModel.UnserializeFromXml(xmlText);
			} catch (Exception ex) {
				throw new InvalidModelException(ex);
			}
			if (childModel.Name == "BackPressureControl") {
				// The loaded model is checked against the current default shape before it is
				// returned.
				ModelUtil.Assert(childModel, Model);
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
		[CodeGenMethod("Pressure Control")]
		public static void GenerateCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime) {
			ModelCodeGenerator.GenerateCode(Model, outputDir, genStruct, genHeader, genClass, genDateTime);
		}
	}
}
