/*
 * Rewrites plain math text typed with names such as sinx, sqrt or pi into LaTeX commands. ToTeX
 * runs a fixed chain of string replacements, then collapses doubled backslashes. It then calls
 * InsertBrace for the first sin, cos and tan, wrapping a following run of letters and digits in
 * braces.
 */
using System;

namespace SylaRex
{
    public class StrToTeX
    {
        /// <summary>
        /// Every Replace works on the output of the previous one, so reordering changes results:
        /// "sqrt" runs before "sqrtx", and the later "sqrtx" pattern then also matches inside
        /// "\\sqrtx"; the line after it takes the doubled backslash before "sqrt{x}" back to one.
        /// </summary>
        public string ToTeX(string str)
        {
            // Every capital U in the input becomes \cup, wherever it appears.
            str = str.Replace("U", "\\cup");
            str = str.Replace("π", "\\pi");
            str = str.Replace("pi", "\\pi");
            str = str.Replace("∞", "\\infty");
            str = str.Replace("-∞", "-\\infty");
            str = str.Replace("asinx", "\\sin^{-1}{x}");
            str = str.Replace("atanx", "\\tan^{-1}{x}");
            str = str.Replace("sinx", "\\sin{x}");
            // This also matches inside the "\sin{x}" just produced, doubling its backslash.
            // Example: "sinx" becomes "\sin{x}", then "\\sin{x}" here, and the final backslash
            // collapse returns it to "\sin{x}".
            str = str.Replace("sin{x}", "\\sin{x}");
            str = str.Replace("sin^{2}x", "\\sin^{2}{x}");
            str = str.Replace("cosx", "\\cos{x}");
            str = str.Replace("cos{x}", "\\cos{x}");
            str = str.Replace("tanx", "\\tan{x}");
            str = str.Replace("tan{x}", "\\tan{x}");
            str = str.Replace("secx", "\\sec{x}");
            str = str.Replace("sec{x}", "\\sec{x}");
            str = str.Replace("cscx", "\\csc{x}");
            str = str.Replace("csc{x}", "\\csc{x}");
            str = str.Replace("cotx", "\\cot{x}");
            str = str.Replace("cot{x}", "\\cot{x}");
            str = str.Replace("intx", "\\int{x}");
            str = str.Replace("int{x}", "\\int{x}");
            str = str.Replace("sqrt", "\\sqrt");
            str = str.Replace("sqrtx", "\\sqrt{x}");
            str = str.Replace("\\\\sqrt{x}", "\\sqrt{x}");
            str = str.Replace("logx", "\\log{x}");
            str = str.Replace("log{x}", "\\log{x}");
            str = str.Replace("siny", "\\sin{y}");
            str = str.Replace("cosy", "\\cos{y}");
            str = str.Replace("tany", "\\tan{y}");
            str = str.Replace("secy", "\\sec{y}");
            str = str.Replace("cscy", "\\csc{y}");
            str = str.Replace("coty", "\\cot{y}");
            str = str.Replace("inty", "\\int{y}");
            str = str.Replace("sqrty", "\\sqrt{y}");
            // Collapses every doubled backslash, whether made by the overlapping replacements
            // above or present in the input.
            str = str.Replace("\\\\", "\\");

            // Only the first occurrence of each name is checked, and no backslash is added; e.g.
            // "cos3a" becomes "cos{3a}", while a name followed by "{" is left as is.
            if (str.IndexOf("sin") >= 0)
            {
                int idx = str.IndexOf("sin");
                str = InsertBrace(str, idx);
            }

            if (str.IndexOf("cos") >= 0)
            {
                int idx = str.IndexOf("cos");
                str = InsertBrace(str, idx);
            }
            if (str.IndexOf("tan") >= 0)
            {
                int idx = str.IndexOf("tan");
                str = InsertBrace(str, idx);
            }

            return str;
        }
        /// <summary>
        /// idx must point at a three-letter name; the name's length is fixed at 3 in the offsets
        /// below.
        /// </summary>
        private string InsertBrace(string str, int idx)
        {
            // Nothing changes unless a letter or digit directly follows the name.
            if (idx + 3 < str.Length && char.IsLetterOrDigit(str.Substring(idx + 3, 1), 0))
            {
                str = str.Insert(idx + 3, "{");
                idx = idx + 4;
                // Scans past the run of letters and digits that now sits after the inserted "{".
                while (idx < str.Length && char.IsLetterOrDigit(str.Substring(idx, 1), 0))
                {
                    idx++;
                }
                // When the run reaches the end of the string, the closing brace is appended.
                if (idx == str.Length)
                {
                    str = str.Substring(0, idx) + "}";
                }
                else
                {
                    str = str.Insert(idx, "}");
                }
            }
            return str;
        }
    }
}
