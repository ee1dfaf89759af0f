/*
 * Holds static builders for many small default models, each getter returning a newly built
 * Collection or Composite, so callers can change the result without affecting later reads. Many
 * are flat lists of zeroed values. The error histogram models share GetErrorPhaseModel so every
 * per-phase entry has the same shape, and the table-based models define only columns.
 */
using System;

using Kernel.Message;

namespace SelviVex.Model
{
	/// <summary>
	/// A place holder of static objects to gather generation of all models description that are of little significance
	/// Also has static method of auxiliar model generation for MMI Models creation
	/// </summary>
	public sealed class Misc
	{
		private Misc() {}

		#region Models 

		/// <summary>
		/// Seven offsets, three current, three voltage and one primary voltage, all float zeros.
		/// </summary>
		public static Collection IOOffset
		{ 
			get
			{
				Collection model = new Collection("IOOffset");

				model.Add("CurrActOffset1", (float)0.0);
				model.Add("CurrActOffset2", (float)0.0);
				model.Add("CurrActOffset3", (float)0.0);
				model.Add("VoltActOffset1", (float)0.0);
				model.Add("VoltActOffset2", (float)0.0);
				model.Add("VoltActOffset3", (float)0.0);
				model.Add("PriVoltActOffset", (float)0.0);

				return model;
			}
		}

		/// <summary>
		/// Every profile selector starts at 1 and is typed Int16; the (short) casts make the stored
		/// default match that declared type.
		/// </summary>
		public static Collection RegProfiles
		{ 
			get
			{
				Collection model = new Collection("RegProfiles");

				model.Add("MasterGainProfile",typeof(Int16), (short) 1);
				model.Add("Integral",typeof(Int16), (short) 1);
				model.Add("Shaper",typeof(Int16), (short) 1);
				model.Add("ExtLoop",typeof(Int16), (short) 1);
				model.Add("CaveIn",typeof(Int16), (short) 1);
				model.Add("Ramps",typeof(Int16), (short) 1);
				model.Add("Filters",typeof(Int16), (short) 1);
				model.Add("NCC", typeof(Int16), (short) 1);
				model.Add("AutoLower",typeof(Int16), (short) 1);
				model.Add("AdvancedControl",typeof(Int16), (short) 1);

				return model;
			}
		}

		/// <summary>
		/// Heat and charge accumulators are doubles, while the transient counters are added with
		/// plain int zeros, giving them int values.
		/// </summary>
		public static Collection IOAccumulators
		{ 
			get
			{
				Collection model = new Collection("IOAccumulators");

				model.Add("I2HHeat1", 0.0);
				model.Add("I2HHeat2", 0.0);
				model.Add("I2HHeat3", 0.0);
				model.Add("I2HCharge1", 0.0);
				model.Add("I2HCharge2", 0.0);
				model.Add("I2HCharge3", 0.0);

				model.Add("RWIHeat1", 0.0);
				model.Add("RWIHeat2", 0.0);
				model.Add("RWIHeat3", 0.0);
				model.Add("RWICharge1", 0.0);
				model.Add("RWICharge2", 0.0);
				model.Add("RWICharge3", 0.0);

				model.Add("TransientCounterI1",0);
				model.Add("TransientCounterI2",0);
				model.Add("TransientCounterI3",0);
				model.Add("TransientCounterV1",0);
				model.Add("TransientCounterV2",0);
				model.Add("TransientCounterV3",0);
				model.Add("TransientCounterPriV",0);
				model.Add("TransientCounterSinglePhasing1",0);
				model.Add("TransientCounterSinglePhasing2",0);
				model.Add("TransientCounterSinglePhasing3",0);

				return model;
			}
		}

		/// <summary>
		/// All twelve entries, including SteelGrade and ScrapMix, are stored as double zeros.
		/// </summary>
		public static Collection Chemicals
		{ 
			get
			{
				Collection model = new Collection("Chemicals");

				model.Add("BurnerO2", 0.0);
				model.Add("BurnerGas", 0.0);
				model.Add("LanceO2", 0.0);
				model.Add("ChargeCarbon", 0.0);
				model.Add("InjectionCarbon", 0.0);
				model.Add("Lime", 0.0);
				model.Add("DolomiticLime", 0.0);
				model.Add("SteelGrade", 0.0);
				model.Add("ScrapMix", 0.0);
				model.Add("MoldSize", 0.0);
				model.Add("PigIronWeight", 0.0);
				model.Add("DRIWeight", 0.0);

				return model;

			}
		}

		/// <summary>
		/// Mixed value types: the measurement fields are float zeros, while RWH0 to RWH3 are short
		/// zeros.
		/// </summary>
		public static Collection PrimaryFrame
		{
			get
			{
				Collection model = new Collection("PrimaryFrame");

				model.Add("Ia", (float)0.0);
				model.Add("Ib", (float)0.0);
				model.Add("Ic", (float)0.0);
				model.Add("Vllab", (float)0.0);
				model.Add("Vllbc", (float)0.0);
				model.Add("Vllca", (float)0.0);
				model.Add("kVA", (float)0.0);
				model.Add("kVAR", (float)0.0);
				model.Add("kW", (float)0.0);
				model.Add("STFlickerVan", (float)0.0);
				model.Add("STFlickerVbn", (float)0.0);
				model.Add("STFlickerVcn", (float)0.0);
				model.Add("LTFlickerVan", (float)0.0);
				model.Add("LTFlickerVbn", (float)0.0);
				model.Add("LTFlickerVcn", (float)0.0);
				model.Add("PF", (float)0.0);
				model.Add("RWH0", (short)0);
				model.Add("RWH1", (short)0);
				model.Add("RWH2", (short)0);
				model.Add("RWH3", (short)0);

				return model;
			}
		}

		/// <summary>
		/// Sequence and Count start at -1 rather than 0; each of the four children is a full
		/// per-phase histogram from GetErrorPhaseModel.
		/// </summary>
		public static Composite ErrorHistogramModel
		{
			get
			{
				Composite error = new Composite("ErrorHistogram");

				error.Properties.Add("Sequence", -1);
				error.Properties.Add("Count", -1);

				error.Add("Phase1", GetErrorPhaseModel("Phase1"));
				error.Add("Phase2", GetErrorPhaseModel("Phase2"));
				error.Add("Phase3", GetErrorPhaseModel("Phase3"));
				error.Add("ExternalError", GetErrorPhaseModel("ExternalError"));

				return error;
			}
		}

		public static Collection AnalogInputsFrame
		{
			get
			{
				Collection model = new Collection("AnalogInputsFrame");

				// Names are split by index: RawValue0..RawValue8 (9), AIChannel9..AIChannel15 (7),
				// then FilteredValue0..FilteredValue15 (16). The collection therefore holds 32
				// float entries, and the raw and channel indices never overlap.
				for(int i=0;i<9;i++)
				{
					model.Add("RawValue"+i,(float)0);
				}

				for(int i=9;i<16;i++)
				{
					model.Add("AIChannel"+i,(float)0);
				}

				for(int i=0;i<16;i++)
				{
					model.Add("FilteredValue"+i,(float)0);
				}
			
				
				return model;
			}
		}

		/// <summary>
		/// Current breakpoints are indexed 0 to 4 but the speed corrections 1 to 3; with
		/// CommandIdentifier that makes 5+5+5+3+3+3+1 = 25 entries.
		/// </summary>
		public static Collection CaveInBreakpoints
		{
			get
			{
				Collection model = new Collection("CaveInBreakpoints");

				for(int i=0;i<5;i++)
				{
					model.Add("FurnaceCurrent"+i,typeof(Single),(float)0);
				}

				for(int i=0;i<5;i++)
				{
					model.Add("ReactorCurrent"+i,typeof(Single),(float)0);
				}

				for(int i=0;i<5;i++)
				{
					model.Add("SubstationCurrent"+i,typeof(Single),(float)0);
				}

				for(int i=1;i<=3;i++)
				{
					model.Add("SpeedSpanCorrection"+i,typeof(Single),(float)0);
				}

				for(int i=1;i<=3;i++)
				{
					model.Add("SpeedOffsetCorrection"+i,typeof(Single),(float)0);
				}

				for(int i=1;i<=3;i++)
				{
					model.Add("SpeedSumNegative"+i,typeof(Single),(float)0);
				}

				model.Add("CommandIdentifier",typeof(UInt16),(float)0);

				return model;
			}
		}

		/// <summary>
		/// Builds a nested tree: a Heat node; Charge1 to Charge12, each with its own four phase
		/// histograms plus BoreIn, MeltDown and Refine step nodes; an empty Steps node; and a
		/// Custom node. Every histogram node carries Count -1, and GetErrorPhaseModel runs 4 + 12 ×
		/// 16 + 4 = 200 times per read.
		/// </summary>
		public static Composite AccumErrorHistogramModel
		{
			get
			{
				Composite errorModel = new Composite("AccumErrorHistogram");

				errorModel.Properties.Add("ModelVersion", 1);
				errorModel.Properties.Add("Sequence", -1);

				int i, j;
				string[] steps = { "BoreIn", "MeltDown", "Refine" };
				
				//Heat Model
				Composite heatModel = new Composite("Heat");
				heatModel.Properties.Add("Count", -1);
				

				heatModel.Add("Phase1", GetErrorPhaseModel("Phase1"));
				heatModel.Add("Phase2", GetErrorPhaseModel("Phase2"));
				heatModel.Add("Phase3", GetErrorPhaseModel("Phase3"));
				heatModel.Add("ExternalError", GetErrorPhaseModel("ExternalError"));

				errorModel.Add(heatModel.Name, heatModel);

				//charges
				for(i=1;i<=12;i++)
				{
					Composite chargeModel = new Composite("Charge"+i);
					chargeModel.Properties.Add("Count", -1);

					chargeModel.Add("Phase1", GetErrorPhaseModel("Phase1"));
					chargeModel.Add("Phase2", GetErrorPhaseModel("Phase2"));
					chargeModel.Add("Phase3", GetErrorPhaseModel("Phase3"));
					chargeModel.Add("ExternalError", GetErrorPhaseModel("ExternalError"));

					// Each charge gets its own step composites; the same step names repeat under
					// every charge, not once at the top level.
					for(j=0;j<steps.Length;j++)
					{
						Composite step4 = new Composite(steps[j]);
						step4.Properties.Add("Count", -1);

						step4.Add("Phase1", GetErrorPhaseModel("Phase1"));
						step4.Add("Phase2", GetErrorPhaseModel("Phase2"));
						step4.Add("Phase3", GetErrorPhaseModel("Phase3"));
						step4.Add("ExternalError", GetErrorPhaseModel("ExternalError"));

						chargeModel.Add(step4.Name,step4);

					}

					errorModel.Add(chargeModel.Name,chargeModel);

				}


				// Steps is added with no properties or children.
				Composite stepsModel = new Composite("Steps");
				errorModel.Add(stepsModel.Name,stepsModel);

				//custom steps model
				Composite custom = new Composite("Custom");
				custom.Properties.Add("Count", -1);

				custom.Add("Phase1", GetErrorPhaseModel("Phase1"));
				custom.Add("Phase2", GetErrorPhaseModel("Phase2"));
				custom.Add("Phase3", GetErrorPhaseModel("Phase3"));
				custom.Add("ExternalError", GetErrorPhaseModel("ExternalError"));

				errorModel.Add(custom.Name,custom);

				return errorModel;
			}
		}

		/// <summary>
		/// Same four phase children as the histogram nodes above, but with no Count or Sequence
		/// properties and a caller-chosen name.
		/// </summary>
		public static Composite GetStepErrorHistogramModel(string name)
		{
			Composite model = new Composite(name);

			model.Add("Phase1", GetErrorPhaseModel("Phase1"));
			model.Add("Phase2", GetErrorPhaseModel("Phase2"));
			model.Add("Phase3", GetErrorPhaseModel("Phase3"));
			model.Add("ExternalError", GetErrorPhaseModel("ExternalError"));

			return model;
		}

		#region Aux Methods

		/// <summary>
		/// Every histogram leaf has the same 44 entries: three Double statistics, a UInt32
		/// ZeroCrossTimes and Int32 bins Bin1 to Bin40, all zero.
		/// </summary>
		private static Collection GetErrorPhaseModel(string phaseName)
		{
			Collection model = new Collection(phaseName);

			model.Add("MeanError",typeof(Double),(Double)(0));
			model.Add("SDevError",typeof(Double),(Double)(0));
			model.Add("SquareError",typeof(Double),(Double)(0));
			model.Add("ZeroCrossTimes",typeof(UInt32),(UInt32)(0));

			for(int i=1;i<=40;i++)
			{
				model.Add("Bin"+i,typeof(Int32), 0);
			}

			return model;
		}

		#endregion

		/// <summary>
		/// Defines only the ppValidation table's seven columns by assigning a new ColumnSet; no
		/// rows are added here.
		/// </summary>
		public static Composite PwrProgValidationModel
		{
			get 
			{
				Composite pwrValidation = new Composite("PowerProgramValidation");
				Table ppValidation = new Table("ppValidation");
				ColumnSet columns = new ColumnSet();
				columns.Add("PPProfile",typeof(Int32));
				columns.Add("RegulatorProfile",typeof(Int32));
				columns.Add("RegModes", typeof(Int32));
				columns.Add("IsValid",typeof(Boolean));
				columns.Add("Conficts",typeof(String));
				columns.Add("Description",typeof(String));
				columns.Add("TimeStamp",typeof(DateTime));
				ppValidation.Columns = columns;
				pwrValidation.Add(ppValidation.Name,ppValidation);

				return pwrValidation;
			}
		}

		/// <summary>
		/// Twelve entries, Charge1 to Charge12, each defaulting to 150.0; the float literal
		/// converts to double exactly.
		/// </summary>
		public static Collection LastHeatChargesMWH
		{
			get
			{
				Collection model = new Collection("LastHeatChargesMWH");

				for(int i=1;i<=12;i++)
				{
					model.Add("Charge"+i,typeof(Double),(Double)150.0f);
				}

				return model;

			}
		}

		/// <summary>
		/// Only TrendsFreq, an Int16 zero, is set as a property; the composite has no children.
		/// </summary>
		public static Composite UserPreferences
		{ 
			get
			{
				Composite userPreferences = new Composite("UserPreferences");

				//User Preferences
				userPreferences.Properties.Add("TrendsFreq",(Int16)(0));

				return userPreferences;
			}
		}

		/// <summary>
		/// Only a Modbus collection, with ScanRate defaulting to int 0, is added under the
		/// composite.
		/// </summary>
		public static Composite SystemMantenance
		{
			get
			{
                Composite mantenance = new Composite("SystemMantenance");

				Collection modbus = new Collection("Modbus");
				modbus.Add("ScanRate", 0);
				mantenance.Add(modbus.Name, modbus);

                return mantenance;
			}
		}

		/// <summary>
		/// Columns are added straight to the table's own Columns set rather than through a separate
		/// ColumnSet; no rows are added here.
		/// </summary>
		public static Composite TemperatureSamples
		{
			get
			{
				Composite tempSamples = new Composite("TemperatureSamples");
				Table samples = new Table("Samples");
				samples.Columns.Add("Timestamp",typeof(DateTime));
				samples.Columns.Add("MWH_Probe",typeof(Double));
				samples.Columns.Add("SteelTemperature",typeof(Double));
				samples.Columns.Add("Ppm",typeof(Double));
				samples.Columns.Add("CarbonPercentage",typeof(Double));
				tempSamples.Add("Samples",samples);

				return tempSamples;
			}
		}

		/// <summary>
		/// Two shell collections built by getShellDRIWeight; for example, shell 2 becomes "Shell2"
		/// with Charge1 to Charge12 at 0.0.
		/// </summary>
		public static Composite DRIWeight
		{
			get
			{
				Composite drimodel = new Composite("DRIWeight");
				drimodel.Add("Shell1",getShellDRIWeight(1));
				drimodel.Add("Shell2",getShellDRIWeight(2));

				return drimodel;
			}
		}
		/// <summary>
		/// The name comes from the shell number with no range check, so any int, including 0 or
		/// negatives, yields a collection such as "Shell0".
		/// </summary>
		public static Collection getShellDRIWeight(int shell)
		{
			Collection model = new Collection("Shell"+shell);
			
			for(int i=1;i<=12;i++)
			{
				model.Add("Charge"+i,typeof(Double), 0.0);
			}

			return model;
		}

		#endregion
	}
}
