/*
 * Accumulates controller error statistics into a histogram model at five scopes: the whole heat,
 * each of twelve charges, each charge's three stages, a growing list of steps, and a custom window
 * that can be reset on its own. The caller sets the state properties (charge, stage, taps, program
 * steps, modes) and calls Commit to open a new step entry when the active control mode's inputs
 * change. It then calls SetCount for each batch before SetValue delivers that batch's per-phase
 * values. Bin values go straight into the model, while means, squares and zero crossings build up
 * as running sums in fields. PerformCalculations turns those sums into the model's derived figures
 * each time Model or BinModel is read, and ResetAll and ResetCustom clear the state.
 */
using System;
using System.Collections.Generic;
using Kernel.Message;
using SelviVex.Model;
using SelviVex.Diagnostics;

namespace SelviVex.Win.Trends {

	public class ErrorModelManager {
		
		/// <summary>
		/// Per-phase arrays use indexes 0 to 2 for Phase1 to Phase3 and index 3 for the external
		/// loop error, hence four.
		/// </summary>
		private const int MAX_PHASES = 4;
		/// <summary>
		/// Stages 1, 2 and 3 map to BoreIn, MeltDown and Refine; any other stage value skips the
		/// stage scope.
		/// </summary>
		private const int MAX_STAGES = 3;
		/// <summary>
		/// Charge numbers 1 to 12 map to indexes 0 to 11; a charge of 0 or above 12 leaves every
		/// charge and stage scope untouched.
		/// </summary>
		private const int MAX_CHARGES = 12;

		/// <summary>
		/// Indexes into the two-element history arrays below: each setter moves the current value
		/// into PREV before storing the new one, and Commit compares the two to spot changes.
		/// </summary>
		private const int CURR = 0;
		private const int PREV = 1;

		/// <summary>
		/// Histogram model that bins are written into directly and that derived figures are copied
		/// into; its SyncRoot is locked by Model, BinModel and the step addition in Commit.
		/// </summary>
		private Composite _model;

		private int _stage;
		private int _regMode;
		private double _setpoint;
		private int _controlMode;
		private int[] _charge = new int[2];
		private int[] _ppStep = new int[2];
		private int[] _saStep = new int[2];
		private int[] _powerProgram = new int[2];
		private int[] _furnaceTap = new int[2];
		private int[] _reactorTap = new int[2];
		private int[] _substatTap = new int[2];

		/// <summary>
		/// Running sums for the whole heat: sum of errors, sum of squared errors and zero-crossing
		/// totals per phase, divided by the counts in PerformCalculations.
		/// </summary>
		private double[] _heatSum = new double[MAX_PHASES];
		private double[] _heatSum2 = new double[MAX_PHASES];
		private uint[] _heatZeroCross = new uint[MAX_PHASES];
		/// <summary>
		/// External error arrives one sample per call rather than in batches, so every scope keeps
		/// its own external sample counter instead of using the batch counts.
		/// </summary>
		private long _heatExternalErrorSamples = 0;
		/// <summary>
		/// Last external error value seen at this scope, used to detect a sign change; starting at
		/// 0 means the first sample never counts as a crossing.
		/// </summary>
		private double _heatZeroCrossExternalErrorPreviousValue = 0L;

		/// <summary>
		/// Stage sums are indexed by phase, charge index and stage index; the stage counters below
		/// drop the phase dimension.
		/// </summary>
		private double[, ,] _stageSum = new double[MAX_PHASES, MAX_CHARGES, MAX_STAGES];
		private double[, ,] _stageSum2 = new double[MAX_PHASES, MAX_CHARGES, MAX_STAGES];
		private uint[,] _stageCount = new uint[MAX_CHARGES, MAX_STAGES];
		private uint[, ,]  _stageZeroCross = new uint[MAX_PHASES, MAX_CHARGES, MAX_STAGES];
		private uint[,]_stageUpdates = new uint[MAX_CHARGES, MAX_STAGES];
		private long[,] _stageExternalErrorSamples = new long[MAX_CHARGES, MAX_STAGES];
		private double[,] _stageZeroCrossExternalErrorPreviousValue = new double[MAX_CHARGES, MAX_STAGES];

		private double[,] _chargeSum = new double[MAX_PHASES, MAX_CHARGES];
		private double[,] _chargeSum2 = new double[MAX_PHASES, MAX_CHARGES];
		private uint[] _chargeCount = new uint[MAX_CHARGES];
		private uint[,] _chargeZeroCross = new uint[MAX_PHASES, MAX_CHARGES];
		private uint[] _chargeUpdates = new uint[MAX_CHARGES];
		private long[] _chargeExternalErrorSamples = new long[MAX_CHARGES];
		private double[] _chargeZeroCrossExternalErrorPreviousValue = new double[MAX_CHARGES];

		/// <summary>
		/// Per-step lists grow by one entry in Commit, and the last entry is the one being filled;
		/// their indexes must line up with the children of the model's Steps node.
		/// </summary>
		private List<double>[] _stepsSum = new List<double>[MAX_PHASES];
		private List<double>[] _stepsSum2 = new List<double>[MAX_PHASES];
		private List<uint> _stepsCount = new List<uint>();
		private List<uint>[] _stepsZeroCross = new List<uint>[MAX_PHASES];
		private List<uint> _stepsUpdates = new List<uint>();
		/// <summary>
		/// These two lists only grow when external samples arrive, so they can be shorter than
		/// _stepsCount and are padded on demand.
		/// </summary>
		private List<long> _stepsExternalErrorSamples = new List<long>();
		private List<double> _stepsZeroCrossExternalErrorPreviousValue = new List<double>();

		private double[] _customSum = new double[MAX_PHASES];
		private double[] _customSum2 = new double[MAX_PHASES];
		private uint[] _customZeroCross = new uint[MAX_PHASES];
		private long _customExternalErrorSamples = 0;
		private double _customZeroCrossExternalErrorPreviousValue = 0L;

		/// <summary>
		/// Total samples across batches; the matching updates counter counts SetCount calls, and
		/// the same pairing is kept for custom, charges, stages and steps.
		/// </summary>
		private uint _heatCount;
		private uint _heatUpdates;
		private uint _customCount;
		private uint _customUpdates;
		/// <summary>
		/// Sample count of the most recent batch passed to SetCount; SetValue scales batch means by
		/// it.
		/// </summary>
		private uint _instCount;


		/// <summary>
		/// Only the per-phase step lists need creating here, since the fixed-size arrays are
		/// allocated at their declarations.
		/// </summary>
		internal ErrorModelManager() {
			for ( int i = 0; i < MAX_PHASES; ++i ) {
				_stepsSum[i] = new List<double>();
				_stepsSum2[i] = new List<double>();
				_stepsZeroCross[i] = new List<uint>();
			}

			// Later code looks up Heat, Charge1 to Charge12 with their stages, Steps and Custom by
			// name, so this model has to contain those children.
			_model = Misc.AccumErrorHistogramModel;
		}


		public int Stage {
			get { return _stage; }
			set { _stage = value; }
		}

		public int RegMode {
			get { return _regMode; }
			set { _regMode = value; }
		}

		public double Setpoint {
			get { return _setpoint; }
			set { _setpoint = value; }
		}

		public int CtrlMode {
			get { return _controlMode; }
			set { _controlMode = value; }
		}

		/// <summary>
		/// Every assignment shifts CURR into PREV, even with an unchanged value, so assigning twice
		/// hides a change from Commit and skipping an assignment keeps an old difference visible to
		/// the next Commit; each property should be assigned once per cycle.
		/// </summary>
		public int PowerProgram {
			get { return _powerProgram[CURR]; }
			set { _powerProgram[PREV] = _powerProgram[CURR]; _powerProgram[CURR] = value; }
		}

		public int Charge {
			get { return _charge[CURR]; }
			set { _charge[PREV] = _charge[CURR]; _charge[CURR] = value; }
		}

		public int PwrPrgStep {
			get { return _ppStep[CURR]; }
			set { _ppStep[PREV] = _ppStep[CURR]; _ppStep[CURR] = value; }
		}

		public int SmartArcStep {
			get { return _saStep[CURR]; }
			set { _saStep[PREV] = _saStep[CURR]; _saStep[CURR] = value; }
		}

		public int FurnaceTap {
			get { return _furnaceTap[CURR]; }
			set { _furnaceTap[PREV] = _furnaceTap[CURR]; _furnaceTap[CURR] = value; }
		}

		public int ReactorTap {
			get { return _reactorTap[CURR]; }
			set { _reactorTap[PREV] = _reactorTap[CURR]; _reactorTap[CURR] = value; }
		}

		public int SubstatTap {
			get { return _substatTap[CURR]; }
			set { _substatTap[PREV] = _substatTap[CURR]; _substatTap[CURR] = value; }
		}


		/// <summary>
		/// Routes one reading by its path: a Phase1, Phase2 or Phase3 prefix selects the phase, a
		/// path containing ExtLoopError is passed to SetExternalLoopErrorValue as one external
		/// sample, and any other path is ignored. The path suffix then picks the quantity: .Bin
		/// paths update histogram counts in the model directly, while MeanError, SquareError and
		/// ZeroCrossTimes go into the running sums.
		/// </summary>
		public void SetValue(string path, double value) {

			int phaseIdx = 0;
			if ( path.StartsWith("Phase1", StringComparison.Ordinal) ) {
				phaseIdx = 1;
			} else if ( path.StartsWith("Phase2", StringComparison.Ordinal) ) {
				phaseIdx = 2;
			} else if ( path.StartsWith("Phase3", StringComparison.Ordinal) ) {
				phaseIdx = 3;
			} else if ( path.Contains("ExtLoopError") ) {
				SetExternalLoopErrorValue(value);
			} else
				return;

			phaseIdx -= 1; // convert to 0-based index

			// Each bin is read from the model, increased by the value truncated to int, and
			// written back at each scope; e.g. a bin holding 12 and a value of 3.7 becomes 15.
			if ( path.Contains(".Bin") ) {
				// Populate Bins
				// Heat.Phase1.Bin<x> += value;
				int bin = (int)KernelMessageUtils.GetValue(_model, "Heat." + path);
				KernelMessageUtils.SetValue(_model, "Heat." + path, (bin + (int)value));

				// Charge<N>.Phase1.Bin<x> += value;
				if ( _charge[CURR] > 0 && _charge[CURR] <= MAX_CHARGES ) {
					var charge = _model["Charge" + _charge[CURR]] as Composite;
					bin = (int)KernelMessageUtils.GetValue(charge, path);
					KernelMessageUtils.SetValue(charge, path, (bin + (int)value));

					// Charge<N>.BoreIn.Phase1.Bin<x> += value;
					if ( _stage > 0 && _stage <= MAX_STAGES ) {
						string stageId = string.Empty;
						// Stage numbers select the child inside the charge that holds that stage's
						// histograms.
						switch ( _stage ) {
							case 1: stageId = "BoreIn"; break;
							case 2: stageId = "MeltDown"; break;
							case 3: stageId = "Refine"; break;
						}
						bin = (int)KernelMessageUtils.GetValue(charge, stageId + "." + path);
						KernelMessageUtils.SetValue(charge, stageId + "." + path, (bin + (int)value));
					}
				} // if

				// Steps.[x].Phase1.Bin<x> += value;
				int lastStep = _stepsCount.Count - 1;
				if ( lastStep >= 0 ) {
					// Check that the Steps.@Count is the same as the List<>.Count
					// if not, we have something wrong in the modeler
					int stepsModelCount = (int)KernelMessageUtils.GetValue(_model, "Steps.@Count") - 1;
					if ( stepsModelCount == lastStep ) {
						bin = (int)KernelMessageUtils.GetValue(_model, "Steps.[" + lastStep + "]." + path);
						KernelMessageUtils.SetValue(_model, "Steps.[" + lastStep + "]." + path, (bin + (int)value));
					}
				}

				// Custom.Phase1.Bin<x> += value;
				bin = (int)KernelMessageUtils.GetValue(_model, "Custom." + path);
				KernelMessageUtils.SetValue(_model, "Custom." + path, (bin + (int)value));
			}

			// Heat.Phase1 += value;
			else if ( path.EndsWith(".MeanError", StringComparison.Ordinal) ) {
				// The incoming value is a mean over the current batch, so multiplying by
				// _instCount turns it back into a sum; e.g. a mean of 0.5 over 10 samples adds 5,
				// and dividing the total by the summed counts later gives a sample-weighted mean.
				// SetCount must therefore run for this batch first.
				double meanError = value * _instCount;
				_heatSum[phaseIdx] += meanError;

				// Charge<N>.Phase1 += value;
				if ( _charge[CURR] > 0 && _charge[CURR] <= MAX_CHARGES ) {
					_chargeSum[phaseIdx, _charge[CURR] - 1] += meanError;

					// Charge<N>.BoreIn.Phase1 += value;
					if ( _stage > 0 && _stage <= MAX_STAGES ) {
						_stageSum[phaseIdx, _charge[CURR] - 1, _stage - 1] += meanError;
					}
				}

				// Steps.[x].Phase1 += value;
				int lastStep = _stepsCount.Count - 1;
				if ( lastStep >= 0 ) {
					_stepsSum[phaseIdx][lastStep] += meanError;
				}

				// Custom.Phase1 += value;
				_customSum[phaseIdx] += meanError;
			}

			else if ( path.EndsWith(".SquareError", StringComparison.Ordinal) ) {
				// Same scaling as the mean: a batch mean square of 2.0 over 10 samples adds 20 to
				// the squared sum.
				double squareError = value * _instCount;
				_heatSum2[phaseIdx] += squareError;

				// Charge<N>.Phase1 += value;
				if ( _charge[CURR] > 0 && _charge[CURR] <= MAX_CHARGES ) {
					_chargeSum2[phaseIdx, _charge[CURR] - 1] += squareError;

					// Charge<N>.BoreIn.Phase1 += value;
					if ( _stage > 0 && _stage <= MAX_STAGES ) {
						_stageSum2[phaseIdx, _charge[CURR] - 1, _stage - 1] += squareError;
					}
				}

				// Steps.[x].Phase1 += value;
				int lastStep = _stepsCount.Count - 1;
				if ( lastStep >= 0 ) {
					_stepsSum2[phaseIdx][lastStep] += squareError;
				}

				// Custom.Phase1 += value;
				_customSum2[phaseIdx] += squareError;
			}


			else if ( path.EndsWith(".SDevError", StringComparison.Ordinal) ) {
				//NOTHING to do for SDevError value is calculated based on mean square and mean square error
			}


			// Heat.Phase1 += value;
			else if ( path.EndsWith(".ZeroCrossTimes", StringComparison.Ordinal) ) {
				// Crossing counts are truncated to uint and added; PerformCalculations later
				// divides them by the number of updates.
				_heatZeroCross[phaseIdx] += (uint)value;

				// Charge<N>.Phase1 += value;
				if ( _charge[CURR] > 0 && _charge[CURR] <= MAX_CHARGES ) {
					_chargeZeroCross[phaseIdx, _charge[CURR] - 1] += (uint)value;

					// Charge<N>.BoreIn.Phase1 += value;
					if ( _stage > 0 && _stage <= MAX_STAGES ) {
						_stageZeroCross[phaseIdx, _charge[CURR] - 1, _stage - 1] += (uint)value;
					}
				}

				// Steps.[x].Phase1 += value;
				int lastStep = _stepsCount.Count - 1;
				if ( lastStep >= 0 ) {
					_stepsZeroCross[phaseIdx][lastStep] += (uint)value;
				}

				// Custom.Phase1 += value;
				_customZeroCross[phaseIdx] += (uint)value;
			} // else Heat
		} // SetValue


		/// <summary>
		/// Records one external loop error sample at every scope: increments the matching histogram
		/// bin in the model, adds the value and its square to the phase-index-3 sums, counts the
		/// sample, and counts a zero crossing when its sign differs from the previous sample at
		/// that scope.
		/// </summary>
		private void SetExternalLoopErrorValue(double value) {

			// Each call is one sample, so bins grow by 1 rather than by the value.
			int bin = ExternalErrorMatchingBin(value);
			_heatExternalErrorSamples++;

			// Heat.Phase4.Bin<x> += 1;
			int externalErrorBin = (int)KernelMessageUtils.GetValue(_model, "Heat." + "ExternalError.Bin" + bin);
			externalErrorBin++;
			KernelMessageUtils.SetValue(_model, "Heat." + "ExternalError.Bin" + bin, externalErrorBin);

			// Charge<N>.Phase1.Bin<x> += value;
			if ( _charge[CURR] > 0 && _charge[CURR] <= MAX_CHARGES ) {
				var charge = _model["Charge" + _charge[CURR]] as Composite;
				externalErrorBin = (int)KernelMessageUtils.GetValue(charge, "ExternalError.Bin" + bin);
				externalErrorBin++;
				KernelMessageUtils.SetValue(charge, "ExternalError.Bin" + bin, externalErrorBin);

				// Charge<N>.BoreIn.Phase1.Bin<x> += value;
				if ( _stage > 0 && _stage <= MAX_STAGES ) {
					string stageId = string.Empty;
					switch ( _stage ) {
						case 1: stageId = "BoreIn"; break;
						case 2: stageId = "MeltDown"; break;
						case 3: stageId = "Refine"; break;
					}
					externalErrorBin = (int)KernelMessageUtils.GetValue(charge, stageId + "." + "ExternalError.Bin" + bin);
					externalErrorBin++;
					KernelMessageUtils.SetValue(charge, stageId + "." + "ExternalError.Bin" + bin, externalErrorBin);
				}
			} // if

			// Steps.[x].Phase1.Bin<x> += value;
			int lastStep = _stepsCount.Count - 1;
			if ( lastStep >= 0 ) {
				// Check that the Steps.@Count is the same as the List<>.Count
				// if not, we have something wrong in the modeler
				int stepsModelCount = (int)KernelMessageUtils.GetValue(_model, "Steps.@Count") - 1;
				if ( stepsModelCount == lastStep ) {
					externalErrorBin = (int)KernelMessageUtils.GetValue(_model, "Steps.[" + lastStep + "]." + "ExternalError.Bin" + bin);
					externalErrorBin++;
					KernelMessageUtils.SetValue(_model, "Steps.[" + lastStep + "]." + "ExternalError.Bin" + bin, externalErrorBin);
				}
			}

			// Custom.Phase1.Bin<x> += value;
			externalErrorBin = (int)KernelMessageUtils.GetValue(_model, "Custom." + "ExternalError.Bin" + bin);
			externalErrorBin++;
			KernelMessageUtils.SetValue(_model, "Custom." + "ExternalError.Bin" + bin, externalErrorBin);

			// Heat.Phase1 += value;
			double meanError = value;
			_heatSum[3] += meanError;

			// Charge<N>.Phase1 += value;
			if ( _charge[CURR] > 0 && _charge[CURR] <= MAX_CHARGES ) {
				_chargeSum[3, _charge[CURR] - 1] += meanError;
				_chargeExternalErrorSamples[_charge[CURR] - 1]++;

				// Charge<N>.BoreIn.Phase1 += value;
				if ( _stage > 0 && _stage <= MAX_STAGES ) {
					_stageExternalErrorSamples[_charge[CURR] - 1, _stage - 1]++;
					_stageSum[3, _charge[CURR] - 1, _stage - 1] += meanError;
				}
			}

			// Steps.[x].Phase1 += value;
			lastStep = _stepsCount.Count - 1;
			if ( lastStep >= 0 ) {
				_stepsSum[3][lastStep] += meanError;
				// Pads with zeros for steps opened since the last external sample so the last
				// step's counter exists; e.g. with 1 entry and lastStep 3, zeros are appended at
				// indexes 1 to 3 and index 3 is then incremented to 1.
				while ( _stepsExternalErrorSamples.Count - 1 < lastStep ) {
					_stepsExternalErrorSamples.Add(0L);
				}
				_stepsExternalErrorSamples[lastStep]++;
			}

			// Custom.Phase1 += value;
			_customSum[3] += meanError;
			_customExternalErrorSamples++;

			double squareError = value * value;
			_heatSum2[3] += squareError;

			// Charge<N>.Phase1 += value;
			if ( _charge[CURR] > 0 && _charge[CURR] <= MAX_CHARGES ) {
				_chargeSum2[3, _charge[CURR] - 1] += squareError;

				// Charge<N>.BoreIn.Phase1 += value;
				if ( _stage > 0 && _stage <= MAX_STAGES ) {
					_stageSum2[3, _charge[CURR] - 1, _stage - 1] += squareError;
				}
			}

			// Steps.[x].Phase1 += value;
			lastStep = _stepsCount.Count - 1;
			if ( lastStep >= 0 ) {
				_stepsSum2[3][lastStep] += squareError;
			}

			// Custom.Phase1 += value;
			_customSum2[3] += squareError;

			// Heat.Phase1 += value;
			if ( (value > 0 && _heatZeroCrossExternalErrorPreviousValue < 0) || (value < 0 && _heatZeroCrossExternalErrorPreviousValue > 0) ) {
				_heatZeroCross[3]++;
			}

			_heatZeroCrossExternalErrorPreviousValue = value;

			// Charge<N>.Phase1 += value;
			if ( _charge[CURR] > 0 && _charge[CURR] <= MAX_CHARGES ) {
				if ( (_chargeZeroCrossExternalErrorPreviousValue[_charge[CURR] - 1] > 0 && value < 0) || (_chargeZeroCrossExternalErrorPreviousValue[_charge[CURR] - 1] < 0 && value > 0) ) {
					_chargeZeroCross[3, _charge[CURR] - 1]++;
				}

				_chargeZeroCrossExternalErrorPreviousValue[_charge[CURR] - 1] = value;

				// Charge<N>.BoreIn.Phase1 += value;
				if ( _stage > 0 && _stage <= MAX_STAGES ) {
					if ( (_stageZeroCrossExternalErrorPreviousValue[_charge[CURR] - 1, _stage - 1] > 0 && value < 0) || (_stageZeroCrossExternalErrorPreviousValue[_charge[CURR] - 1, _stage - 1] < 0 && value > 0) ) {
						_stageZeroCross[3, _charge[CURR] - 1, _stage - 1]++;
					}
					_stageZeroCrossExternalErrorPreviousValue[_charge[CURR] - 1, _stage - 1] = value;
				}
			}

			// Steps.[x].Phase1 += value;
			lastStep = _stepsCount.Count - 1;
			if ( lastStep >= 0 ) {
				// When the list is short, earlier steps are padded with 0 and the last step is
				// seeded with the current value, so a step's first sample never counts as a
				// crossing.
				if ( _stepsZeroCrossExternalErrorPreviousValue.Count <= lastStep ) {
					for ( int i = _stepsZeroCrossExternalErrorPreviousValue.Count; i <= lastStep; ++i ) {
						if ( i == lastStep ) {
							_stepsZeroCrossExternalErrorPreviousValue.Add(value);
						} else {
							_stepsZeroCrossExternalErrorPreviousValue.Add(0);
						}
					}
				}

				if ( (_stepsZeroCrossExternalErrorPreviousValue[lastStep] > 0 && value < 0) || (_stepsZeroCrossExternalErrorPreviousValue[lastStep] < 0 && value > 0) ) {
					_stepsZeroCross[3][lastStep]++;
				}
				_stepsZeroCrossExternalErrorPreviousValue[lastStep] = value;
			}

			// Custom.Phase1 += value;
			if ( (value > 0 && _customZeroCrossExternalErrorPreviousValue < 0) || (value < 0 && _customZeroCrossExternalErrorPreviousValue > 0) ) {
				_customZeroCross[3]++;
			}
			_customZeroCrossExternalErrorPreviousValue = value;

		} // SetExternalLoopErrorValue

		/// <summary>
		/// Maps an error value to a bin from 1 to 40: values at or below -20 go to bin 1, values at
		/// or above the upper threshold go to bin 40, and the rest are found by scanning intervals
		/// of width l from -20, where the i-th interval gives bin i + 1. For example, -19.5 lies in
		/// the first interval and gives bin 2, and 0 lies in the 20th, about -0.026 to 1.026,
		/// giving bin 21. A value on a shared boundary matches the lower interval first; NaN fails
		/// every comparison and yields 0.
		/// </summary>
		private int ExternalErrorMatchingBin(double value) {
			int x = 0;
			double l = 1.05128205128205;
			double LRL = -20;
			double URL = LRL + l;

			if ( value <= -20 )
				return 1;

			if ( value >= 19.94871795 )
				return 40;

			for ( int i = 1; i < 40; i++ ) {
				if ( LRL <= value && value <= URL ) {
					x = i + 1;
					break;
				}
				LRL = LRL + l;
				URL = URL + l;
			}
			return x;
		}


		/// <summary>
		/// Writes the sequence number into the model only when it differs from the stored one and
		/// reports whether it changed; no accumulated statistics are touched.
		/// </summary>
		public bool SetSequence(int newSeq) {
			int oldSeq = (int)KernelMessageUtils.GetValue(_model, "Sequence");
			if ( newSeq != oldSeq ) {
				// Sequence
				KernelMessageUtils.SetValue(_model, "Sequence", newSeq);
				
				return true;
			}
			return false;
		}

		/// <summary>
		/// Opens a batch: stores its sample count for the SetValue calls that follow and adds it to
		/// the count and update counter of every active scope, using the charge, stage and last
		/// step current at the time of the call.
		/// </summary>
		public void SetCount(uint instCount) {
			_instCount = instCount;
			_heatCount += _instCount;
			_heatUpdates++;

			if ( _charge[CURR] > 0 && _charge[CURR] <= MAX_CHARGES ) {
				int curCharge = _charge[CURR] - 1;

				_chargeCount[curCharge] += _instCount;
				_chargeUpdates[curCharge]++;

				if ( _stage > 0 && _stage <= MAX_STAGES ) {
					_stageCount[curCharge, _stage - 1] += _instCount;
					_stageUpdates[curCharge, _stage - 1]++;
				}
			}

			// Before the first Commit the step list is empty, so batch counts reach no step.
			int lastStep = _stepsCount.Count - 1;
			if ( lastStep >= 0 ) {
				_stepsCount[lastStep] += _instCount;
				_stepsUpdates[lastStep]++;
			}

			_customCount += _instCount;
			_customUpdates++;
		} // SetCount


		/// <summary>
		/// Clears all accumulated sums, counts and step lists and takes the model again from
		/// Misc.AccumErrorHistogramModel; Stage, RegMode, Setpoint and CtrlMode keep their values.
		/// </summary>
		public void ResetAll() {
			// Going through the setters leaves the old values in PREV and only CURR becomes 0;
			// since the step list is emptied, the next Commit opens a step regardless.
			FurnaceTap = 0;
			ReactorTap = 0;
			SubstatTap = 0;
			PowerProgram = 0;
			PwrPrgStep = 0;
			SmartArcStep = 0;
			Charge = 0;
			_heatCount = 0;
			_heatUpdates = 0;
			_stepsCount.Clear();
			_stepsUpdates.Clear();
			_customCount = 0;
			_customUpdates = 0;

			_heatExternalErrorSamples = 0;
			_heatZeroCrossExternalErrorPreviousValue = 0;
			_stepsExternalErrorSamples.Clear();
			_stepsZeroCrossExternalErrorPreviousValue.Clear();
			_customExternalErrorSamples = 0;
			_customZeroCrossExternalErrorPreviousValue = 0;

			for ( int phaseIdx = 0; phaseIdx < MAX_PHASES; ++phaseIdx ) {

				// Heat.Phase1 = 0;
				_heatSum[phaseIdx] = 0;
				_heatSum2[phaseIdx] = 0;
				_heatZeroCross[phaseIdx] = 0;

				// Charge<N>.Phase1 = 0;
				for ( int chargeIdx = 0; chargeIdx < MAX_CHARGES; ++chargeIdx ) {
					_chargeSum[phaseIdx, chargeIdx] = 0;
					_chargeSum2[phaseIdx, chargeIdx] = 0;
					_chargeCount[chargeIdx] = 0;
					_chargeZeroCross[phaseIdx, chargeIdx] = 0;
					_chargeUpdates[chargeIdx] = 0;
					_chargeExternalErrorSamples[chargeIdx] = 0;
					_chargeZeroCrossExternalErrorPreviousValue[chargeIdx] = 0;

					// Charge<N>.BoreIn.Phase1 = 0;
					for ( int stageIdx = 0; stageIdx < MAX_STAGES; ++stageIdx ) {
						_stageSum[phaseIdx, chargeIdx, stageIdx] = 0;
						_stageSum2[phaseIdx, chargeIdx, stageIdx] = 0;
						_stageCount[chargeIdx, stageIdx] = 0;
						_stageZeroCross[phaseIdx, chargeIdx, stageIdx] = 0;
						_stageUpdates[chargeIdx, stageIdx] = 0;
						_stageExternalErrorSamples[chargeIdx, stageIdx] = 0;
						_stageZeroCrossExternalErrorPreviousValue[chargeIdx, stageIdx] = 0;
					}
				}

				// Steps List
				_stepsSum[phaseIdx].Clear();
				_stepsSum2[phaseIdx].Clear();
				_stepsZeroCross[phaseIdx].Clear();

				// Custom.Phase1 = 0;
				_customSum[phaseIdx] = 0;
				_customSum2[phaseIdx] = 0;
				_customZeroCross[phaseIdx] = 0;

			} // for

			// The step lists were cleared above, so the Steps children of the model assigned here
			// have to match them in count for bin updates and PerformCalculations to line up.
			_model = Misc.AccumErrorHistogramModel;
		} // ResetAll

		/// <summary>
		/// Zeroes the custom window's sums, counters and all 40 bins of each phase and of the
		/// external error, leaving heat, charge, stage and step statistics intact.
		/// </summary>
		public void ResetCustom() {

			// Custom.Count = 0
			_customCount = 0;
			_customUpdates = 0;
			_customExternalErrorSamples = 0;

			for ( int phaseIdx = 0; phaseIdx < MAX_PHASES; ++phaseIdx ) {
				// Custom.Phase1 = 0;
				_customSum[phaseIdx] = 0;
				_customSum2[phaseIdx] = 0;
				_customZeroCross[phaseIdx] = 0;

				// Custom.Phase1.Bin<x> = 0; (index 3: Custom.ExternalError.Bin<x>)
				for ( int bin = 1; bin <= 40; ++bin ) {
					// Phase index 3 maps to the ExternalError child, the same name
					// SetExternalLoopErrorValue writes its bins to.
					KernelMessageUtils.SetValue(_model, "Custom." + (phaseIdx < 3 ? "Phase" + (phaseIdx + 1) : "ExternalError") + ".Bin" + bin, 0);
				}
			}
		} // ResetCustom

		/// <summary>
		/// Under the model's SyncRoot lock, refreshes the derived figures and serializes the model;
		/// an exception in either step returns null.
		/// </summary>
		public byte[] BinModel {
			get {
				lock ( _model.SyncRoot ) {
					try {
						PerformCalculations();
						return MessageHandler.Serialize(_model);
					} catch ( Exception ) {
						return null;
					}
				}
			}
		} // BinModel

		/// <summary>
		/// Refreshes the derived figures under the same lock and returns a clone taken while the
		/// lock is still held, so the figures and the copy come from one state.
		/// </summary>
		public Composite Model {
			get {
				lock ( _model.SyncRoot ) {
					// Perform required calculations
					PerformCalculations();
					return _model.Clone() as Composite;
				}
			}
		} // Model

		/// <summary>
		/// Decides whether a new step begins and, if so, appends a zeroed entry to the per-step
		/// lists and a matching node to the model's Steps. A step begins on the first call after
		/// construction or ResetAll, or when the inputs tracked for the active control mode differ
		/// between PREV and CURR: the SmartArc step for SmartArc; the program step, program or
		/// charge for PowerProgram; and any tap for Manual.
		/// </summary>
		public void Commit() {
			bool isNewNode = false;

			// Control modes outside 1 to 3 never start a step on their own; only an empty step
			// list does.
			if ( _controlMode > 0 && _controlMode <= 3 ) {
				switch ( (SelviVex.Model.ControlMode)_controlMode ) {
					case ControlMode.SmartArc: {
							if ( _saStep[CURR] != _saStep[PREV] ) {
								isNewNode = true;
							}
							break;
						} // case SmartArc
					case ControlMode.PowerProgram: {
							if ( _ppStep[CURR] != _ppStep[PREV]
								 || _powerProgram[CURR] != _powerProgram[PREV]
								 || _charge[CURR] != _charge[PREV] ) {
								isNewNode = true;
							}
							break;
						} // case PowerProgram
					case ControlMode.Manual: {
							if ( _furnaceTap[CURR] != _furnaceTap[PREV]
								 || _reactorTap[CURR] != _reactorTap[PREV]
								 || _substatTap[CURR] != _substatTap[PREV] ) {
								isNewNode = true;
							}
							break;
						} // case Normal
				} // switch
			} // if

			if ( isNewNode || _stepsCount.Count == 0 ) {
				Logger.Instance.Publish(Priority.Notice, TrendsReader.Instance.DateTimeUtcNow, "Win.Trends", "Step Changed event detected", ModeName + " @ " + _setpoint, false, TrendsReader.Instance.DiagnosticsTrace);

				// These appends keep the list indexes aligned with the Steps node added below; the
				// two external-sample lists are padded later, when external samples arrive.
				_stepsCount.Add(0);
				_stepsUpdates.Add(0);
				for ( int phaseIdx = 0; phaseIdx < MAX_PHASES; ++phaseIdx ) {
					_stepsSum[phaseIdx].Add(0);
					_stepsSum2[phaseIdx].Add(0);
					_stepsZeroCross[phaseIdx].Add(0);
				}

				// Generate the Step Model Name
				var stepDescr = string.Format("#{0}  {1}/{2}"
											  , (_controlMode == (int)SelviVex.Model.ControlMode.SmartArc ? SmartArcStep : PwrPrgStep)
											  , ModeName
											  , _setpoint);
				var stepModel = SelviVex.Model.Misc.GetStepErrorHistogramModel(stepDescr);

				lock ( _model.SyncRoot ) {
					(_model["Steps"] as Composite).Add(stepModel);
				}
			}
		} // Commit


		/// <summary>
		/// Builds a short name from the regulation mode: the external loop letter, a dash only when
		/// that letter was found, then the internal loop letter; codes that match no case add
		/// nothing, so the result can be empty.
		/// </summary>
		private string ModeName {
			get {
				// _regMode packs two codes, the hundreds for the external loop and the remainder
				// for the internal loop; e.g. 203 splits into 2 and 3.
				int regMain = _regMode % 100;
				int regExt = _regMode / 100;
				string name = "";
				// Any exception leaves the name as it was built up to that point.
				try {
					switch ( (ExtLoopRegulationMode)regExt ) {
						case ExtLoopRegulationMode.Current: {
							name = "I"; break;
						}
						case ExtLoopRegulationMode.Voltage: {
							name = "V"; break;
						}
						case ExtLoopRegulationMode.Rwi: {
							name = "RWI"; break;
						}
						case ExtLoopRegulationMode.MW: {
							name = "MW"; break;
						}
						case ExtLoopRegulationMode.PF: {
							name = "PF"; break;
						}
					} // switch 

					if ( !string.IsNullOrEmpty(name) ) {
						name += "-";
					}

					switch ( (IntLoopRegulationMode)regMain ) {
						case IntLoopRegulationMode.Impedance: {
							name += "Z"; break;
						}
						case IntLoopRegulationMode.Current: {
							name += "I"; break;
						}
						case IntLoopRegulationMode.Resistance: {
							name += "R"; break;
						}
					} // switch              
				} catch { }

				return name;
			} // get
		} // ModeName


		/// <summary>
		/// Writes each scope's sample count into its Count property, then for every phase turns the
		/// running sums into MeanError, SquareError, SDevError and ZeroCrossTimes. Phases 1 to 3
		/// divide by the batch sample counts and use the sample standard deviation; the external
		/// error divides by its own sample counts and uses the population standard deviation. Both
		/// callers hold the model's SyncRoot lock.
		/// </summary>
		private void PerformCalculations() {

			string[] stages = new string[] { "BoreIn", "MeltDown", "Refine" };

			// Heat
			//  Heat.Count
			var heat = (_model["Heat"] as Composite);
			heat.Properties["Count"] = _heatCount;

			// Charges
			//  Charge<N>.Count
			for ( int chargeIdx = 0; chargeIdx < MAX_CHARGES; ++chargeIdx ) {
				var charge = _model["Charge" + (chargeIdx + 1)] as Composite;
				charge.Properties["Count"] = _chargeCount[chargeIdx];


				// Stages
				//  Charge<N>.BoreIn.count
				//  Charge<N>.MeltDown.count
				//  Charge<N>.Refine.count
				for ( int stageIdx = 0; stageIdx < MAX_STAGES; ++stageIdx ) {
					var stage = charge[stages[stageIdx]] as Composite;
					stage.Properties["Count"] = _stageCount[chargeIdx, stageIdx];
				}
			}

			// Steps
			//	Step[<N>].count
			int stepCount = (int)KernelMessageUtils.GetValue(_model, "Steps.@Count");
			for ( int i = 0; i < stepCount; ++i ) {
				var step = ((_model["Steps"] as Composite)[i] as Composite);
				step.Properties["Count"] = _stepsCount[i];
			}

			// Custom
			//  Custom.Count
			var custom = (_model["Custom"] as Composite);
			custom.Properties["Count"] = _customCount;


			// Summations and counters into histograms
			for ( int phaseIdx = 0; phaseIdx < MAX_PHASES; ++phaseIdx ) {

				// Phase index 3 is published under the ExternalError child instead of Phase4.
				string phaseId = "Phase" + (phaseIdx + 1);
				if ( phaseIdx == 3 ) {
					phaseId = "ExternalError";
				}

				//  Heat.Phase1.MeanError
				//  Heat.Phase1.SquareError
				//  Heat.Phase1.SDevError
				//  Heat.Phase1.ZeroCross
				var heatModel = (heat[phaseId] as Collection);
				// The sums are doubles, so the division is floating point and a scope with no
				// samples yields NaN rather than an exception.
				heatModel["MeanError"] = _heatSum[phaseIdx] / ((phaseIdx != 3) ? _heatCount : _heatExternalErrorSamples);
				heatModel["SquareError"] = _heatSum2[phaseIdx] / ((phaseIdx != 3) ? _heatCount : _heatExternalErrorSamples);
				// For phases 1 to 3, a - b*c equals (sum2 - sum²/n)/(n-1); e.g. errors 1 and 3
				// give sum 4, sum2 10 and n 2, so (10 - 8)/1 = 2 and SDevError is about 1.414. The
				// external branch uses sum2/n - mean², which for the same values gives 5 - 4 = 1.
				double a = _heatSum2[phaseIdx] / ((phaseIdx != 3) ? _heatCount - 1 : _heatExternalErrorSamples - 1);
				double b = _heatSum[phaseIdx] / ((phaseIdx != 3) ? _heatCount : _heatExternalErrorSamples);
				double c = _heatSum[phaseIdx] / ((phaseIdx != 3) ? _heatCount - 1 : _heatExternalErrorSamples - 1);
				heatModel["SDevError"] = (phaseIdx != 3) ? Math.Sqrt(a - (b * c)) : Math.Sqrt((_heatSum2[phaseIdx] / _heatExternalErrorSamples) - Math.Pow((_heatSum[phaseIdx] / _heatExternalErrorSamples), 2));
				try {
					// For phases 1 to 3 the crossing total is divided by the number of updates in
					// integer arithmetic, e.g. 7 crossings over 2 updates store 3; with no updates
					// the division throws and the catch leaves the previous value. External
					// crossings are stored as a raw count.
					heatModel["ZeroCrossTimes"] = (phaseIdx != 3) ? _heatZeroCross[phaseIdx] / _heatUpdates : _heatZeroCross[phaseIdx];
				} catch ( DivideByZeroException ) {
				}

				// Charges
				for ( int chargeIdx = 0; chargeIdx < MAX_CHARGES; ++chargeIdx ) {
					int chargeLabel = chargeIdx + 1;
					var charge = _model["Charge" + chargeLabel] as Composite;

					//  Charge<N>.Phase1.MeanError
					//  Charge<N>.Phase1.SquareError
					//  Charge<N>.Phase1.SDevError
					var chargeModel = (charge[phaseId] as Collection);
					// Charges and their stages use the same formulas with their own sums and
					// counts.
					chargeModel["MeanError"] = _chargeSum[phaseIdx, chargeIdx] / ((phaseIdx != 3) ? _chargeCount[chargeIdx] : _chargeExternalErrorSamples[chargeIdx]);
					chargeModel["SquareError"] = _chargeSum2[phaseIdx, chargeIdx] / ((phaseIdx != 3) ? _chargeCount[chargeIdx] : _chargeExternalErrorSamples[chargeIdx]);
					a = _chargeSum2[phaseIdx, chargeIdx] / (((phaseIdx != 3) ? _chargeCount[chargeIdx] : _chargeExternalErrorSamples[chargeIdx]) - 1);
					b = _chargeSum[phaseIdx, chargeIdx] / ((phaseIdx != 3) ? _chargeCount[chargeIdx] : _chargeExternalErrorSamples[chargeIdx]);
					c = _chargeSum[phaseIdx, chargeIdx] / (((phaseIdx != 3) ? _chargeCount[chargeIdx] : _chargeExternalErrorSamples[chargeIdx]) - 1);
					chargeModel["SDevError"] = (phaseIdx != 3) ? Math.Sqrt(a - (b * c)) : Math.Sqrt((_chargeSum2[phaseIdx, chargeIdx] / _chargeExternalErrorSamples[chargeIdx]) - Math.Pow((_chargeSum[phaseIdx, chargeIdx] / _chargeExternalErrorSamples[chargeIdx]), 2));
					
					try {
						//  Charge<N>.Phase1.ZeroCross
						chargeModel["ZeroCrossTimes"] = (phaseIdx != 3) ? _chargeZeroCross[phaseIdx, chargeIdx] / _chargeUpdates[chargeIdx] : _chargeZeroCross[phaseIdx, chargeIdx];
					} catch ( DivideByZeroException ) {
					}

					// Stages
					for ( int stageIdx = 0; stageIdx < MAX_STAGES; ++stageIdx ) {
						var stage = charge[stages[stageIdx]] as Composite;

						//  Charge<N>.BoreIn.Phase1.MeanError
						//  Charge<N>.BoreIn.Phase1.SquareError
						//  Charge<N>.BoreIn.Phase1.SDevError
						var stageModel = (stage[phaseId] as Collection);
						stageModel["MeanError"] = _stageSum[phaseIdx, chargeIdx, stageIdx] / ((phaseIdx != 3) ? _stageCount[chargeIdx, stageIdx] : _stageExternalErrorSamples[chargeIdx, stageIdx]);
						stageModel["SquareError"] = _stageSum2[phaseIdx, chargeIdx, stageIdx] / ((phaseIdx != 3) ? _stageCount[chargeIdx, stageIdx] : _stageExternalErrorSamples[chargeIdx, stageIdx]);
						a = _stageSum2[phaseIdx, chargeIdx, stageIdx] / (((phaseIdx != 3) ? _stageCount[chargeIdx, stageIdx] : _stageExternalErrorSamples[chargeIdx, stageIdx]) - 1);
						b = _stageSum[phaseIdx, chargeIdx, stageIdx] / ((phaseIdx != 3) ? _stageCount[chargeIdx, stageIdx] : _stageExternalErrorSamples[chargeIdx, stageIdx]);
						c = _stageSum[phaseIdx, chargeIdx, stageIdx] / (((phaseIdx != 3) ? _stageCount[chargeIdx, stageIdx] : _stageExternalErrorSamples[chargeIdx, stageIdx]) - 1);
						stageModel["SDevError"] = (phaseIdx != 3) ? Math.Sqrt(a - (b * c)) : Math.Sqrt((_stageSum2[phaseIdx, chargeIdx, stageIdx] / _stageExternalErrorSamples[chargeIdx, stageIdx]) - Math.Pow(_stageSum[phaseIdx, chargeIdx, stageIdx] / _stageExternalErrorSamples[chargeIdx, stageIdx], 2));
						try {
							//  Charge<N>.BoreIn.Phase1.ZeroCross
							stageModel["ZeroCrossTimes"] = (phaseIdx != 3) ? _stageZeroCross[phaseIdx, chargeIdx, stageIdx] / _stageUpdates[chargeIdx, stageIdx] : _stageZeroCross[phaseIdx, chargeIdx, stageIdx];
						} catch ( DivideByZeroException ) {
						}
					} // stages
				} // charges

				// Steps
				stepCount = (int)KernelMessageUtils.GetValue(_model, "Steps.@Count");
				for ( int i = 0; i < stepCount; ++i ) {
					// External figures for a step are only written once that step has an entry in
					// the external sample list, since that list grows only as external samples
					// arrive.
					if ( phaseIdx != 3 || (phaseIdx == 3 && _stepsExternalErrorSamples.Count > i) ) {
						//  Step[<N>].Phase1.MeanError
						//  Step[<N>].Phase1.SquareError
						//  Step[<N>].Phase1.SDevError
						var stepModel = (((_model["Steps"] as Composite)[i] as Composite)[phaseId] as Collection);
						stepModel["MeanError"] = _stepsSum[phaseIdx][i] / ((phaseIdx != 3) ? _stepsCount[i] : _stepsExternalErrorSamples[i]);
						stepModel["SquareError"] = _stepsSum2[phaseIdx][i] / ((phaseIdx != 3) ? _stepsCount[i] : _stepsExternalErrorSamples[i]);
						a = _stepsSum2[phaseIdx][i] / (((phaseIdx != 3) ? _stepsCount[i] : _stepsExternalErrorSamples[i]) - 1);
						b = _stepsSum[phaseIdx][i] / ((phaseIdx != 3) ? _stepsCount[i] : _stepsExternalErrorSamples[i]);
						c = _stepsSum[phaseIdx][i] / (((phaseIdx != 3) ? _stepsCount[i] : _stepsExternalErrorSamples[i]) - 1);
						stepModel["SDevError"] = (phaseIdx != 3) ? Math.Sqrt(a - (b * c)) : Math.Sqrt((_stepsSum2[phaseIdx][i] / _stepsExternalErrorSamples[i]) - Math.Pow((_stepsSum[phaseIdx][i] / _stepsExternalErrorSamples[i]), 2));
						try {
							//  Step[<N>].Phase1.ZeroCross
							stepModel["ZeroCrossTimes"] = (phaseIdx != 3) ? _stepsZeroCross[phaseIdx][i] / _stepsUpdates[i] : _stepsZeroCross[phaseIdx][i];
						} catch ( DivideByZeroException ) {
						}
					} // if
				} // steps

				// Custom
				//  Custom.Phase1.MeanError
				//  Custom.Phase1.SquareError
				//  Custom.Phase1.SDevError
				var customModel = (custom[phaseId] as Collection);
				// The custom window uses the same formulas, with the counts that ResetCustom can
				// zero independently.
				customModel["MeanError"] = _customSum[phaseIdx] / ((phaseIdx != 3) ? _customCount : _customExternalErrorSamples);
				customModel["SquareError"] = _customSum2[phaseIdx] / ((phaseIdx != 3) ? _customCount : _customExternalErrorSamples);
				a = _customSum2[phaseIdx] / (((phaseIdx != 3) ? _customCount : _customExternalErrorSamples) - 1);
				b = _customSum[phaseIdx] / ((phaseIdx != 3) ? _customCount : _customExternalErrorSamples);
				c = _customSum[phaseIdx] / (((phaseIdx != 3) ? _customCount : _customExternalErrorSamples) - 1);
				customModel["SDevError"] = (phaseIdx != 3) ? Math.Sqrt(a - (b * c)) : Math.Sqrt((_customSum2[phaseIdx] / _customExternalErrorSamples) - Math.Pow((_customSum[phaseIdx] / _customExternalErrorSamples), 2));
				try {
					//  Custom.Phase1.ZeroCross
					customModel["ZeroCrossTimes"] = (phaseIdx != 3) ? _customZeroCross[phaseIdx] / _customUpdates : _customZeroCross[phaseIdx];
				} catch ( DivideByZeroException ) {
				}

            } // for each Phase
        } // PerformCalculations
	}
}
