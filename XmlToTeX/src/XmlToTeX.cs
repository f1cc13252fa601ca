using System;
using SylaRex;

namespace XmlToTeX
{
    public class XmlToTeX
    {
        public string Convert(string str)
        {
            str = str.Replace("<?xml version=\"1.0\" encoding=\"utf-16\"?>", "");
            str = str.Replace("<mrow>", "{");
            str = str.Replace("</mrow>", "}");
            // Newlines are removed here so that adjacent tags and braces become contiguous for the
            // later patterns.
            str = str.Replace(Environment.NewLine, "");
            str = str.Replace("<msqrt>", "\\sqrt{");
            str = str.Replace("<mn>", "");
            str = str.Replace("</mn>", "");
            str = str.Replace("</msqrt>", "}");
            str = str.Replace("<msup>", "^{");
            str = str.Replace("</msup>", "}");
            str = str.Replace("<mi>", "");
            str = str.Replace("</mi>", "");
            str = str.Replace("<mo>", "");
            str = str.Replace("</mo>", "");
            str = str.Replace("<math>", "");
            str = str.Replace("</math>", "");
            str = str.Replace("<mfrac>", "\\frac");
            str = str.Replace("</mfrac>", "");
            // Spaces are removed before any pattern matching so that sequences such as "^{)" and
            // "^{{tan}{-1}}" match. The symbol replacements below add trailing spaces after TeX
            // commands, so they must run after this line.
            str = str.Replace(" ", "");
            //\tan^{-1}
            if (str.IndexOf("^{{tan}{-1}}") >= 0)
            {
                // The inverse trig forms are rewritten before the general power pass. Otherwise
                // that pass would see "^{" and try to move its contents.
                str = str.Replace("^{{tan}{-1}}", "tan^{-1}");
            }
            if (str.IndexOf("^{{sin}{-1}}") >= 0)
            {
                str = str.Replace("^{{sin}{-1}}", "sin^{-1}");
            }
            if (str.IndexOf("^{{cos}{-1}}") >= 0)
            {
                str = str.Replace("^{{cos}{-1}}", "cos^{-1}");
            }

            if (str.IndexOf("^{") >= 0) // power exists
            {
                // move the the number or the character in the power in the stack 
                // to a position right next to the character that is being powered.
                // e.g. convert "x^{{2}}" into "x^{2}"
                int i = str.IndexOf("^{");
                while (i < str.Length)
                {
                    if (str.Substring(i).IndexOf("^{") >= 0)
                    {
                        int npos = str.Substring(i).IndexOf("^{");
                        // This reads the single character right after "^{" in the remainder of the
                        // string.
                        if (char.IsNumber(str.Substring(i).Substring(npos + 2, 1),0))//next after ^{ is a number
                        {
                            int num = int.Parse(str.Substring(i).Substring(npos + 2, 1));
                            // Only this power is rewritten, and only one character moves, so for
                            // "^{12" the result is "1^{2".
                            str = str.Substring(0, i + npos) + num.ToString() + "^{" + str.Substring(i + npos + 3);
                            // Together with the i++ below, this moves past the four rewritten
                            // characters of the match.
                            i += npos + 3;
                        }
                        else if (char.IsLetter(str.Substring(i).Substring(npos + 2, 1), 0))//next after ^{ is a letter
                        {
                            string _char = str.Substring(i).Substring(npos + 2, 1);
                            str = str.Substring(0, i + npos) + _char + "^{" + str.Substring(i + npos + 3);
                            i += npos + 3;
                        }
                        else//next after ^{ is an operator
                        {
                            // A brace or operator follows "^{", so it is left in place.
                            i += 3;
                        }
                    }
                    i++;
                }
            }
            // deals with a particular case: a ")" as the base of a power comes out as "^{)2}", so
            // move it in front; done after the power pass, which would otherwise move the 2 too
            str = str.Replace("^{)", ")^{");
            str = str.Replace("±", "\\pm");
            str = str.Replace("∫", "\\int ");
            str = str.Replace("Σ", "\\sum ");
            str = str.Replace("π", "\\pi ");
            str = str.Replace("α", "\\alpha ");
            str = str.Replace("Β", "\\beta ");
            str = str.Replace("γ", "\\gamma ");
            StrToTeX tp = new StrToTeX();
            // The tidier receives TeX text with spaces only after the symbol commands.
            str = tp.ToTeX(str);
            return str;
        }
    } 
}
