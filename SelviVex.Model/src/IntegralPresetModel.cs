/*
 * Describes two flat preset models, each with a version and per-phase values, and hands either one
 * to the code generator. Each getter builds a new Composite on every read, so changes a caller
 * makes to one result do not reach later reads.
 */
using System;

using Kernel.Message;

namespace SelviVex.Model
{
	[CodeGenClass]
	public sealed class IntegralPresetModel
	{
		private IntegralPresetModel () { }

		public static Composite Model
		{
			get
			{
				Composite m = new Composite("IntegralPreset");
				m.Properties.Add("ModelVersion", ModelVersion);

				m.Properties.Add("Phase1", 0d);
				m.Properties.Add("Phase2", 0d);
				m.Properties.Add("Phase3", 0d);

				return m;
			}
		}

		[CodeGenMethod("Integral Preset")]
		public static void GenerateCode(String outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
		{
			ModelCodeGenerator.GenerateCode(Model, outputDir, genStruct, genHeader, genClass, genDateTime);
		}

		/// <summary>
		/// Unlike Model, holds only two phases, both defaulting to 100.
		/// </summary>
		public static Composite BalanceModel
		{
			get
			{
				Composite m = new Composite("BalanceIntegralPreset");
				m.Properties.Add("ModelVersion", ModelVersion);

				m.Properties.Add("Phase1", 100d);
				m.Properties.Add("Phase2", 100d);

				return m;
			}
		}

		[CodeGenMethod("Balance Integral Preset")]
		public static void GenerateBalanceCode(String outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
		{
			ModelCodeGenerator.GenerateCode(BalanceModel, outputDir, genStruct, genHeader, genClass, genDateTime);
		}

		/// <summary>
		/// Stored as the ModelVersion property in both Model and BalanceModel.
		/// </summary>
		private static short ModelVersion = 1;
	}
}
