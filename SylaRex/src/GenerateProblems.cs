/*
 * Supplies fixed lists of LaTeX function strings for calculus problems, each returned as a new
 * ArrayList of strings. Several lists are kept in matching order, so entry i of one relates to
 * entry i of another. GenFunc1 pairs this way with its derivatives in DGenFunc1, D2GenFunc1 and
 * D3GenFunc1 and its antiderivatives in IGenFunc1 and IIGenFunc1; GenFunc pairs with DGenFunc and
 * IGenFunc, and GenTrigFunc with IGenTrigFunc. Some entries are unclosed prefixes for a caller to
 * complete. Many methods redraw the shared coefA and coefB fields, but only GenFunction writes
 * them into its strings; generateMatrix builds random matrix text.
 */
using System;
using System.Collections;

namespace SylaRex
{
	public class GenerateProblems
	{
		/// <summary>
		/// Overwritten with a fresh draw whenever a method such as GenFunction runs, so its value
		/// is the one from the latest such call.
		/// </summary>
		private int coefA = 0;
		private int coefB = 0;
		public GenerateProblems()
		{
		}

		public ArrayList GenFunction()
		{
			Random rand = new Random();
			// Random.Next excludes its upper bound, so each coefficient lies in -3..4.
			coefA = rand.Next(-3,5);
			coefB = rand.Next(-3,5);

			ArrayList genList = new ArrayList();

			// Every entry wraps the same linear argument; e.g. coefA=2, coefB=3 gives "e^{2x+3}"
			// and "\sin{2x+3}".
			string[] func = {"x^{"+coefA+"x+"+coefB+"}","e^{"+coefA+"x+"+coefB+"}","\\sin{"+coefA+"x+"+coefB+"}","\\cos{"+coefA+"x+"+coefB+"}",
								"\\tan{"+coefA+"x+"+coefB+"}","\\sec{"+coefA+"x+"+coefB+"}","\\csc{"+coefA+"x+"+coefB+"}","\\cot{"+coefA+"x+"+coefB+"}",
								"\\sin^{-1}{"+coefA+"x+"+coefB+"}","\\tan^{-1}{"+coefA+"x+"+coefB+"}","\\log{"+coefA+"x+"+coefB+"}",
								"\\sin^{2}{"+coefA+"x+"+coefB+"}","\\cos^{2}{"+coefA+"x+"+coefB+"}","\\tan^{2}{"+coefA+"x+"+coefB+"}"};

			// Copies the local array into a fresh ArrayList, so a caller can change the result
			// without affecting later calls.
			foreach (string fun in func)
			{
				genList.Add(fun);
			}

			return genList;
		}
		public ArrayList GenFunc1()
		{
			Random rand = new Random();
			coefA = rand.Next(-3,5);
			coefB = rand.Next(-3,5);

			ArrayList genList = new ArrayList();

			// Fixed basic functions of x; their order is the reference order for the derivative
			// and antiderivative lists below.
			string[] func = {"x","e^{x}"," \\sin{x}"," \\cos{x}"," \\tan{x}","\\sec{x}","\\csc{x}","\\cot{x}",
								"\\sin^{-1}{x}","\\tan^{-1}{x}", "\\log{x}",
								"\\sin^{2}{x}","\\cos^{2}{x}","\\tan^{2}{x}"};

			foreach (string fun in func)
			{
				genList.Add(fun);
			}

			return genList;

		}

		public ArrayList GenTrigFunc()
		{
			ArrayList genList = new ArrayList();

			// Entries such as "\sin^{" and "\sin{" are left open for a caller to finish with an
			// exponent or argument and closing braces.
			string[] func = {"\\sin{x}\\cos{x}","\\cos{x}\\sin{x}","\\sin^{","\\cos^{","\\sin^{2}{x}\\cos^{2}{x}",
								"\\sin{","\\sin{"};

			foreach (string fun in func)
			{
				genList.Add(fun);
			}

			return genList;


		}

		public ArrayList IGenTrigFunc()
		{
			ArrayList genList = new ArrayList();

			// Entry i is the antiderivative, or its opening prefix, of entry i of GenTrigFunc;
			// e.g. \sin^{2}{x}\cos^{2}{x} integrates to (4x - \sin{4x})/32.
			string[] func = {"\\frac{\\sin^{2}{x}}{2}","-\\frac{\\cos^{2}{x}}{2}","\\frac{\\sin^{","-\\frac{\\cos^{","\\frac{4x - \\sin{4x}}{32}",
							"-\\frac{1}{2}(\\frac{\\cos(","-\\frac{1}{2}(\\frac{\\sin("};

			foreach (string fun in func)
			{
				genList.Add(fun);
			}

			return genList;
		}

		public ArrayList DGenFunc1()
		{
			Random rand = new Random();
			coefA = rand.Next(-3,5);
			coefB = rand.Next(-3,5);

			ArrayList genList = new ArrayList();

			// Entry i is the first derivative of entry i of GenFunc1, e.g. \tan^{2}{x} gives
			// 2\tan{x}\sec^{2}{x}; negative results are wrapped in parentheses.
			string[] func = {"1","e^{x}"," \\cos{x}","(-\\sin{x})","\\sec^{2}{x}",
								"\\sec{x}\\tan{x}","(-\\csc{x}\\cot{x})","(-\\csc^{2}{x})",
								"\\frac{1}{\\sqrt{1 - x^{2}}}","\\frac{1}{1 + x^{2}}",
								"\\frac{1}{x}","2\\sin{x}\\cos{x}","(-2\\cos{x}\\sin{x})",
								"2\\tan{x}\\sec^{2}{x}"};

			foreach (string fun in func)
			{
				genList.Add(fun);
			}

			return genList;

		}
		public ArrayList D2GenFunc1()
		{
			Random rand = new Random();
			coefA = rand.Next(-3,5);
			coefB = rand.Next(-3,5);

			ArrayList genList = new ArrayList();

			// Second derivatives in GenFunc1 order, so x gives 0 and \sin^{2}{x} gives 2\cos{2x}.
			string[] func = {"0","e^{x}","(-\\sin{x})","(-\\cos{x})","2\\sec^{2}{x}\\tan{x}",
								"\\sec{x}\\tan^{2}{x} + \\sec^{3}{x}","\\csc{x}\\cot^{2}{x} + \\csc^{3}{x}",
								"2\\csc^{2}{x}\\cot{x}","\\frac{x}{(1 - x^{2})^{3/2}}","(-\\frac{2x}{(1 + x^{2})^{2}})",
								"(-\\frac{1}{x^2})","2\\cos{2x}","(-2\\cos{2x})",
								"2\\sec^{2}{x}(\\sec^{2}{x} + 2\\tan^{2}{x})"};

			foreach (string fun in func)
			{
				genList.Add(fun);
			}

			return genList;

		}
		public ArrayList D3GenFunc1()
		{
			Random rand = new Random();
			coefA = rand.Next(-3,5);
			coefB = rand.Next(-3,5);

			ArrayList genList = new ArrayList();

			// Third derivatives in the same order, e.g. \log{x} gives \frac{2}{x^3}.
			string[] func = {"0","e^{x}","(-\\cos{x})","\\sin{x}","4\\sec^{2}{x}\\tan^{2}{x} + 2\\sec^{4}{x}",
								"\\sec{x}\\tan^{3}{x} + 5\\sec^{3}{x}\\tan{x}","(-\\csc{x}\\cot^{3}{x} - 5\\csc^{3}{x}\\cot{x})",
								"(-4\\csc^{2}{x}\\cot^{2}{x} - 2\\csc^{4}{x})","\\frac{1 + 2x^{2}}{(1 - x^{2})^{5/2}}","\\frac{6x^{2} - 2}{(1 + x^{2})^{3}}",
								"\\frac{2}{x^3}","(-4\\sin{2x})","4\\sin{2x}",
								"8\\sec^{2}{x}\\tan{x}(2\\sec^{2}{x} + \\tan^{2}{x})"};

			foreach (string fun in func)
			{
				genList.Add(fun);
			}

			return genList;

		}
		public ArrayList R4GenFunc1()
		{
			Random rand = new Random();
			coefA = rand.Next(-3,5);
			coefB = rand.Next(-3,5);

			ArrayList genList = new ArrayList();

			string[] func = {"0","e^{\\theta x}","\\sin{\\theta x}","\\cos{\\theta x}","\\frac{4!}{(1-\\theta x)^5}"};

			foreach (string fun in func)
			{
				genList.Add(fun);
			}

			return genList;

		}
		public ArrayList GenFunc()
		{
			Random rand = new Random();
			coefA = rand.Next(-3,5);
			coefB = rand.Next(-3,5);

			ArrayList genList = new ArrayList();

			// Bare function heads without arguments; the caller appends the exponent or argument.
			string[] func = {"x^","e^","\\sin","\\cos","\\tan","\\sec","\\csc","\\cot",
								"\\sin^{-1}","\\tan^{-1}","\\cos^{-1}","\\log"};

			foreach (string fun in func)
			{
				genList.Add(fun);
			}

			return genList;

		}
		public ArrayList DGenFunc()
		{
			Random rand = new Random();
			coefA = rand.Next(-3,5);
			coefB = rand.Next(-3,5);

			ArrayList genList = new ArrayList();

			// Some prefixes stop inside an open "\\frac{1}{\\sqrt{" group, so the caller must supply
			// the rest of the denominator and the closing braces.
			string[] func = {"x^","e^"," \\cos","-\\sin","\\sec^{2}","\\sec","-\\csc","-\\csc^{2}",
								"\\frac{1}{\\sqrt{1 - ","\\frac{1}{1+ ","-\\frac{1}{\\sqrt{1 -","\\frac{1}"};

			foreach (string fun in func)
			{
				genList.Add(fun);
			}

			return genList;

		}
		public ArrayList IGenFunc()
		{
			Random rand = new Random();
			coefA = rand.Next(-3,5);
			coefB = rand.Next(-3,5);

			ArrayList genList = new ArrayList();

			// Antiderivative heads for the first five GenFunc entries, e.g. \tan pairs with the
			// open "\log|\sec{".
			string[] func = {"x^","e^","-\\cos"," \\sin","\\log|\\sec{"};

			foreach (string fun in func)
			{
				genList.Add(fun);
			}

			return genList;

		}
		public ArrayList IGenFunc1()
		{
			ArrayList genList = new ArrayList();

			// Antiderivatives of the first eleven GenFunc1 entries, in order; the squared trig
			// entries have none here.
			string[] func = {"\\frac{x^2}{2}","e^{x}","-\\cos{x}","\\sin{x}","\\log|\\sec{x}|","\\log|\\sec{x} + \\tan{x}|",
								"-\\log|\\csc{x} + \\cot{x}|","\\log|\\sin{x}|","x\\sin^{-1}{x} + \\sqrt{1 - x^{2}}","x\\tan^{-1}{x} - \\frac{1}{2}\\log(1 + x^{2})",
								"x\\log{x} - x"};

			foreach (string fun in func)
			{
				genList.Add(fun);
			}

			return genList;

		}
		public ArrayList IIGenFunc1()
		{
			ArrayList genList = new ArrayList();

			// Second antiderivatives for the first six GenFunc1 entries; for \tan and \sec the
			// result is left as an unevaluated integral.
			string[] func = {"\\frac{x^3}{6}","e^{x}","-\\sin{x}","-\\cos{x}","\\int\\log|\\sec{x}|dx","\\int\\log|\\sec{x} + \\tan{x}|dx"};

			foreach (string fun in func)
			{
				genList.Add(fun);
			}

			return genList;

		}

		/// <summary>
		/// A random matrix of integers -5..5 as "a&amp;b@c&amp;d" text: rows split by '@', entries
		/// by '&amp;'.
		/// </summary>
		public string generateMatrix(int rows, int cols)
		{
			Random rand = new Random();
			string mat = "";
			for (int i = 0; i < rows; i++)
			{
				for (int j = 0; j < cols; j++)
				{
					// Entries come from Random.Next(-5, 6), so -5..5. The first entry gets no
					// prefix, the start of each later row gets "@", and every other entry gets
					// "&". Example: 2×2 with draws 3, -1, 0, 5 gives "3&-1@0&5"; zero rows or
					// columns give an empty string.
					mat += (j == 0 ? (i == 0 ? "" : "@") : "&") + rand.Next(-5, 6);
				}
			}
			return mat;
		}
	}
}
