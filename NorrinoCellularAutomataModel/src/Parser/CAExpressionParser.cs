using System;
using System.Text.RegularExpressions;
using Norrino.CellularAutomata.Model;

namespace Norrino.CellularAutomata.Parser
{
    /// <summary>
    /// Parses a custom rule: one call of max(, min( or mid( closed by ), whose arguments, separated
    /// by white space, are cell offsets (dx,dy) or nested calls. Bad text throws a FormatException
    /// that says what is wrong.
    /// </summary>
    public class CAExpressionParser
    {
        private static readonly Regex offsetPattern = new Regex(@"\G\(\s*(-?\d+)\s*,\s*(-?\d+)\s*\)");
        private string text;
        private int pos;

        public CARule parse(string text)
        {
            this.text = text;
            pos = 0;
            SkipWhiteSpace();
            if (pos == text.Length)
                throw new FormatException("The rule is empty.");
            CARule rule = ParseCall();
            SkipWhiteSpace();
            if (pos < text.Length)
                throw Error("Unexpected text after the rule's last ')'", pos);
            return rule;
        }

        private CARule ParseCall()
        {
            int start = pos;
            while (pos < text.Length && char.IsLetter(text[pos]))
                pos++;
            string name = text.Substring(start, pos - start);
            if (name != "max" && name != "min" && name != "mid")
                throw Error("Unknown function '" + name + "', expected max(, min( or mid(", start);
            if (pos == text.Length || text[pos] != '(')
                throw Error("Expected '(' after " + name, pos);
            pos++;
            CARule rule = new CARule { function = name };
            while (true)
            {
                SkipWhiteSpace();
                if (pos == text.Length)
                    throw Error("Missing ')' to close " + name + "(", start);
                if (text[pos] == ')')
                    break;
                rule.arguments.Add(text[pos] == '(' ? ParseOffset() : ParseCall());
            }
            pos++;
            if (rule.arguments.Count == 0)
                throw Error(name + "() has no arguments", start);
            return rule;
        }

        private CARule ParseOffset()
        {
            Match m = offsetPattern.Match(text, pos);
            if (!m.Success)
                throw Error("Malformed offset, expected (dx,dy)", pos);
            pos += m.Length;
            return new CARule { dx = int.Parse(m.Groups[1].Value), dy = int.Parse(m.Groups[2].Value) };
        }

        private void SkipWhiteSpace()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
                pos++;
        }

        private FormatException Error(string message, int position)
        {
            return new FormatException(message + " at position " + position + ".");
        }
    }
}
