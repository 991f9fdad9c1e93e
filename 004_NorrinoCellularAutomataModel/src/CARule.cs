using System.Collections.Generic;
using System.Linq;

namespace Norrino.CellularAutomata.Model
{
    /// <summary>
    /// A custom rule as CAExpressionParser builds it: a cell offset (dx,dy) when function is null,
    /// else a call of max, min or mid on its arguments.
    /// </summary>
    public class CARule
    {
        public string function;
        public int dx;
        public int dy;
        public List<CARule> arguments = new List<CARule>();

        public int GetValue(CAField field, int x, int y)
        {
            if (function == null)
                return field.Get(x + dx, y + dy);
            List<int> values = arguments.Select(a => a.GetValue(field, x, y)).OrderBy(v => v).ToList();
            if (function == "min")
                return values[0];
            if (function == "max")
                return values[values.Count - 1];
            // mid: the median, and of an even count the upper of the two middle values
            return values[values.Count / 2];
        }
    }
}
