/*
 * Evaluates an expression string by recursive descent. Parse resets the shared text, position and
 * variable table. Sum, Product, Unary, Power, Factorial and Primary then each consume characters
 * at pos and call the next tighter level, and Primary recurses into Sum for parentheses. Errors
 * inside the grammar are raised as FormatException and returned as NaN, so callers test the result
 * instead of catching.
 */
using System;
using System.Collections;

namespace SylaRex
{
	/// <summary>
	/// SylaRex.Pars の出力を数値として評価する。
	/// 演算子 + - * / ^ (右結合)、整数の階乗 ! (^ より強い)、単項マイナス、括弧、関数 sin cos tan asin acos atan asec acsc
	/// exp ln sqrt abs、定数 pi、変数 (値は文字列で Hashtable に渡される) を読む。
	/// 並べて書いた項 ("2(1)/cos(x)" など) は掛け算とする。
	/// 読めない式 (行列の "(a&b@c&d)" など) の値は NaN: MatchFct は答えをまず数値で比べ、
	/// 等しくなければ行列として比べる。
	/// </summary>
	public class EvaluateEqn
	{
		private string s;
		private int pos;
		private Hashtable vars;

		public double Parse(string expr, Hashtable vars)
		{
			// Braces become parentheses, so a TeX-style "sin{x}" reads as sin(x).
			this.s = expr.Replace(" ", "").Replace("{", "(").Replace("}", ")");
			this.pos = 0;
			this.vars = vars;
			try
			{
				double v = Sum();
				// Text left after the outer Sum, such as the ")" of "1)", counts as an error and
				// gives NaN.
				if (pos < s.Length)
					throw new FormatException("評価できない文字: " + s.Substring(pos));
				return v;
			}
			catch (FormatException)
			{
				return double.NaN;
			}
		}

		private char Peek()
		{
			// At the end, '\0' matches no operator, so every loop stops there.
			return pos < s.Length ? s[pos] : '\0';
		}

		// 和と差
		private double Sum()
		{
			double v = Product();
			while (Peek() == '+' || Peek() == '-')
			{
				char op = s[pos++];
				double r = Product();
				v = op == '+' ? v + r : v - r;
			}
			return v;
		}

		// 積と商 (並べて書いた項は積)
		private double Product()
		{
			double v = Unary();
			while (true)
			{
				// Implicit products rank with * and /. So "1/2x" is (1/2)·x, and "2(1)/cos(x)" is
				// 2·1 divided by cos(x).
				char c = Peek();
				if (c == '*' || c == '/')
				{
					pos++;
					double r = Unary();
					v = c == '*' ? v * r : v / r;
				}
				else if (c == '(' || c == '.' || char.IsLetterOrDigit(c))
					v *= Unary();
				else
					return v;
			}
		}

		// 単項マイナスは累乗より弱い: -x^2 = -(x^2)
		private double Unary()
		{
			if (Peek() == '-') { pos++; return -Unary(); }
			if (Peek() == '+') { pos++; return Unary(); }
			return Power();
		}

		private double Power()
		{
			// The factorial binds to the base first, so 3!^2 is 6^2 = 36.
			double b = Factorial(Primary());
			if (Peek() == '^')
			{
				pos++;
				// The exponent goes back through Unary, so "2^-1" is 0.5 and "2^3^2" is 2^9 = 512.
				return Math.Pow(b, Unary());
			}
			return b;
		}

		// 後置の階乗: 3!, (n+1)!
		private double Factorial(double v)
		{
			while (Peek() == '!')
			{
				pos++;
				if (v < 0 || v != Math.Floor(v))
					throw new FormatException("整数でない数の階乗: " + v);
				double f = 1;
				// 171! overflows a double, so for larger v the loop stops once f is infinite.
				// Repeated marks chain, e.g. 3!! is 6! = 720.
				for (double i = 2; i <= v && !double.IsInfinity(f); i++) f *= i;
				v = f;
			}
			return v;
		}

		private double Primary()
		{
			char c = Peek();
			if (c == '(')
			{
				pos++;
				double v = Sum();
				if (Peek() != ')')
					throw new FormatException("')' がない: " + s);
				pos++;
				return v;
			}
			int start = pos;
			if (char.IsDigit(c) || c == '.')
			{
				while (char.IsDigit(Peek()) || Peek() == '.') pos++;
				// 3.5E-05 のような指数表記 (double.ToString の出力)
				if (Peek() == 'E' && pos + 1 < s.Length && (char.IsDigit(s[pos + 1]) || s[pos + 1] == '-' || s[pos + 1] == '+'))
				{
					// This skips 'E' and its sign or first digit, so "3.5E-05" reads as 0.000035.
					// An E followed by a letter is not consumed and becomes a variable in an
					// implicit product.
					pos += 2;
					while (char.IsDigit(Peek())) pos++;
				}
				// A run such as "1.2.3" fails double.Parse with FormatException and so gives NaN.
				return double.Parse(s.Substring(start, pos - start));
			}
			if (!char.IsLetter(c))
				throw new FormatException("評価できない文字: " + s.Substring(pos));
			while (char.IsLetter(Peek())) pos++;
			string name = s.Substring(start, pos - start);
			// 関数名は最長一致で読み、残りの文字は変数の積とする ("xsin" など)
			foreach (string f in new string[] { "asin", "acos", "atan", "asec", "acsc", "sqrt", "sin", "cos", "tan", "exp", "abs", "ln" })
			{
				if (name.StartsWith(f))
				{
					pos = start + f.Length;
					// The argument is one Primary, so "sin2x" is sin(2)·x and "sinx^2" is (sin
					// x)^2.
					return Function(f, Primary());
				}
			}
			if (name.StartsWith("pi"))
			{
				pos = start + 2;
				return Math.PI;
			}
			pos = start + 1;
			// Only the first letter is a variable, and the rest is read next as an implicit
			// product, so "xy" is x·y.
			return Variable(name.Substring(0, 1));
		}

		private double Variable(string name)
		{
			if (vars == null || !vars.ContainsKey(name))
				throw new FormatException("値のない変数: " + name);
			// Values are parsed from their ToString, so the string "2.5" and the int 3 both work.
			return double.Parse(vars[name].ToString());
		}

		private static double Function(string f, double a)
		{
			switch (f)
			{
				case "sin": return Math.Sin(a);
				case "cos": return Math.Cos(a);
				case "tan": return Math.Tan(a);
				case "asin": return Math.Asin(a);
				case "acos": return Math.Acos(a);
				case "atan": return Math.Atan(a);
				case "asec": return Math.Acos(1 / a);
				case "acsc": return Math.Asin(1 / a);
				case "exp": return Math.Exp(a);
				case "ln": return Math.Log(a);
				case "sqrt": return Math.Sqrt(a);
				// Of the names Primary passes in, only "abs" reaches default.
				default: return Math.Abs(a);
			}
		}
	}
}
