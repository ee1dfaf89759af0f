using System;
using System.Globalization;

namespace SelviVex.Data.Entities.Charting
{
    /// <summary>
    /// A filter condition on the series named by Path: a value passes when it compares to the
    /// limit with the operator (&lt;, &lt;=, &gt;, &gt;=, ==, !=). Its text is its identity in a
    /// FilteredSerieTracker.
    /// </summary>
    public class ConditionDescription
    {
        private readonly string _path;
        private readonly string _operator;
        private readonly double _limit;

        public ConditionDescription(string path, string op, double limit)
        {
            switch (op)
            {
                case "<": case "<=": case ">": case ">=": case "==": case "!=":
                    break;
                default:
                    throw new ArgumentException("Unknown operator: " + op, "op");
            }

            _path = path;
            _operator = op;
            _limit = limit;
        }

        public string Path
        {
            get { return _path; }
        }

        public bool Evaluate(double value)
        {
            switch (_operator)
            {
                case "<": return value < _limit;
                case "<=": return value <= _limit;
                case ">": return value > _limit;
                case ">=": return value >= _limit;
                case "==": return value == _limit;
                default: return value != _limit;
            }
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} {1} {2}", _path, _operator, _limit);
        }
    }
}
