/*
 * Turns calculator input written as TeX-like text into expressions that an EvaluateEqn object
 * evaluates against a Hashtable of variable values. It also computes sums, definite integrals,
 * limits, derivative bodies and integer matrix operations from that text. insertAst makes implied
 * products explicit and runs first in Sigma, DefiniteInt, LimitFct, CoeffOfDerivative and Pars;
 * each of the first four rewrites only the first "sum", "int", "lim" or "d/dx" it finds. Pars
 * rewrites functions, fractions, powers and constants into evaluator syntax and runs inside
 * Integrate and EvalEqn before each evaluation, so the limit and differentiation helpers all rest
 * on it. Matrices arrive as text with "&" between entries and "@" between rows, and most matrix
 * methods first reset the shared fields xrow and xmateqn.
 */
namespace SylaRex
{
    using System;
    using System.Collections;

    public class SylaRex
    {
        /// <summary>
        /// Lower bound of the sum that Sigma expands, parsed from the digits of the first brace
        /// group after "sum". It stays on the instance between calls.
        /// </summary>
        private int indexb;
        /// <summary>
        /// Upper bound of the sum, parsed from the digits of the second brace group; Sigma's loop
        /// runs k from indexb to indexe inclusive.
        /// </summary>
        private int indexe;
        /// <summary>
        /// Ten slots that charPoly, cofactor, determinant, charEqn and eliminate set back to null
        /// before they parse a matrix.
        /// </summary>
        private string[] xrow = new string[10];
        /// <summary>
        /// Set back to null by the same matrix methods that clear xrow.
        /// </summary>
        private string xmateqn = null;
        private string xmatR = null;

        /// <summary>
        /// 必要な箇所に*を挿入する
        /// </summary>
        public string insertAst(string str)
        {

            // Spaces, backslashes and dollar signs are removed first, so the checks below see
            // tokens side by side; "2 x" becomes "2x" and then "2*x".
            str = str.Replace(" ", "");
            str = str.Replace("\\", "");
            str = str.Replace("$", "");

            // Each Insert lengthens str and the bound is read again on every pass, so the scan
            // goes on past the new "*". For "3xy", i=0 gives "3*xy", i=1 sees "*" and matches
            // nothing, and i=2 gives "3*x*y".
            for (int i = 0; i < str.Length-1; i++)
            {
                // The rules: a digit before x, y, M, k or i; x before M, y or "pi" (the length
                // test keeps the two-character Substring inside the string); i before x or y; ")"
                // before M. char.IsNumber accepts any Unicode numeric character.
                if ((char.IsNumber(str.Substring(i, 1), 0)) &&
                    ((str.Substring(i + 1, 1) == "x") ||
                     (str.Substring(i + 1, 1) == "y") ||
                     (str.Substring(i + 1, 1) == "M") ||
                     (str.Substring(i + 1, 1) == "k") ||
                     (str.Substring(i + 1, 1) == "i")))
                    str = str.Insert(i + 1, "*");
                else if ((str.Substring(i, 1) == "x") &&
                    ((str.Substring(i + 1, 1) == "M") ||
                     (str.Substring(i + 1, 1) == "y") ||
                     (str.Length >= i + 3) && (str.Substring(i + 1, 2) == "pi")))
                    str = str.Insert(i + 1, "*");
                else if ((str.Substring(i, 1) == "i") &&
                    ((str.Substring(i + 1, 1) == "x") ||
                     (str.Substring(i + 1, 1) == "y")))
                    str = str.Insert(i + 1, "*");
                else if ((str.Substring(i, 1) == ")") && (str.Substring(i + 1, 1) == "M"))
                    str = str.Insert(i + 1, "*");

            }

            return str;
        }

        /// <summary>
        /// シグマ記号を計算可能に変換する
        /// </summary>
        /// <param name="str">digging string</param>
        /// <return>計算可能な文字列</return>
        public string Sigma(string str)
        {
            // insertAst runs before any k is replaced by a number. Without it "2k" with k=3 would
            // become "23" rather than "2*3".
            str = insertAst(str);

            //\ \ 文字列削除
            if (str.IndexOf("sum") >= 0)
            {
                str = str.Replace(" ", "");
                str = str.Replace("\\", "");


                // sum_idx marks where the expansion is spliced back in; idx is the moving scan
                // position.
                int sum_idx = str.IndexOf("sum");
                int idx = str.IndexOf("sum");
                int left_bracket = 0;
                int right_bracket = 0;
                string insert_index_begin = "";
                string insert_index_end = "";
                string str_bottom = "";


                // Brace counting reads the bounds. Digits in the first group (one "{" seen, no
                // "}") form the lower bound, and digits in the second group form the upper bound.
                // Only digit characters are collected, so "k=" is skipped and "sum_{k=1}^{10}"
                // gives 1 and 10.
                while (idx < str.Length)
                {
                    str_bottom = str.Substring(idx, 1);

                    if (str_bottom.IndexOf("{") >= 0){
                        left_bracket++;
                    }
                    else if (str_bottom.IndexOf("}") >= 0){
                        right_bracket++;
                    }
                    else if (left_bracket == 1 && right_bracket == 0 &&
                             char.IsNumber(str_bottom, 0)){

                        insert_index_begin += str_bottom;
                    }
                    else if (left_bracket == 2 && right_bracket == 1 &&
                             char.IsNumber(str_bottom, 0))
                    {
                        insert_index_end+= str_bottom;
                    }
                    else if (right_bracket == 2)
                    {
                        // Reached at the first character after the second "}"; int.Parse throws
                        // FormatException if a group held no digits.
                        indexb = int.Parse(insert_index_begin);
                        indexe = int.Parse(insert_index_end);
                        // str_bottom now holds everything after the bounds, from which the summand
                        // is cut below.
                        str_bottom = str.Substring(idx);
                        break;
                    }
                    idx++;
                }

                // The summand ends at the ")" that closes a parenthesis group, at the first "+" or
                // "-" outside parentheses, or at the end of the text. sigma_tmp keeps what
                // follows. "(k+1)+3" gives summand "(k+1)" and rest "+3"; "k*2-1" gives "k*2" and
                // "-1"; "k^2" gives "k^2" and an empty rest.
                string sigma_tmp = str_bottom;
                int tmp_left = 0,
                    tmp_idx = 0;

                while (tmp_idx < sigma_tmp.Length)
                {
      
                    if (sigma_tmp.Substring(tmp_idx, 1) == "(")
                        tmp_left++;
                    else if (sigma_tmp.Substring(tmp_idx, 1) == ")")
                    {
                        tmp_left--;
                        if (tmp_left == 0)
                        {
                            str_bottom = str_bottom.Substring(0, tmp_idx + 1);
                            sigma_tmp = sigma_tmp.Substring(tmp_idx + 1);
                            break;
                        }
                    }
                    else if (tmp_left == 0 &&
                             (sigma_tmp.Substring(tmp_idx, 1) == "+" ||
                              sigma_tmp.Substring(tmp_idx, 1) == "-"))
                    {
                        str_bottom = str_bottom.Substring(0, tmp_idx);
                        sigma_tmp = sigma_tmp.Substring(tmp_idx);
                        break;
                    }
                    else if (tmp_idx == sigma_tmp.Length - 1)
                    {
                        str_bottom = str_bottom.Substring(0, tmp_idx + 1);
                        sigma_tmp = sigma_tmp.Substring(tmp_idx + 1);
                        break;
                    }
                    tmp_idx++;
                }

                // Each value of k is written into a copy of the summand, and the copies are joined
                // with "+". Every letter k in the summand is replaced.
                string res = "";

                // When indexb is greater than indexe the loop never runs and str comes back with
                // "sum" still in it.
                for (int k = indexb; k <= indexe; k++)
                {
                    if (k != indexe)
                    {
                        if (str_bottom.IndexOf("k") >= 0)
                            res += str_bottom.Replace("k", k.ToString()) + "+";
                        else
                            res += str_bottom + "+";
                    }
                    else
                    {
                        if (str_bottom.IndexOf("k") >= 0){
                            res += str_bottom.Replace("k", indexe.ToString());
                            // The splice is made only on the last value. "sum_{k=1}^{3}k^2+1"
                            // becomes "(1^2+2^2+3^2)+1", with the text before "sum" kept.
                            str = str.Substring(0, sum_idx) + "(" + res + ")" + sigma_tmp;
                        }
                        else
                        {
                            res += str_bottom;
                            str = str.Substring(0, sum_idx) + "(" + res + ")" + sigma_tmp;
                        }
                    }
                }                    
            }
            return str;
        }

        /// <summary>
        /// 定積分をシンプソン則で近似する
        /// </summary>
        /// <param name="sstr">計算式</param>
        /// <param name="beginxValue">積分区間</param>
        /// <param name="endxValue">積分区間</param>
        /// <returns>定積分値</returns>
        public double Integrate(string sstr, double beginxValue, double endxValue)
        {
            
            // Equal limits return 0 before any parsing or evaluation.
            if (beginxValue == endxValue)
            {
                return 0;
            }

            // The integrand is converted to evaluator syntax once here, not again for each sample.
            sstr = this.Pars(sstr);

            //Create EvaluateEqn object instance
            EvaluateEqn obj = new EvaluateEqn();
            // 100 subintervals, an even count as Simpson's rule needs. When endxValue is below
            // beginxValue, delta is negative and the result changes sign.
            double delta = (endxValue - beginxValue) / 100;
            double evenSum = 0, oddSum = 0;

            double firstValue;
            double lastValue;

            // Only indices 0 to 100 are written.
            double[] x = new double[300];
            double[] y = new double[300];

            firstValue = 0;
            lastValue = 0;

            //Create hashtable with the default value
            for (int i = 0; i <= 100; i++)
            {
                // A new table per sample binds "x" to the sample point as text, and the evaluator
                // reads it from there.
                Hashtable hash = new Hashtable();

                x[i] = beginxValue + (i * delta);
                hash.Add("x", x[i].ToString());
                y[i] = obj.Parse(sstr, hash);

                // First and Last Values
                if (i == 0)
                {
                    // Simpson weights: the two end samples count once, odd indices four times,
                    // interior even indices twice.
                    firstValue = y[i];
                }
                else if (i == 100)
                {
                    lastValue = y[i];
                }
                // Even index
                else if ((i % 2) == 0)
                {
                    evenSum = evenSum + y[i];
                }
                // Odd index
                else
                {
                    oddSum = oddSum + y[i];
                }
            }

            // The composite Simpson sum times delta/3. For x^2 on [0,1], delta is 0.01 and the sum
            // gives 1/3, since the rule is exact for polynomials up to degree three.
            return (delta * (firstValue + lastValue + 2 * (evenSum) + 4 * (oddSum))) / 3;
        }

        /// <summary>
        /// 定積分の処理
        /// </summary>
        public string DefiniteInt(string str)
        {


            // As in Sigma, implied products are made explicit before the limits and integrand are
            // cut out.
            str = insertAst(str);

            //\ \ 文字列削除
            if (str.IndexOf("int") >= 0)
            {
                str = str.Replace(" ", "");
                str = str.Replace("\\", "");


                // int_idx marks where the numeric result replaces the integral; idx scans forward.
                int int_idx = str.IndexOf("int");
                int idx = str.IndexOf("int");
                int left_bracket = 0;
                int right_bracket = 0;
                string str_int_begin = "";
                string str_int_end = "";
                string str_bottom = "";
                double intBeginValue = 1;
                double intEndValue = 0, ans = 0;
                // Reads the two limit groups of "int_{a}^{b}". left_bracket is the brace depth,
                // and right_bracket counts groups already closed (0 while reading the lower limit,
                // 1 for the upper). Outer braces are dropped and inner ones kept, so
                // "int_{0}^{frac{pi}{2}}" gives "0" and "frac{pi}{2}". Characters between the
                // groups, such as "_" and "^", match no branch and are skipped.
                while (idx < str.Length)
                {
                    str_bottom = str.Substring(idx, 1);

                    if (str_bottom.IndexOf("{") >= 0 && right_bracket == 0)
                    {
                        left_bracket++;
                        if (left_bracket != 1)
                        {
                            str_int_begin += str_bottom;
                        }
                    }
                    else if (str_bottom.IndexOf("}") >= 0 && right_bracket == 0)
                    {
                        left_bracket--;
                        if (left_bracket == 0)
                        {
                            right_bracket++;
                        }
                        else
                        {
                            str_int_begin += str_bottom;
                        }
                    }
                    else if (left_bracket >= 1 && right_bracket == 0)
                    {

                        str_int_begin += str_bottom;

                    }
                    else if (str_bottom.IndexOf("{") >= 0 && right_bracket == 1)
                    {
                        left_bracket++;
                        if (left_bracket != 1)
                        {
                            str_int_end += str_bottom;
                        }
                    }
                    else if (str_bottom.IndexOf("}") >= 0 && right_bracket == 1)
                    {
                        left_bracket--;
                        if (left_bracket == 0)
                        {
                            right_bracket++;
                        }
                        else
                        {
                            str_int_end += str_bottom;
                        }
                    }
                    else if (left_bracket >= 1 && right_bracket == 1)
                    {

                        str_int_end += str_bottom;

                    }
                    else if (left_bracket == 0 && right_bracket == 2)
                    {
                        // Reached at the first character after the upper limit, where idx is left
                        // as the start of the integrand. Both limits pass through Pars, and "pi"
                        // is then replaced by a decimal literal.
                        str_int_begin = Pars(str_int_begin);
                        str_int_end = Pars(str_int_end);
                        str_int_begin = str_int_begin.Replace("pi", "3.1415926535897932385");
                        str_int_end = str_int_end.Replace("pi", "3.1415926535897932385");

                        EvaluateEqn obj1 =
                                   new EvaluateEqn();

                        // The limits are evaluated against a table that holds only "z" set to 0.
                        Hashtable hash = new Hashtable();
                        hash.Add("z", 0.ToString());

                        intBeginValue = obj1.Parse(str_int_begin, hash);
                        intEndValue = obj1.Parse(str_int_end, hash);
                        break;
                    }
                    idx++;
                }
                 

                // Without a "dx" the text is returned without an evaluation, with only the
                // removals applied.
                if (str.IndexOf("dx") >= 0)
                {
                    int x_dxidx = str.IndexOf("dx");
                    // The integrand runs from idx up to the first "dx"; "int_{0}^{1}x^2dx+1" gives
                    // "x^2".
                    str_bottom = str.Substring(idx, (x_dxidx - idx));

                    ans = Integrate(str_bottom, intBeginValue, intEndValue);
                    // Everything from "int" through "dx" is replaced by the number, so the example
                    // becomes "0.333...+1" in the current culture's number format.
                    str = str.Substring(0,int_idx) + ans.ToString() + str.Substring(x_dxidx + 2);
                }
            }
            return str;

        }

        /// <summary>
        /// 計算や極限を計算
        /// </summary>
        /// <param name="eqn"></param>
        /// <param name="lim"></param>
        /// <returns></returns>
        public double EvalEqn(String eqn, double lim)
        {
            // Pars runs on every call, so callers that evaluate one expression many times convert
            // it again each time.
            eqn = this.Pars(eqn);

            EvaluateEqn obj1 =
                new EvaluateEqn();

            Hashtable hash = new Hashtable();
            // The single variable "x" is bound to lim as text.
            hash.Add("x", lim.ToString());

            return obj1.Parse(eqn, hash);
        }

        /// <summary>
        /// 極限計算
        /// </summary>
        public string LimitFct(string str)
        {
            // insert * symbol when necessary
            str = insertAst(str);

            // Limit function
            if (str.IndexOf("lim") >= 0)
            {

                // Remove spacings
                str = str.Replace(" ", "");
                // Backslashes are removed here (insertAst has already done it), so "lim_{x\to 1}"
                // reads as "lim_{xto1}".
                str = str.Replace("\\", "");

                // lim_idx is kept because the result replaces everything from "lim" to the end.
                int lim_idx = str.IndexOf("lim");
                int idx = str.IndexOf("lim");

                int left_bracket = 0;
                string str_bottom = "";
                double xvalue = 0;
                string result = "";

                //Extract the eqn from string
                while (idx < str.Length)
                {
                    str_bottom = str.Substring(idx, 1);

                    if (str_bottom.IndexOf("{") >= 0)
                    {
                        left_bracket++;
                    }
                    else if (str_bottom.IndexOf("}") >= 0)
                    {
                        left_bracket--;
                        if (left_bracket == 0)
                        {
                            // Only the one character just before the closing brace is parsed, so
                            // the point approached is a single digit: "xto1" gives 1.
                            xvalue = Double.Parse(str.Substring(idx - 1, 1));
                            break;
                        }
                    }
                    idx++;
                }

                // Extracted eqn
                str_bottom = str.Substring(idx + 1);
                // Everything after the closing brace is the expression. Any text after the limit
                // goes into EvalLimit with it.
                result = EvalLimit(str_bottom, xvalue);

                // Text before "lim" is kept; the rest becomes the result text.
                str = str.Substring(0, lim_idx) + result;

            }
            return str;
        }

        /// <summary>
        /// A "frac" expression has its numerator and denominator evaluated separately at lim, and
        /// 0/0 goes to LHopital. Any other text is evaluated whole and returned as a number string.
        /// </summary>
        public string EvalLimit(String str, double lim)
        {
            // Limit function
            if (str.IndexOf("frac") >= 0)
            {
                // num_index is the brace depth, and Left_count tells whether the numerator has
                // been taken yet. frac2_idx first points at "frac" and then at the "}" that closes
                // the numerator.
                int idx = str.IndexOf("frac");
                int frac2_idx = idx;
                int Left_count = 0;
                double num_value = 0;
                double den_value = 0;
                string num_special = "";
                string den_special = "";
                string str_symbol = "";
                int num_index = 0;

                //Extract the eqn from string
                while (idx < str.Length)
                {
                    str_symbol = str.Substring(idx, 1);

                    if (str_symbol == "{")
                    {
                        num_index++;
                    }
                    else if (str_symbol == "}")
                    {
                        num_index--;
                        if (num_index == 0 && Left_count == 0)
                        {
                            // The offset 5 skips "frac{"; in "frac{x^2-1}{x-1}" this gives
                            // "x^2-1".
                            num_special = str.Substring(frac2_idx + 5, idx - frac2_idx - 5);
                            Left_count++;
                            frac2_idx = idx;
                        }
                        else if (num_index == 0 && Left_count == 1)
                        {
                            // The offset 2 skips "}{" after the numerator, giving "x-1" in the
                            // example.
                            den_special = str.Substring(frac2_idx + 2, idx - frac2_idx - 2);
                        }
                    }
                    idx++;
                }

                // Both parts are evaluated at the point itself. For x to 2 the example gives 3 and
                // 1.
                num_value = EvalEqn(num_special, lim);
                den_value = EvalEqn(den_special, lim);

                // With a nonzero denominator the values are returned as a TeX fraction without
                // being divided: "\frac{3}{1}".
                if (den_value != 0)
                {
                    return "\\frac{" + num_value + "}" + "{" + den_value + "}";
                }
                else
                {
                    if (num_value != 0)
                    {
                        // A nonzero numerator over a zero denominator returns this fixed text in
                        // place of a number.
                        return "存在しない";
                    }
                    else
                    {
                        // Both parts are 0 here; for x to 1 in the example LHopital returns about
                        // "2/1".
                        return LHopital(num_special, den_special, lim);
                    }
                }
            }
            return EvalEqn(str, lim).ToString();
        }

        /// <summary>
        /// Applies L'Hôpital's rule with numerical derivatives at a and returns the unreduced text
        /// "numerator/denominator".
        /// </summary>
        public string LHopital(string num, string den, double a)
        {
            double numDiff,
                   denDiff;
            // Central differences of each part at a; for x^2-1 over x-1 at 1 these are about 2 and
            // 1.
            numDiff = NumericalDiff(num, a);
            denDiff = NumericalDiff(den, a);

            // When both first derivatives are within 0.0001 of zero, second derivatives are used.
            // For x^2 over x^2 at 0 the first differences are both 0 and the second ones both 2,
            // giving "2/2".
            if (Math.Abs(numDiff) < 0.0001 && Math.Abs(denDiff) < 0.0001)
            {
                numDiff = SecondNumericalDiff(num, a);
                denDiff = SecondNumericalDiff(den, a);
            }

            // Doubles are joined with "/" and left for the caller to evaluate.
            return numDiff + "/" + denDiff;
        }

        /// <summary>
        /// d/dx( ) の中の式を取り出す
        /// </summary>
        public string CoeffOfDerivative(string str)
        {
            // insert * symbol when necessary
            str = insertAst(str);


            // Derivative
            if (str.IndexOf("d/dx") >= 0)
            {

                // Remove spacings
                str = str.Replace(" ", "");
                // Backslashes go, as in the other extractors, so that the offsets below count
                // plain characters.
                str = str.Replace("\\", "");

                // ddx_idx is where the extracted body is spliced; the scan starts at the "d" of
                // "d/dx".
                int ddx_idx = str.IndexOf("d/dx");
                int idx = str.IndexOf("d/dx");

                int left_bracket = 0;
                string str_bottom = "";


                //Extract the eqn from string
                while (idx < str.Length)
                {
                    str_bottom = str.Substring(idx, 1);

                    if (str_bottom.IndexOf("(") >= 0)
                    {
                        left_bracket++;
                    }
                    else if (str_bottom.IndexOf(")") >= 0)
                    {
                        left_bracket--;
                        if (left_bracket == 0)
                        {
                            // The offset 5 skips "d/dx(". The body ends just before the ")" that
                            // brings the parenthesis count back to zero: "d/dx(x^2+1)" gives
                            // "x^2+1".
                            str_bottom = str.Substring(ddx_idx + 5, idx - ddx_idx - 5);
                            break;
                        }
                    }
                    idx++;
                }

                // Text before "d/dx" is kept and everything after the closing parenthesis is
                // dropped.
                str = str.Substring(0, ddx_idx) + str_bottom;

            }
            return str;
        }

        /// <summary>
        /// 微分係数を近似で求める
        /// </summary>
        /// <param name="str"></param>
        /// <param name="a"></param>
        /// <returns></returns>
        public double NumericalDiff(string str, double a)
        {
            // Step 0.0001 for a symmetric difference, whose error shrinks with the square of h.
            double h = 0.0001;
            double hh = EvalEqn(str, a + h);
            double hhminus = EvalEqn(str, a - h);

            // (f(a+h)-f(a-h))/(2h). For x^3 at 1 this gives about 3.00000001 against the exact 3.
            return (hh - hhminus) / (2 * h);
        }

        /// <summary>
        /// 二階微分係数を近似で求める
        /// </summary>
        /// <param name="str"></param>
        /// <param name="a"></param>
        /// <returns></returns>
        public double SecondNumericalDiff(string str, double a)
        {
            // Same step as NumericalDiff. Dividing by h squared (1e-8) enlarges any rounding in
            // the three evaluations.
            double h = 0.0001;
            double ff = EvalEqn(str, a + h);
            double f = EvalEqn(str, a);
            double fminus = EvalEqn(str, a - h);

            // (f(a+h)-2f(a)+f(a-h))/h^2; for x^2 this gives 2.
            return (ff - 2*f + fminus) / (h*h);
        }

        /// <summary>
        /// idx以降で最初の{}を()に変えるメソッド
        /// </summary>
        /// <param name="str"></param>
        /// <param name="idx"></param>
        /// <param name="left_p_cnt"></param>
        /// <returns></returns>
        public string replaceBracket(string str, int idx, int left_p_cnt)
        {
            // The first "{" met at depth zero becomes "(" and the "}" that brings the depth back
            // to zero becomes ")"; nested braces stay. Each swap keeps the length, so idx
            // positions stay valid. "sqrt{x^{2}}" from 0 becomes "sqrt(x^{2})". Callers pass 0 for
            // left_p_cnt.
            while (idx < str.Length)
            {
                string str_symbol = str.Substring(idx, 1);

                if (str_symbol.IndexOf("{") >= 0)
                {
                    if (left_p_cnt == 0)
                    {
                        str_symbol = str_symbol.Replace("{", "(");
                        // Only that one character is swapped, by rebuilding the string around it.
                        str = str.Substring(0, idx) + str_symbol + str.Substring(idx + 1);
                    }

                    left_p_cnt++;
                }
                else if (str_symbol.IndexOf("}") >= 0)
                {
                    left_p_cnt--;
                    if (left_p_cnt == 0)
                    {
                        str_symbol = str_symbol.Replace("}", ")");
                        str = str.Substring(0, idx) + str_symbol + str.Substring(idx + 1);

                        break;
                    }
                }
                idx++;
            }
            return str;
        }

        /// <summary>
        /// idx以降で最初の{}を取り除くメソッド
        /// </summary>
        /// <param name="str"></param>
        /// <param name="idx"></param>
        /// <param name="left_p_cnt"></param>
        /// <returns></returns>
        public string deleteBracket(string str, int idx, int left_p_cnt)
        {
            // Same scan as replaceBracket, but the first depth-zero "{" and its matching "}" are
            // removed rather than swapped.
            while (idx < str.Length)
            {
                string str_symbol = str.Substring(idx, 1);

                if (str_symbol.IndexOf("{") >= 0)
                {
                    if (left_p_cnt == 0)
                    {
                        str_symbol = str_symbol.Replace("{", "");
                        // Replacing the brace with "" shortens the string by one character.
                        str = str.Substring(0, idx) + str_symbol + str.Substring(idx + 1);
                    }

                    left_p_cnt++;
                }
                else if (str_symbol.IndexOf("}") >= 0)
                {
                    left_p_cnt--;
                    if (left_p_cnt == 0)
                    {
                        str_symbol = str_symbol.Replace("}", "");
                        str = str.Substring(0, idx) + str_symbol + str.Substring(idx + 1);

                        break;
                    }
                }
                idx++;
            }
            return str;
        }

        /// <summary>
        /// Moves a power written after a three-letter function name behind its argument: called
        /// from Pars with the text starting at the name, so index (idx+3) is the "^". pos advances
        /// with idx, and LeftIndex and RightIndex are offsets from index. For "sin^(2)(x)" the
        /// result is "sin(x)^(2)". With braces, the first brace group is moved in front of the text
        /// between "^" and that group.
        /// </summary>
        public string replaceHat(string str, int idx, int left_p_cnt)
        {
            // 位置
            int pos = idx;
            // Position of the "^" when the name starts at idx.
            int index = idx + 3;
            int LeftIndex = 0;
            int RightIndex = 0;
            // カウント
            int left_cnt = 0,
                right_cnt = 0;

            // 文字
            string str_tmp = "";

            while (idx < str.Length)
            {
                string str_symbol = str.Substring(idx, 1);

                if (str_symbol.IndexOf("{") >= 0)
                {
                    left_p_cnt++;
                    if (left_p_cnt == 1)
                    {
                        // str_tmp keeps the text from "^" up to the group, which is put back after
                        // the group.
                        LeftIndex = pos - index;
                        str_tmp = str.Substring(index, LeftIndex);
                    }
                }
                else if (str_symbol.IndexOf("}") >= 0)
                {
                    // カウントする
                    right_cnt++;
                    RightIndex = pos - index;

                    // 左カッコと右カッコがおなじ数ならば
                    if (left_p_cnt - right_cnt == 0)
                    {
                        // 式を生成
                        str = str.Substring(0, index)
                            + str.Substring(index + LeftIndex, RightIndex - LeftIndex + 1)
                            + str_tmp
                            + str.Substring(idx + 1);

                        break;
                    }
                }
                else if (str_symbol.IndexOf("(") >= 0 && pos > 6)
                {
                    // "(" counts only from position 7 on and ")" only from position 9 on, so the
                    // parentheses of a short exponent like "^(2)" at positions 4 to 6 are skipped.
                    // In "sin^(2)(x)" the "(" at 7 starts the argument and str_tmp becomes "^(2)".
                    left_cnt++;
                    if (left_cnt == 1)
                    {
                        LeftIndex = pos - index;
                        str_tmp = str.Substring(index, LeftIndex);
                    }
                }
                else if (str_symbol.IndexOf(")") >= 0 && pos > 8)
                {
                    // At the ")" at 9, RightIndex is 6, and the string is rebuilt as "sin" + "(x)"
                    // + "^(2)" + the rest.
                    left_cnt--;
                    RightIndex = pos - index;
                    if (left_cnt == 0)
                    {
                        // 式を生成
                        str = str.Substring(0, index)
                            + str.Substring(index + LeftIndex, RightIndex - LeftIndex + 1)
                            + str_tmp
                            + str.Substring(idx + 1);

                        break;
                    }
                }
                idx++;
                pos++;
            }

            return str;
        }


        public string Pars(string str)
        {

            // Text containing a comma is returned untouched, before any rewriting.
            if (str.IndexOf(",")>=0)
            {
                return str;
            }

            // 文字列削除
            str = str.Replace("+ C", "");
            // Both spellings of a trailing "+C" are removed; backslashes go next so that commands
            // such as "\frac" become plain words.
            str = str.Replace("+C", "");
            str = str.Replace("\\", "");
            // "infty" is replaced by a numeric literal, with a sign when one precedes it.
            str = str.Replace("infty", "16331778728383844");
            str = str.Replace("-infty", "-16331778728383844");
            // Operator words become "*" and "/" anywhere they appear in the text.
            str = str.Replace("times", "*");
            str = str.Replace("div", "/");

            // * symbol needs to be added, 
            // to evaluate proper equation.
            // 2 x would be 2*X, pi*2 = pi*2 , 2pi = 2*pi                
            str = insertAst(str);

            // measurement error
            str = str.Replace("DNE", "99999999");

            // +が先頭文字列なくす
            if (str.StartsWith("+")){
                // A "+" at the start is dropped; the "DNE" text has already been replaced by a
                // number above.
                str = str.Substring(1);
            }



            // abs( をいれる
            if (str.IndexOf("|") >= 0)
            {
                // Bars are paired in order: the first becomes "abs(", the next ")", and so on, so
                // "|x|+|y|" gives "abs(x)+abs(y)". A bar inside another pair is taken as a closing
                // bar.
                int idx = 0;
                int left_p_cnt = 0;

                while (idx < str.Length)
                {
                    string str_symbol = str.Substring(idx, 1);

                    if (str_symbol.IndexOf("|") >= 0 && left_p_cnt == 0)
                    {
                        str_symbol = str_symbol.Replace("|", "abs(");
                        str = str.Substring(0, idx) + str_symbol + str.Substring(idx + 1);
                        left_p_cnt++;
                    }
                    else if (str_symbol.IndexOf("|") >= 0 && left_p_cnt == 1)
                    {
                        str_symbol = str_symbol.Replace("|", ")");
                        str = str.Substring(0, idx) + str_symbol + str.Substring(idx + 1);
                        left_p_cnt--;
                    }

                    idx++;
                }
            }

            // exp( に変える
            if (str.IndexOf("e") >= 0)
            {
                // Each lone "e" becomes a decimal constant in parentheses, so "2e" gives
                // "2(2.718281828459045)".
                int idx = 0;
                while (idx < str.Length)
                {
                    string str_symbol = str.Substring(idx, 1);

                    if (str_symbol.IndexOf("e") >= 0)
                    {                        
                        // The character after "e" is checked: "^" keeps "e^{...}" for the exp
                        // rewrite below, "c" keeps "sec", and "xp" keeps "exp". When skipping, idx
                        // moves past that next character too.
                        idx++;                                          
                        if (str.Length != idx &&
                            (str.Substring(idx, 1) == "^" ||  
                             str.Substring(idx, 1) == "c" || 
                             (str.Length >= idx + 2 && str.Substring(idx, 2) == "xp"))) 
                        {
                            // eのあとにexp, ^{}, cos, sinなどがつくのをキャンセル
                            idx++;
                            continue; 
                        } 
                        // Back to the "e" so the splice below replaces that character.
                        idx--;
                        
                        // The replacement is longer than one character. idx then moves past only
                        // the opening parenthesis, and the digits that follow contain no "e". The
                        // parentheses keep a coefficient such as the 2 in "2e" a factor of its own.
                        str_symbol = str_symbol.Replace("e", "(2.718281828459045)");

                        str = str.Substring(0, idx) + str_symbol + str.Substring(idx + 1);
                    }
                    idx++;
                }
            }

            // Log symbol
            if (str.IndexOf("log") >= 0)
            {


                // Every "log" becomes "ln".
                str = str.Replace("log", "ln");
            }

            // arc symbol
            if (str.IndexOf("sin^{-1}") >= 0)
            {
                // Inverse forms like "sin^{-1}" become single names before the loop below, so the
                // "^{" and "sin^" rewrites never see the "-1" exponent.
                str = str.Replace("sin^{-1}", "asin");
            }
            if (str.IndexOf("cos^{-1}") >= 0)
            {
                str = str.Replace("cos^{-1}", "acos");
            }
            if (str.IndexOf("tan^{-1}") >= 0)
            {
                str = str.Replace("tan^{-1}", "atan");
            }
            if (str.IndexOf("csc^{-1}") >= 0)
            {
                str = str.Replace("csc^{-1}", "acsc");
            }
            if (str.IndexOf("sec^{-1}") >= 0)
            {
                str = str.Replace("sec^{-1}", "asec");
            }
            // "arcsin" and similar become "asin" and the rest.
            if (str.IndexOf("arc") >= 0)
            {
                str = str.Replace("arc", "a");
            }

            // count is compared with the current length, which changes as the text is rewritten.
            // Most rewrites in the body handle only the first match, so later passes reach further
            // ones; "frac{1}{x}+frac{1}{y}" needs two passes.
            for (int count = 0; count < str.Length; count++)
            {
                // exp in Latex
                while (str.IndexOf("e^") >= 0)
                {
                    // "e^" becomes "exp", and replaceBracket then turns the next brace group into
                    // parentheses: "e^{2*x}" becomes "exp(2*x)". The loop repeats until no "e^" is
                    // left.
                    int idx = str.IndexOf("e^");
                    string str_tmp = str.Substring(idx, 2);
                    str_tmp = str_tmp.Replace("e^", "exp");

                    str = str.Substring(0, idx) + str_tmp + str.Substring(idx + 2);

                    // {} -> ()に
                    int startidx = idx;
                    int left_p_cnt = 0;
                    str = replaceBracket(str, startidx, left_p_cnt);
                }
                while (str.IndexOf("exp{") >= 0)
                {
                    // An "exp{" typed directly gets its braces changed the same way.
                    int startidx = str.IndexOf("exp{");
                    int left_p_cnt = 0;

                    str = this.replaceBracket(str, startidx, left_p_cnt);
                }

                // ln{}閉じ括弧-> )
                if (str.IndexOf("ln{") >= 0)
                {
                    // "ln{" becomes "ln(" on this pass, so the test fails on the next pass once no
                    // braced ln is left.
                    int startidx = str.IndexOf("ln{");
                    int left_p_cnt = 0;

                    // {} -> ()に
                    str = replaceBracket(str, startidx, left_p_cnt);

                }

                if (str.IndexOf("lnabs") >= 0)
                {
                    // Handles "ln" applied to a bar pair, which the bar rewrite turned into
                    // "lnabs(". A "(" is inserted after "ln", and the ")" that closes abs (where
                    // the count falls back to 1) becomes "))". "ln|x|+1" becomes "ln(abs(x))+1",
                    // and "lnabs" no longer matches afterwards.
                    int startidx = str.IndexOf("lnabs");
                    int left_p_cnt = 0;
                    string str_symbol ="";

                    // ln{}閉じ括弧-> )
                    str = str.Substring(0, startidx + 2) + "(" + str.Substring(startidx + 2);
                    
                    // {} -> ()に
                    while (startidx < str.Length){
                        str_symbol = str.Substring(startidx, 1);

                        if (str_symbol.IndexOf("(") >= 0)
                        {
                            left_p_cnt++;

                        }
                        else if (str_symbol.IndexOf(")") >= 0)
                        {
                            left_p_cnt--;
                            if (left_p_cnt == 1)
                            {
                                str_symbol = str_symbol.Replace(")", "))");
                                str = str.Substring(0, startidx) + str_symbol + str.Substring(startidx + 1);
                                break;
                            }
                        }                    
                        startidx++;
                    }
                }

                // sqrt{} 処理
                if (str.IndexOf("sqrt{") >= 0)
                {
                    // "sqrt{x}" becomes "sqrt(x)".
                    int startidx = str.IndexOf("sqrt{");
                    int left_p_cnt = 0;

                    // {} -> ()に
                    str = replaceBracket(str, startidx, left_p_cnt);

                }

                // sin^{-1} 処理
                if (str.IndexOf("asin") >= 0)
                {
 
                    // For each of asin, acos and atan, the first brace group after the first
                    // occurrence of the name becomes parentheses: "asin{x}" gives "asin(x)".
                    int left_p_cnt = 0;
                    int startidx = str.IndexOf("asin");

                    // {} -> ()に
                    str = replaceBracket(str, startidx, left_p_cnt);

                }

                // cos^{-1} 処理
                if (str.IndexOf("acos") >= 0)
                {
                    int left_p_cnt = 0;
                    int startidx = str.IndexOf("acos");

                    // {} -> ()に
                    str = replaceBracket(str, startidx, left_p_cnt);


                }

                // tan^{-1} 処理
                if (str.IndexOf("atan") >= 0)
                {
                    int left_p_cnt = 0;
                    int startidx = str.IndexOf("atan");

                    // {} -> ()に
                    str = replaceBracket(str, startidx, left_p_cnt);
                }

                // Every "^{...}" becomes "^(...)", as long as no "e^{" is left; those were turned
                // into exp above on this pass. "x^{2}" gives "x^(2)".
                while (str.IndexOf("^{") >= 0 && str.IndexOf("e^{")<0)
                {
                    int left_p_cnt = 0;
                    int startidx = str.IndexOf("^{");

                    // {} -> ()に
                    str = replaceBracket(str, startidx, left_p_cnt);
                }

                // hat
                // trig^ (^を消すため) ->　trig値 に変える.
                if (str.IndexOf("sec^") >= 0)
                {
                    // Each trig power is handed to replaceHat on the tail starting at the name, so
                    // index 0 is the name and 3 is the "^"; "sec^(2)(x)" becomes "sec(x)^(2)".
                    int startidx = str.IndexOf("sec^");
                    int left_p_cnt = 0;

                    // (次のカッコを消す)
                    string str_tmp = str.Substring(startidx);
                    // The rewritten tail replaces the old one, and the text before the name stays
                    // as it was.
                    str_tmp = replaceHat(str_tmp, 0, left_p_cnt);
                    
                    str = str.Substring(0, startidx) + str_tmp;
                }
                if (str.IndexOf("csc^") >= 0)
                {
                    int startidx = str.IndexOf("csc^");
                    int left_p_cnt = 0;

                    // (次のカッコを消す)
                    string str_tmp = str.Substring(startidx);
                    str_tmp = replaceHat(str_tmp, 0, left_p_cnt);
                    str = str.Substring(0, startidx) + str_tmp;                
                }
                if (str.IndexOf("cot^") >= 0)
                {
                    int startidx = str.IndexOf("cot^");
                    int left_p_cnt = 0;

                    // (次のカッコを消す)
                    string str_tmp = str.Substring(startidx);
                    str_tmp = replaceHat(str_tmp, 0, left_p_cnt);
                    str = str.Substring(0, startidx) + str_tmp;   
                }

                if (str.IndexOf("sin^") >= 0)
                {
                    int startidx = str.IndexOf("sin^");
                    int left_p_cnt = 0;

                    // (次のカッコを消す)
                    string str_tmp = str.Substring(startidx);
                    str_tmp = replaceHat(str_tmp, 0, left_p_cnt);
                    str = str.Substring(0, startidx) + str_tmp;   
                }

                if (str.IndexOf("cos^") >= 0)
                {
                    int startidx = str.IndexOf("cos^");
                    int left_p_cnt = 0;

                    // (次のカッコを消す)
                    string str_tmp = str.Substring(startidx);
                    str_tmp = replaceHat(str_tmp, 0, left_p_cnt);
                    str = str.Substring(0, startidx) + str_tmp;   
                }

                if (str.IndexOf("tan^") >= 0)
                {
                    int startidx = str.IndexOf("tan^");
                    int left_p_cnt = 0;

                    // (次のカッコを消す)
                    string str_tmp = str.Substring(startidx);
                    str_tmp = replaceHat(str_tmp, 0, left_p_cnt);
                    str = str.Substring(0, startidx) + str_tmp;   
                }            

                // Reciprocal functions are rewritten as 1 divided by the base function. This runs
                // after the "^" handling, which still expects the three-letter names. The inverse
                // functions asec and acsc keep their names, which the evaluator reads.
                if (str.IndexOf("sec") >= 0)
                {
                    // The lookbehind skips "asec", so "sec(x)" becomes "(1)/cos(x)" and "asec(x)"
                    // stays as it is. The same holds for csc below.
                    str = System.Text.RegularExpressions.Regex.Replace(str, "(?<!a)sec", "(1)/cos");
                }
                if (str.IndexOf("csc") >= 0)
                {
                    str = System.Text.RegularExpressions.Regex.Replace(str, "(?<!a)csc", "(1)/sin");
                }
                if (str.IndexOf("cot") >= 0)
                {
                    // "cot" is replaced with a plain Replace, with no lookbehind.
                    str = str.Replace("cot", "(1)/tan");
                }

                if (str.IndexOf("*") == 0)
                {
                    // A "*" at position 0 is dropped.
                    str = str.Substring(1);
                }

                if (str.IndexOf("sin{") >= 0)
                {
                    int left_p_cnt = 0;
                    // Braced arguments of the six trig names become parentheses, one occurrence
                    // per name per pass.
                    int startidx = str.IndexOf("sin{");

                    // {} -> ()に
                    str = replaceBracket(str, startidx, left_p_cnt);

                }

                if (str.IndexOf("cos{") >= 0)
                {
                    int left_p_cnt = 0;
                    int startidx = str.IndexOf("cos{");

                    // {} -> ()に
                    str = replaceBracket(str, startidx, left_p_cnt);
                }

                if (str.IndexOf("tan{") >= 0)
                {
                    int left_p_cnt = 0;
                    int startidx = str.IndexOf("tan{");

                    // {} -> ()に
                    str = replaceBracket(str, startidx, left_p_cnt);
                }

                if (str.IndexOf("sec{") >= 0)
                {
                    int left_p_cnt = 0;
                    int startidx = str.IndexOf("sec{");

                    // {} -> ()に
                    str = replaceBracket(str, startidx, left_p_cnt);
                }

                if (str.IndexOf("csc{") >= 0)
                {
                    int left_p_cnt = 0;
                    int startidx = str.IndexOf("csc{");

                    // {} -> ()に
                    str = replaceBracket(str, startidx, left_p_cnt);
                }

                if (str.IndexOf("cot{") >= 0)
                {
                    int left_p_cnt = 0;                
                    int startidx = str.IndexOf("cot{");

                    // {} -> ()に
                    str = replaceBracket(str, startidx, left_p_cnt);
                }

                // Only the first "frac" is removed on each pass. Its "}{" becomes ")/(", and the
                // outer braces become parentheses. The Replace calls act on the whole string; ")("
                // becomes ")/(" only for a fraction written in parentheses, as in "frac(1)(x)",
                // so that a product such as "(x+1)(x+2)" stays a product.
                if (str.IndexOf("frac") >= 0)
                {
                    // startidx is where "frac" stood, and after the cut it is where the
                    // numerator's "{" sits.
                    int startidx = str.IndexOf("frac");
                    int left_p_cnt = 0;


                    // {}->() に変える
                    str = str.Substring(0, startidx) + str.Substring(startidx + 4);
                    str = str.Replace("}{", ")/(");
                    if (str.Substring(startidx).StartsWith("("))
                        str = str.Replace(")(", ")/(");

                    // {} -> ()に
                    str = replaceBracket(str, startidx, left_p_cnt);
                }
            }
            return str;

        }






        //行列型
        public string charPoly(string mat)
        {

            // The shared fields are cleared before parsing.
            for (int i = 0; i < xrow.Length; i++)
            {
                xrow[i] = null;
            }

            xmateqn = null;


            // Entries are stored from index 1, so m[1,1] is the top-left entry; row 0 and column 0
            // stay 0.
            int[,] m = new int[20, 20];

            string[] temp = mat.Split('@');
            string[] temp2;
            string asp="";

            //一応エラー回避のため変えとく
            for (int i = 0; i < temp.Length; i++)
            {
                temp2 = temp[i].Split('&');
                for (int j = 0; j < temp2.Length; j++)
                {
                    // The argument is a string, which is not IFormattable, so the numeric format
                    // has no effect and the text reaches int.Parse as it is. A non-integer entry
                    // throws FormatException.
                    m[i + 1, j + 1] = int.Parse(String.Format("{0:#;-#;0}", temp2[j]));
                }
            }


            //2×2行列の場合
            if (temp.Length == 2)
            {

              

                // x^2 - (trace)x + determinant, built with three-section formats: a positive value
                // prints with the first section's sign, a negative one with the second section's,
                // and zero as the empty "#". For 2&1@1&3 the trace is 5 and the determinant 5,
                // giving "1x^2-5x+5".
                asp = String.Format("{0:#x^2}", 1) + String.Format("{0:-#x;+#x;#}", ((m[1, 1]) + (m[2, 2]))) + String.Format("{0:+#;-#;#}", ((m[1, 1]) * (m[2, 2]) - (m[1, 2]) * (m[2, 1])));


            }
            //3×3行列の場合
                 else if (temp.Length == 3)
            {
                // det(A - xI) expanded: -x^3 + (trace)x^2 minus (sum of principal 2×2 minors)x +
                // determinant. For the diagonal matrix 1, 2, 3 this gives "-1x^3+6x^2-11x+6". Any
                // size other than 2 or 3 returns "".
                asp = String.Format("{0:-#x^3}", 1) + String.Format("{0:+#x^2;-#x^2;#}", ((m[1, 1]) + (m[2, 2]) + (m[3, 3]))) + String.Format("{0:+#x;-#x;#}", ((m[1, 2]) * (m[2, 1]) + (m[1, 3]) * (m[3, 1]) + (m[2, 3]) * (m[3, 2]) - (m[1, 1] * m[2, 2]) - (m[1, 1] * m[3, 3]) - (m[2, 2] * m[3, 3]))) + String.Format("{0:+#;-#;#}", (-((m[1, 2] * m[2, 1] * m[3, 3])) + m[1, 1] * m[2, 2] * m[3, 3] - m[1, 3] * m[2, 2] * m[3, 1] + (m[1, 2] * m[2, 3] * m[3, 1]) + m[1, 3] * m[2, 1] * m[3, 2] - m[1, 1] * m[2, 3] * m[3, 2]));


                            }

            // A zero coefficient leaves no term at all.
            return asp;
        }
         




        //行列型
        public string cofactor(string mat)
        {

            // Shared fields are cleared as in charPoly. Entries start at index 1 of a 5×5 array.
            for (int i = 0; i < xrow.Length; i++)
            {
                xrow[i] = null;
            }

            xmateqn = null;


            // With 1-based storage only matrices up to 4×4 fit; a larger one throws
            // IndexOutOfRangeException while parsing.
            int[,] m = new int[5, 5];

            string[] temp = mat.Split('@');
            string[] temp2;
            int[,] cofactMat = new int[5, 5];
            string temp3 = "";
            
            //check
            for (int i = 0; i < temp.Length; i++)
            {
                temp2 = temp[i].Split('&');
                for (int j = 0; j < temp2.Length; j++)
                {
                    m[i + 1, j + 1] = int.Parse(String.Format("{0:#;-#;0}", temp2[j]));
                }
            }
            
           
            //3×3
            if (temp.Length == 3)
            {

                // Each cofactor is written with cyclic index order, so the (-1)^(i+j) sign is
                // built in: cofactMat[1,2] equals -(m21·m33 - m23·m31).
                cofactMat[1, 1] = (m[2, 2] * m[3, 3] - m[2, 3] * m[3, 2]);
                cofactMat[1, 2] = (m[2, 3] * m[3, 1] - m[2, 1] * m[3, 3]);
                cofactMat[1, 3] = (m[2, 1] * m[3, 2] - m[2, 2] * m[3, 1]);
                cofactMat[2, 1] = (m[3, 2] * m[1, 3] - m[3, 3] * m[1, 2]);
                cofactMat[2, 2] = (m[3, 3] * m[1, 1] - m[3, 1] * m[1, 3]);
                cofactMat[2, 3] = (m[3, 1] * m[1, 2] - m[3, 2] * m[1, 1]);
                cofactMat[3, 1] = (m[1, 2] * m[2, 3] - m[1, 3] * m[2, 2]);
                cofactMat[3, 2] = (m[1, 3] * m[2, 1] - m[1, 1] * m[2, 3]);
                cofactMat[3, 3] = (m[1, 1] * m[2, 2] - m[1, 2] * m[2, 1]);

                // Cofactors come back in their own positions, row by row, in the same "&"/"@"
                // form.
                temp3 = (cofactMat[1, 1]) + "&" + (cofactMat[1, 2]) + "&"
                        + (cofactMat[1, 3]) + "@" + (cofactMat[2, 1]) + "&"
                        + (cofactMat[2, 2]) + "&" + (cofactMat[2, 3]) + "@"
                        + (cofactMat[3, 1]) + "&" + (cofactMat[3, 2]) + "&"
                        + (cofactMat[3, 3]);


            }
            //2×2
            else
            {
                // Every row count other than 3 is treated as 2×2. For 1&2@3&4 the result is
                // "4&-3@-2&1".
                cofactMat[1, 1] = (m[2, 2]);
                cofactMat[1, 2] = -(m[2, 1]);
                cofactMat[2, 1] = -(m[1, 2]);
                cofactMat[2, 2] = (m[1, 1]);

                temp3 = (cofactMat[1, 1]) + "&" + (cofactMat[1, 2]) + "@"
                        + (cofactMat[2, 1]) + "&" + (cofactMat[2, 2]);


            }

            return temp3;


        }




        
        //行列型
        public int determinant(string mat)
        {

            // The shared fields are cleared, and the cofactors are worked out the same way as in
            // cofactor.
            for (int i = 0; i < xrow.Length; i++)
            {
                xrow[i] = null;
            }

            xmateqn = null;


            int[,] m = new int[5, 5];

            string[] temp = mat.Split('@');
            string[] temp2;
            int det=0;
            int[,] cofactMat = new int[5, 5];
            

            //check
            for (int i = 0; i < temp.Length; i++)
            {
                temp2 = temp[i].Split('&');
                for (int j = 0; j < temp2.Length; j++)
                {
                    m[i + 1, j + 1] = int.Parse(String.Format("{0:#;-#;0}", temp2[j]));
                }
            }


            //3×3
            if (temp.Length == 3)
            {

                // Integer products use C#'s default unchecked arithmetic unless the project
                // enables checking, so a value past the int range wraps around.
                cofactMat[1, 1] = (m[2, 2] * m[3, 3] - m[2, 3] * m[3, 2]);
                cofactMat[1, 2] = (m[2, 3] * m[3, 1] - m[2, 1] * m[3, 3]);
                cofactMat[1, 3] = (m[2, 1] * m[3, 2] - m[2, 2] * m[3, 1]);
                cofactMat[2, 1] = (m[3, 2] * m[1, 3] - m[3, 3] * m[1, 2]);
                cofactMat[2, 2] = (m[3, 3] * m[1, 1] - m[3, 1] * m[1, 3]);
                cofactMat[2, 3] = (m[3, 1] * m[1, 2] - m[3, 2] * m[1, 1]);
                cofactMat[3, 1] = (m[1, 2] * m[2, 3] - m[1, 3] * m[2, 2]);
                cofactMat[3, 2] = (m[1, 3] * m[2, 1] - m[1, 1] * m[2, 3]);
                cofactMat[3, 3] = (m[1, 1] * m[2, 2] - m[1, 2] * m[2, 1]);


            }
            //2×2
            else
            {
                cofactMat[1, 1] = (m[2, 2]);
                cofactMat[1, 2] = -(m[2, 1]);
                cofactMat[2, 1] = -(m[1, 2]);
                cofactMat[2, 2] = (m[1, 1]);
                


            }

            if (temp.Length == 3)
            {
                // Expansion along the first row; the identity matrix gives 1.
                det = m[1, 1] * (cofactMat[1, 1]) + m[1, 2] * (cofactMat[1, 2]) + m[1, 3] * (cofactMat[1, 3]);
                
            }
            else
            {
                // ad - cb; for 1&2@3&4 this gives -2.
                det = (m[1, 1] * m[2, 2] - m[2, 1] * m[1, 2]);
            }

            return det;


        }




      


        //行列型
        public string charEqn(string mat)
        {

            // The shared fields are cleared; the result is A - xI as matrix text, not an expanded
            // polynomial.
            for (int i = 0; i < xrow.Length; i++)
            {
                xrow[i] = null;
            }

            xmateqn = null;


            int[,] m = new int[5, 5];

            string[] temp = mat.Split('@');
            string[] temp2;
            string asp="";

            //一応エラー回避のため変えとく
            for (int i = 0; i < temp.Length; i++)
            {
                temp2 = temp[i].Split('&');
                for (int j = 0; j < temp2.Length; j++)
                {
                    m[i + 1, j + 1] = int.Parse(String.Format("{0:#;-#;0}", temp2[j]));
                }
            }


            //3×3の場合
            if (temp.Length == 3)
            {


                // "x" is subtracted from each diagonal entry; the first one goes through a format
                // that prints it the same way ToString would.
                asp = "(" + String.Format("{0:#;-#;0}", m[1, 1]) + "-x & " + m[1, 2] + "&" + m[1, 3] + "@" + m[2, 1] + "&" + m[2, 2] + "-x&" + m[2, 3] + "@" + m[3, 1] + "&" + m[3, 2] + "&" + m[3, 3] + "-x" + ")";

            
            }
            //2×2の場合
            else
            {
                // Every size other than 3 is treated as 2×2: 2&1@1&3 gives "(2-x & 1@1&3-x)". A
                // negative diagonal entry gives text like "-2-x".
                asp = "(" + m[1, 1] + "-x & " + m[1, 2] + "@" + m[2, 1] + "&" + m[2, 2] + "-x" + ")";


            }

            return asp;
        }

        /// <summary>
        /// The linear system of an augmented matrix text "a&amp;b&amp;c@d&amp;e&amp;f" as TeX
        /// lines joined by "\\", e.g. "2x-y=3\\x+4y=0"; the unknowns are x, y, z, w.
        /// </summary>
        public string generateMatEqn(string mat)
        {
            string[] rows = mat.Split('@');
            string eqn = "";
            for (int i = 0; i < rows.Length; i++)
            {
                // The last entry of each row is the right-hand side. The others are coefficients
                // of x, y, z and w in that order, and a fifth coefficient column throws
                // ArgumentOutOfRangeException.
                string[] a = rows[i].Split('&');
                string lhs = "";
                for (int j = 0; j < a.Length - 1; j++)
                {
                    // int.Parse throws FormatException on a non-integer coefficient.
                    int c = int.Parse(a[j]);
                    if (c != 0)
                    {
                        // Zero terms are skipped, a coefficient of ±1 prints no digit, and "+" is
                        // left off the first term. "1&-1&0&5" gives "x-y=5".
                        lhs += (c < 0 ? "-" : (lhs == "" ? "" : "+")) + (Math.Abs(c) == 1 ? "" : Math.Abs(c).ToString()) + "xyzw".Substring(j, 1);
                    }
                }
                // A row whose coefficients are all zero gives "0=..."; the right-hand side is
                // copied as text. Rows are separated by two backslash characters.
                eqn += (i == 0 ? "" : "\\\\") + (lhs == "" ? "0" : lhs) + "=" + a[a.Length - 1];
            }
            return eqn;
        }

        /// <summary>
        /// Forward elimination: each leading entry made 1, the entries below it 0.
        /// </summary>
        public string gaussianElimination(string mat)
        {
            return eliminate(mat, 1);
        }

        /// <summary>
        /// The reduced row echelon form: leading entries 1, all other entries of their columns 0.
        /// </summary>
        public string gaussjordanElimination(string mat)
        {
            return eliminate(mat, 2);
        }

        /// <summary>
        /// The first step only: the first column's leading entry made 1 and the entries below it 0.
        /// </summary>
        public string gaussianOnce(string mat)
        {
            return eliminate(mat, 0);
        }

        /// <summary>
        /// Row reduction in exact fractions p/q (q &gt; 0) of an integer matrix text; stage 0 treats
        /// the first column only, 1 clears below the pivots, 2 also above. Entries come back as
        /// "3", "-\frac{1}{2}", in the same "a&amp;b@c&amp;d" form.
        /// </summary>
        private string eliminate(string mat, int stage)
        {
            // The shared fields are cleared. Each entry is held as numerator p[i,j] over
            // denominator q[i,j], starting at q=1.
            for (int i = 0; i < xrow.Length; i++)
            {
                xrow[i] = null;
            }
            xmateqn = null;

            string[] rows = mat.Split('@');
            // The column count comes from the first row; a later row with fewer entries throws
            // IndexOutOfRangeException while parsing.
            int n = rows.Length, m = rows[0].Split('&').Length;
            long[,] p = new long[n, m], q = new long[n, m];
            for (int i = 0; i < n; i++)
            {
                string[] a = rows[i].Split('&');
                for (int j = 0; j < m; j++)
                {
                    p[i, j] = long.Parse(a[j]);
                    q[i, j] = 1;
                }
            }

            // r is the row where the next pivot goes. Stage 0 limits the column loop to column 0.
            int r = 0;
            for (int c = 0; c < (stage == 0 ? 1 : m) && r < n; c++)
            {
                // The first row at or below r with a nonzero entry in this column becomes the
                // pivot row.
                int k = r;
                while (k < n && p[k, c] == 0)
                {
                    k++;
                }
                // A column with no nonzero entry from r down is skipped, and r does not move.
                if (k == n)
                {
                    continue;
                }
                // Rows r and k swap numerators and denominators together; when k equals r nothing
                // changes.
                for (int j = 0; j < m; j++)
                {
                    long t = p[r, j]; p[r, j] = p[k, j]; p[k, j] = t;
                    t = q[r, j]; q[r, j] = q[k, j]; q[k, j] = t;
                }
                // The row is divided by the pivot pp/pq, taking each a/b to (a·pq)/(b·pp). setFrac
                // moves the sign of a negative pivot to the numerator. "2&4&6" becomes "1&2&3".
                long pp = p[r, c], pq = q[r, c];
                for (int j = 0; j < m; j++)
                {
                    setFrac(p, q, r, j, p[r, j] * pq, q[r, j] * pp);
                }
                // Stage 2 also clears the rows above the pivot; the pivot row and rows already 0
                // in this column are skipped.
                for (int i = (stage == 2 ? 0 : r + 1); i < n; i++)
                {
                    // The factor f = fp/fq is read before row i changes, since its column-c entry
                    // is overwritten in the loop.
                    long fp = p[i, c], fq = q[i, c];
                    if (i == r || fp == 0)
                    {
                        continue;
                    }
                    for (int j = 0; j < m; j++)
                    {
                        // Each entry of row i becomes a/b - f·(c/d) = (a·fq·d - fp·c·b)/(b·fq·d),
                        // reduced at once. For 2&4&6@1&3&5, stage 1 gives "1&2&3@0&1&2" and stage
                        // 2 gives "1&0&-1@0&1&2". The products are in long, with no reduction
                        // before multiplying.
                        setFrac(p, q, i, j, p[i, j] * fq * q[r, j] - fp * p[r, j] * q[i, j], q[i, j] * fq * q[r, j]);
                    }
                }
                r++;
            }

            string res = "";
            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < m; j++)
                {
                    // Whole numbers print plainly; others print as "\frac{|p|}{q}" with "-" in
                    // front when negative, e.g. "-\frac{1}{2}".
                    res += (j == 0 ? (i == 0 ? "" : "@") : "&") + (q[i, j] == 1 ? p[i, j].ToString() : (p[i, j] < 0 ? "-" : "") + "\\frac{" + Math.Abs(p[i, j]) + "}{" + q[i, j] + "}");
                }
            }
            return res;
        }

        /// <summary>
        /// Stores a/b in lowest terms with a positive denominator.
        /// </summary>
        private void setFrac(long[,] p, long[,] q, int i, int j, long a, long b)
        {
            // Euclid's algorithm on |a| and |b| gives their greatest common divisor. For a=4 and
            // b=-6, g is 2.
            long g = Math.Abs(a), h = Math.Abs(b);
            while (h != 0)
            {
                long t = g % h; g = h; h = t;
            }
            // With a negative b the divisor's sign is flipped, so the stored denominator is
            // positive: 4/-6 is stored as -2 over 3.
            if (b < 0)
            {
                g = -g;
            }
            // For a=0, g is |b|, so zero is stored as 0/1. In eliminate b is never 0, since pivots
            // and denominators are nonzero; a and b both 0 would divide by zero.
            p[i, j] = a / g;
            q[i, j] = b / g;
        }
    }
}
