/*
 * Builds a three-part cofactor problem on a random 3×3 matrix. Setting dhinttext_1 switches CALC
 * to asking three questions, graded one by one against anstext1..3. Each hinttext field is the
 * caption of the hint for its question, and the matching dhinttext field is its rendered picture.
 * The explanation stacks the three pictures and the last answer.
 */
using System;
using System.Windows.Forms;
using SylaRex;
using System.IO;

namespace CAMLProb
{
	/// <summary>
	/// 余因子展開．3×3 行列の余因子，第1行に関する余因子展開，A と余因子行列の積を問う．
	/// </summary>
	public class Determinant : CALC
	{
		public Determinant()
		{
			InitializeComponent();
		}

		protected override void Probgens()
		{
			try
			{
				timer1.Interval = (int)SetTime.Value * 60000;
				GenerateProblems gp = new GenerateProblems();
				string ma = gp.generateMatrix(3, 3);
				SylaRex.SylaRex sr = new SylaRex.SylaRex();
				// cofactor は (i,j) 成分に余因子 Δij を並べた行列を返す．
				string cof = sr.cofactor(ma);
				int det = sr.determinant(ma);
				int[,] a = MatrixText.Parse(ma);
				int[,] c = MatrixText.Parse(cof);

				lblQuestion.Text = "次の行列 A について，以下の問いに答えよ．";
				textext = "A=(" + ma + ")";

				lblQuestion1.Text = "(i,j)成分が余因子 Δij である行列を求めよ．";
				hinttext_1 = "Δij は A から第i行と第j列を除いた行列式に (-1)^(i+j) を掛けたもの";
				// Δ11 is the minor left after row 0 and column 0 are removed, read from the
				// zero-based array. The "(p&q@r&s)" text is turned into a matrix when it is
				// rendered.
				dhinttext_1 = "\\Delta_{11}=(-1)^{1+1}\\det(" + a[1, 1] + "&" + a[1, 2] + "@" + a[2, 1] + "&" + a[2, 2] + ")=" + c[0, 0];
				anstext1 = "(" + cof + ")";

				lblQuestion2.Text = "第1行に関して余因子展開し，行列式 |A| を求めよ．";
				hinttext_2 = "|A| = a11Δ11 + a12Δ12 + a13Δ13";
				dhinttext_2 = "|A|=" + MatrixText.Paren(a[0, 0]) + "\\times" + MatrixText.Paren(c[0, 0]) + "+" + MatrixText.Paren(a[0, 1]) + "\\times" + MatrixText.Paren(c[0, 1]) + "+" + MatrixText.Paren(a[0, 2]) + "\\times" + MatrixText.Paren(c[0, 2]);
				anstext2 = det.ToString();

				lblQuestion3.Text = "A と，問1の行列の転置行列との積を求めよ．";
				hinttext_3 = "(i,j)成分は第i行の成分と第j行の余因子の積の和．i=j のとき |A| になる";
				dhinttext_3 = "|A|=" + det;
				// A times the transpose of its cofactor matrix is |A| times the identity, so the
				// diagonal holds det and every other entry is 0.
				anstext3 = "(" + MatrixText.Build(3, 3, (i, j) => (i == j ? det : 0).ToString()) + ")";
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}

		protected override string GetGifFilePath() { return Path.Combine(Path.GetTempPath(), "Determinant.gif"); }
		protected override string GetQuestion1HintPath() { return Path.Combine(Path.GetTempPath(), "DeterminantQ1Hint.gif"); }
		protected override string GetQuestion2HintPath() { return Path.Combine(Path.GetTempPath(), "DeterminantQ2Hint.gif"); }
		protected override string GetQuestion3HintPath() { return Path.Combine(Path.GetTempPath(), "DeterminantQ3Hint.gif"); }
		protected override string GetHintGifFilePath() { return Path.Combine(Path.GetTempPath(), "DeterminantHint.gif"); }
		protected override string GetMoreHintGifFilePath() { return Path.Combine(Path.GetTempPath(), "DeterminantMoreHint.gif"); }
		protected override string GetAnsFilePath() { return Path.Combine(Path.GetTempPath(), "DeterminantAns.gif"); }
		protected override string GetExpFilePath() { return Path.Combine(Path.GetTempPath(), "DeterminantExp.gif"); }

		/// <summary>
		/// This runs after the CALC constructor, so its size replaces the base 564×688. The width
		/// 931 lets the explanation box, which ends at x = 925, sit beside the problem.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.ClientSize = new System.Drawing.Size(931, 730);
			this.Name = "Determinant";
			this.Text = "余因子展開";
			this.ResumeLayout(false);
		}
	}
}
