/*
 * Generates a three-part matrix exercise. Probgens makes random n×n matrices A and B, with n of 2
 * or 3, and an integer k from 2 to 5. For A+B, kA−B and AB it fills a question label, a hint, a
 * matrix of worked entries and the answer, with MatrixText reading and writing the row-and-cell
 * text form.
 */
using System;
using System.Windows.Forms;
using SylaRex;
using System.IO;

namespace CAMLProb
{
	/// <summary>
	/// 行列の計算（和，スカラー倍と差，積）．行列は "a&amp;b@c&amp;d" の形で作る．
	/// </summary>
	public class Matrix : CALC
	{
		public Matrix()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 2×2 か 3×3 の行列 A, B と 2 から 5 の整数 k を作り，A+B, kA-B, AB を問う．
		/// </summary>
		protected override void Probgens()
		{
			try
			{
				timer1.Interval = (int)SetTime.Value * 60000;
				Random r = new Random();
				int n = r.Next(2, 4);
				int k = r.Next(2, 6);
				GenerateProblems gp = new GenerateProblems();
				// A, B を1回で作る（2n 行の行列の上半分が A，下半分が B）．
				string[] rows = gp.generateMatrix(2 * n, n).Split('@');
				string ma = string.Join("@", rows, 0, n);
				// A takes rows 0 to n-1 of the split text and B takes rows n to 2n-1.
				string mb = string.Join("@", rows, n, n);
				int[,] a = MatrixText.Parse(ma);
				// Parse reads every cell with int.Parse, so a non-integer entry throws and ends in
				// the message box below.
				int[,] b = MatrixText.Parse(mb);

				lblQuestion.Text = "次の行列 A, B について，以下の問いに答えよ．";
				textext = "A=(" + ma + "),\\ B=(" + mb + ")";

				lblQuestion1.Text = "A+B を求めよ．";
				hinttext_1 = "対応する成分どうしを足す";
				// Paren wraps negative entries, so a=2, b=-3 gives the entry 2+(-3); the hint
				// therefore needs Tex's pmatrix, and the answer entry is -1.
				dhinttext_1 = MatrixText.Tex(MatrixText.Build(n, n, (i, j) => a[i, j] + "+" + MatrixText.Paren(b[i, j])));
				anstext1 = "(" + MatrixText.Build(n, n, (i, j) => (a[i, j] + b[i, j]).ToString()) + ")";

				lblQuestion2.Text = k + "A-B を求めよ．";
				hinttext_2 = "A の各成分を" + k + "倍し，B の対応する成分を引く";
				// Example: k=3, a=-1, b=2 gives 3\times(-1)-2 and the answer entry -5.
				dhinttext_2 = MatrixText.Tex(MatrixText.Build(n, n, (i, j) => k + "\\times" + MatrixText.Paren(a[i, j]) + "-" + MatrixText.Paren(b[i, j])));
				anstext2 = "(" + MatrixText.Build(n, n, (i, j) => (k * a[i, j] - b[i, j]).ToString()) + ")";

				lblQuestion3.Text = "積 AB を求めよ．";
				hinttext_3 = "(i,j)成分は A の第i行と B の第j列の対応する成分の積の和";
				dhinttext_3 = MatrixText.Tex(MatrixText.Build(n, n, (i, j) =>
				{
					string s = "";
					for (int l = 0; l < n; l++)
					{
						// Entry (i,j) sums a[i,l]·b[l,j] over l. With A's row (1,2) and B's column
						// (3,-1) it reads 1\times3+2\times(-1), and the answer entry is 1.
						s += (l > 0 ? "+" : "") + MatrixText.Paren(a[i, l]) + "\\times" + MatrixText.Paren(b[l, j]);
					}
					return s;
				}));
				anstext3 = "(" + MatrixText.Build(n, n, (i, j) =>
				{
					int s = 0;
					for (int l = 0; l < n; l++)
					{
						s += a[i, l] * b[l, j];
					}
					return s.ToString();
				}) + ")";
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}

		protected override string GetGifFilePath() { return Path.Combine(Path.GetTempPath(), "Matrix.gif"); }
		protected override string GetQuestion1HintPath() { return Path.Combine(Path.GetTempPath(), "MatrixQ1Hint.gif"); }
		protected override string GetQuestion2HintPath() { return Path.Combine(Path.GetTempPath(), "MatrixQ2Hint.gif"); }
		protected override string GetQuestion3HintPath() { return Path.Combine(Path.GetTempPath(), "MatrixQ3Hint.gif"); }
		protected override string GetHintGifFilePath() { return Path.Combine(Path.GetTempPath(), "MatrixHint.gif"); }
		protected override string GetMoreHintGifFilePath() { return Path.Combine(Path.GetTempPath(), "MatrixMoreHint.gif"); }
		protected override string GetAnsFilePath() { return Path.Combine(Path.GetTempPath(), "MatrixAns.gif"); }
		protected override string GetExpFilePath() { return Path.Combine(Path.GetTempPath(), "MatrixExp.gif"); }

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.ClientSize = new System.Drawing.Size(931, 730);
			this.Name = "Matrix";
			this.Text = "行列の計算";
			this.ResumeLayout(false);
		}
	}
}
