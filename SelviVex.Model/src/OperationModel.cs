/*
 * Builds the template frame tree for "Operation", a Composite with version and heat properties
 * plus AutoMode, ManualMode and Charges collections. GenerateCode passes this template to
 * ModelCodeGenerator together with the output options it receives.
 */
using Kernel.Message;

namespace SelviVex.Model
{
	[CodeGenClass]
	public sealed class OperationModel
	{
		private static short ModelVersion = 1;

		/// <summary>
		/// A new tree is built on every read, so callers can fill in or change their instance
		/// without affecting later reads.
		/// </summary>
		public static Composite Model
		{
			get
			{
				Composite composite = new Composite("Operation");
				composite.Properties.Add("ModelVersion", OperationModel.ModelVersion);
				// The cast makes the stored value an Int64; since Assert compares value runtime
				// types, models checked against this template must hold a long here.
				composite.Properties.Add("HeatID", (long)0);
				composite.Add("AutoMode", OperationModel.GetAutoModeModel());
				composite.Add("ManualMode", OperationModel.GetManualModeModel());
				composite.Add("Charges", OperationModel.GetChargesModel());
				return composite;
			}
		}

		private OperationModel()
		{
		}

		private static Collection GetAutoModeModel()
		{
			Collection collection = new Collection("AutoMode");
			collection.Add("PowerProgramAuto", typeof(bool), false);
			collection.Add("PowerProgramSP", typeof(short), 1);
			collection.Add("SmartARCAuto", typeof(bool), false);
			collection.Add("SmartARCNumber", typeof(short), 1);
			return collection;
		}

		private static Collection GetManualModeModel()
		{
			Collection collection = new Collection("ManualMode");
			collection.Add("ManualFurnaceTapSP", typeof(short), 1);
			collection.Add("ManualReactorTapSP", typeof(short), 1);
			collection.Add("ManualSubstationTapSP", typeof(short), 1);
			collection.Add("ManualCurrentSP", typeof(double), 1);
			collection.Add("ManualArcLengthSelected", typeof(short), (short)2);
			return collection;
		}

		private static Collection GetChargesModel()
		{
			Collection collection = new Collection("Charges");
			// ActualCharge and LastCharge are stored as short properties on the collection,
			// separate from its fields.
			collection.Properties.Add("ActualCharge", (short)1);
			collection.Properties.Add("LastCharge", (short)1);
			// Adds twelve fields named ChargeWeight1 to ChargeWeight12, each defaulting to 0.0.
			for (int i = 1; i <= 12; i++)
			{
				collection.Add("ChargeWeight" + i, typeof(double), 0.0);
			}
			return collection;
		}

		[CodeGenMethod("Operation")]
		public static void GenerateCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
		{
			ModelCodeGenerator.GenerateCode(OperationModel.Model, outputDir, genStruct, genHeader, genClass, genDateTime);
		}
	}
}
