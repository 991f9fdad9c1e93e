using System;
using System.Collections.Generic;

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
            int[] values = new int[arguments.Count];
            for (int i = 0; i < values.Length; i++)
                values[i] = arguments[i].GetValue(field, x, y);
            Array.Sort(values);
            if (function == "min")
                return values[0];
            if (function == "max")
                return values[values.Length - 1];
            // mid: the median, and of an even count the upper of the two middle values
            return values[values.Length / 2];
        }
    }
}
