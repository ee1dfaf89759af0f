/*
 * A filter rule: a comparison against one or two threshold values, plus a flag that decides how
 * several input values are combined. The single-value Evaluate applies the comparison. The array
 * overload first reduces the values (Sum, Avg) or tests them one by one (Any, All), then uses the
 * single-value check. Name and Variables are stored alongside the rule but play no part in
 * evaluation.
 */
using System;
using System.Collections.Generic;

using System.Text;

namespace CommonUtilities.Misc {
    public class FilterCondition {
        /// <summary>
        /// Every type except BTWN compares the input with Value1 only. BTWN uses both values as an
        /// inclusive range.
        /// </summary>
        public enum ConditionType {
            LT, LE, GT, GE, EQ, NE, BTWN
        }

        /// <summary>
        /// None, the default for _flag, tests only the first of several values.
        /// </summary>
        public enum ConditionFlag {
            None, Avg, Any, All, Sum
        }

        private string _name = string.Empty;
        private List<string> _variables = new List<string>();
        private ConditionType _condition = ConditionType.EQ;
        private double _value1;
        private double _value2;
        private ConditionFlag _flag;

        /// <summary>
        /// The variable names are copied into the internal list.
        /// </summary>
        public FilterCondition(
            string name,
            ConditionType condition,
            ConditionFlag flag,
            double value1,
            double value2,
            params string[] variables
           ) {
            _name = name;
            _condition = condition;
            _flag = flag;
            _value1 = value1;
            _value2 = value2;
            _variables.AddRange(variables);
        }

        /// <summary>
        /// Value2 is set to 0, which matters only for BTWN. For example, BTWN with value1 5 accepts
        /// 0 through 5.
        /// </summary>
        public FilterCondition(
            string name,
            ConditionType condition,
            ConditionFlag flag,
            double value1,
            params string[] variables)
            : this(name, condition, flag, value1, 0, variables) {
        }


        public string Name {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// The getter returns a new array, and the setter copies its input, so callers never share
        /// the internal list.
        /// </summary>
        public string[] Variables {
            get { return _variables.ToArray(); }
            set { _variables = new List<string>(value); }
        }

        public ConditionType Condition {
            get { return _condition; }
            set { _condition = value; }
        }

        public double Value1 {
            get { return _value1; }
            set { _value1 = value; }
        }

        public double Value2 {
            get { return _value2; }
            set { _value2 = value; }
        }

        public ConditionFlag Flag {
            get { return _flag; }
            set { _flag = value; }
        }

        /// <summary> Evaluates conditions result for one value.</summary>
        public bool Evaluate(
            double value) {
            switch (_condition) {
                case ConditionType.LT: return value < _value1;
                case ConditionType.LE: return value <= _value1;
                case ConditionType.GT: return value > _value1;
                case ConditionType.GE: return value >= _value1;
                // EQ and NE compare doubles exactly, with no tolerance.
                case ConditionType.EQ: return value == _value1;
                case ConditionType.NE: return value != _value1;
                case ConditionType.BTWN:
                    // Min and Max make the bound order irrelevant. For example, Value1 10 and
                    // Value2 2 accept 2 through 10.
                    double first = Math.Min(_value1, _value2);
                    double second = Math.Max(_value1, _value2);
                    return ((value >= first) && (value <= second));
                // Reached only by an enum value outside the declared members, and gives false.
                default: return false;
            }
        }

        public bool Evaluate(
            params double[] values) {

            // A null array and an empty array both throw ArgumentNullException.
            if ((values == null) || (values.Length <= 0)) {
                throw new ArgumentNullException();
            }

            switch (_flag) {
                // For example, values 1, 2, 3 with GT 5 give a sum of 6, so the result is true.
                case ConditionFlag.Sum: {
                        double sum = 0;
                        for (int i = 0; i < values.Length; i++) {
                            sum += values[i];
                        }

                        return Evaluate(sum);
                    }
                // The same values 1, 2, 3 average to 2, so GT 5 is false.
                case ConditionFlag.Avg: {
                        double avg = 0;
                        for (int i = 0; i < values.Length; i++) {
                            avg += values[i];
                        }

                        avg = avg / values.Length;
                        return Evaluate(avg);
                    }
                // Returns true at the first value that passes, without testing the rest.
                case ConditionFlag.Any: {
                        for (int i = 0; i < values.Length; i++) {
                            if (Evaluate(values[i]))
                                return true;
                        }

                        return false;
                    }
                // Returns false at the first value that fails, without testing the rest.
                case ConditionFlag.All: {
                        for (int i = 0; i < values.Length; i++) {
                            if (!Evaluate(values[i]))
                                return false;
                        }

                        return true;
                    }
                default: {
                        // Only values[0] is tested, and the remaining values are ignored.
                        return Evaluate(values[0]);
                    }
            }
        }

        /// <summary>
        /// Returns the name followed by a space; the condition and its values are not included.
        /// </summary>
        public override string ToString() {
            StringBuilder str = new StringBuilder(string.Empty);
            str.Append(_name + " ");
            return str.ToString();
        }
    }
}
