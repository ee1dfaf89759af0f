/*
 * Describes one alarm or limit condition on a variable: a comparison operator string, one or two
 * threshold values, and, for three-phase variables, either a selected phase or a flag for
 * combining the per-phase readings. Evaluate(double) applies the operator to a single value.
 * Evaluate(params double[]) reduces several readings according to the flag and then calls the
 * single-value version. ToString builds a readable label from the same fields and localized
 * resource strings. GetSerieName picks one or all entries of VariablePaths based on ThreePhase and
 * Phase.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace SelviVex.Widgets.Data
{
    /// <summary>
    /// Alarm and limit common condition description (base)
    /// </summary>
    public class ConditionDesc
    {
        private string _variable = string.Empty,
                       _variableName = string.Empty;
        private List<string> _variablePaths = new List<string>();

        /// <summary>
        /// Display labels for phases 1 to 3. ToString indexes this array with Phase - 1.
        /// </summary>
        private string[] _phasesName = new string[] { "Ph1", "Ph2", "Ph3" };
        private bool _threePhase;
        /// <summary>
        /// 0 means no single phase is selected; 1 to 3 pick a phase in ToString and GetSerieName.
        /// </summary>
        private int _phase;

        private string _condition = string.Empty;

        private double _value1;
        private double _value2;

        /// <summary>
        /// None makes multi-value evaluation look only at the first value.
        /// </summary>
        private ConditionFlag _flag = ConditionFlag.None;

        public string Variable
        {
            get { return _variable; }
            set { _variable = value; }
        }

        public string VariableName
        {
            get { return _variableName; }
            set { _variableName = value; }
        }

        public List<string> VariablePaths
        {
            get { return _variablePaths; }
            set { _variablePaths = value; }
        }

        public bool ThreePhase
        {
            get { return _threePhase; }
            set { _threePhase = value; }
        }

        public int Phase
        {
            get { return _phase; }
            set { _phase = value; }
        }

        /// <summary>
        /// One of following: &lt;, &lt;=, =, ==, &gt;=, &gt;, &lt;&gt;, !=, btwn
        /// </summary>
        public string Condition
        {
            get { return _condition; }
            set { _condition = value; }
        }

        public double Value1
        {
            get { return _value1; }
            set { _value1 = value; }
        }

        public double Value2
        {
            get { return _value2; }
            set { _value2 = value; }
        }

        /// <summary>
        /// Condition AVG | Any | All | None
        /// </summary>
        public ConditionFlag Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        public string[] PhasesName
        {
            get { return _phasesName; }
            set { _phasesName = value; }
        }


        /// <summary>
        /// Integer-backed so the values are stable, and the enum names also serve as resource keys
        /// in ToString.
        /// </summary>
        public enum ConditionFlag : int
        {
            None = 0,
            /// <summary>
            /// Compare (v1,v2,v3) by Avg
            /// </summary>
            Avg = 1,
            /// <summary>
            /// At least one is in range
            /// </summary>
            Any = 2,
            /// <summary>
            /// All values in range
            /// </summary>
            All = 3
        }


        public ConditionDesc() { }


        /// <summary>
        /// Builds "name [tag] condition". For example, VariableName "U", ThreePhase true, Flag
        /// None, Phase 2, Condition "&gt;=" and Value1 230 gives "U [Ph2] &gt;= 230". A non-None
        /// flag takes priority over Phase, and Phase 0 adds no bracket.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder(string.Empty);
            sb.Append(_variableName + " ");

            if (_threePhase)
            {
                if (_flag != ConditionFlag.None)
                {
                    System.Resources.ResourceManager rm = SelviVex.Widgets.Properties.Resources.ResourceManager;
                    // Looks up the flag's enum name, such as "Avg", as a resource key in the
                    // resource culture.
                    sb.Append("[" + rm.GetString(_flag.ToString(), SelviVex.Widgets.Properties.Resources.Culture) + "] ");
                }
                else if (_phase != 0)
                {
                    // Phase must be 1 to PhasesName.Length here, or the index throws.
                    sb.Append("[" + _phasesName[_phase - 1] + "] ");
                }
            }

            // The between form prints both values in the order stored, even though Evaluate sorts
            // them.
            if (_condition == "btwn")
            {
                sb.Append(SelviVex.Widgets.Properties.Resources.Between + " " + _value1 +
                    " " + SelviVex.Widgets.Properties.Resources.And.ToLower() + " " + _value2);
            }
            else
            {
                sb.Append(_condition + " " + _value1);
            }


            return sb.ToString();
        }

        /// <summary>
        /// Returns false for any operator string not listed, including an empty Condition. Equality
        /// tests use exact double comparison.
        /// </summary>
        public bool Evaluate(double value)
        {
            switch (_condition)
            {
                case ("<"): return value < _value1;
                case ("<="): return value <= _value1;
                case (">"): return value > _value1;
                case (">="): return value >= _value1;
                case ("="):
                case ("=="):
                    return value == _value1;
                case ("!="):
                case ("<>"):
                    return (value == _value1) == false;
                case ("btwn"):
                    // The range is inclusive and order-independent. For example, Value1 10, Value2
                    // 5 and value 7 give v1 5 and v2 10, which is true.
                    double v1 = Math.Min(_value1, _value2), v2 = Math.Max(_value1, _value2);

                    if (value >= v1 && value <= v2)
                        return true;

                    break;
            }

            return false;
        }

        /// <summary>
        /// A null or empty array throws. Avg compares the mean, for example readings 1, 2 and 6
        /// compare as 3. Any stops at the first match, All stops at the first miss, and None uses
        /// only values[0].
        /// </summary>
        public bool Evaluate(params double[] values)
        {
            if (values == null || values.Length <= 0)
                throw new ArgumentNullException();

            switch (_flag)
            {
                case ConditionFlag.Avg:
                    double value = 0;
                    for (int i = 0; i < values.Length; i++) value += values[i];
                    value /= values.Length;
                    return Evaluate(value);
                case ConditionFlag.Any:
                    for (int i = 0; i < values.Length; i++) if (Evaluate(values[i])) return true;
                    return false;
                case ConditionFlag.All:
                    for (int i = 0; i < values.Length; i++) if (Evaluate(values[i]) == false) return false;
                    return true;
                default:
                    return Evaluate(values[0]);
            }
        }

        /// <summary>
        /// Three-phase with Phase 1 to 3 returns that phase's path. Phase 0 joins all paths with
        /// semicolons, so a, b and c become "a;b;c". Any other phase returns an empty string. A
        /// single-phase condition returns the first path. An empty VariablePaths list throws in
        /// every branch that indexes it.
        /// </summary>
        public string GetSerieName()
        {
            string sn = string.Empty;

            if (this.ThreePhase == true)
            {
                switch (Phase)
                {
                    case 1:
                    case 2:
                    case 3:
                        sn = VariablePaths[Phase - 1];
                        break;
                    case 0:
                        string b = VariablePaths[0];
                        for (int j = 1; j < VariablePaths.Count; j++)
                        {
                            b += ";";
                            b += VariablePaths[j];
                        }
                        sn = b;
                        break;
                }
            }
            else
            {
                sn = VariablePaths[0];
            }

            return sn;
        }
    }
}
