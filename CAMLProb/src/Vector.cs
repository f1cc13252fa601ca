/*
 * Builds a three-question exercise on one pair of 2- or 3-component integer vectors: their sum,
 * difference and dot product. Probgens takes both vectors from a single generated two-row matrix
 * and parses them into dim × 1 arrays. It then fills each question's label, hint, worked hint and
 * answer fields inherited from CALC. The path overrides give each image role a temp file,
 * including the three per-question hints.
 */
using System;
using System.Windows.Forms;
using SylaRex;
using System.IO;

namespace CAMLProb
{
	/// <summary>
	/// ベクトルの演算（和，差，内積）．ベクトルは列ベクトル "a@b@c" の形で作る．
	/// </summary>
	public class Vector : CALC
	{
		public Vector()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 2次元か3次元のベクトル a, b を作り，a+b, a-b, a・b を問う．
		/// </summary>
		protected override void Probgens()
		{
			try
			{
				timer1.Interval = (int)SetTime.Value * 60000;
				Random r = new Random();
				// dim is 2 or 3, since Next's upper bound is exclusive.
				int dim = r.Next(2, 4);
				GenerateProblems gp = new GenerateProblems();
				// a, b を1回で作る（2行の行列の各行を列ベクトルにする）．
				string[] ab = gp.generateMatrix(2, dim).Split('@');
				// Splitting on '@' leaves the two rows in ab[0] and ab[1]. Replacing '&' with '@'
				// puts each row in the column form that MatrixText.Parse reads into an array
				// indexed [i, 0].
				string va = ab[0].Replace('&', '@');
				string vb = ab[1].Replace('&', '@');
				int[,] a = MatrixText.Parse(va);
				int[,] b = MatrixText.Parse(vb);
				int dot = 0;
				string dotExp = "";
				// For example, a = (1, -2, 3) and b = (2, 0, -1) give dot = 2 + 0 - 3 = -1, while
				// dotExp joins the three products with '+'.
				for (int i = 0; i < dim; i++)
				{
					dot += a[i, 0] * b[i, 0];
					dotExp += (i > 0 ? "+" : "") + MatrixText.Paren(a[i, 0]) + "\\times" + MatrixText.Paren(b[i, 0]);
				}

				lblQuestion.Text = "次のベクトル a, b について，以下の問いに答えよ．";
				textext = "\\vec{a}=(" + va + "),\\ \\vec{b}=(" + vb + ")";

				lblQuestion1.Text = "和 a+b を求めよ．";
				hinttext_1 = "成分ごとに足す";
				dhinttext_1 = MatrixText.Tex(MatrixText.Build(dim, 1, (i, j) => a[i, 0] + "+" + MatrixText.Paren(b[i, 0])));
				// Answers are wrapped in parentheses the same way va and vb are in textext.
				anstext1 = "(" + MatrixText.Build(dim, 1, (i, j) => (a[i, 0] + b[i, 0]).ToString()) + ")";

				lblQuestion2.Text = "差 a-b を求めよ．";
				hinttext_2 = "成分ごとに引く";
				dhinttext_2 = MatrixText.Tex(MatrixText.Build(dim, 1, (i, j) => a[i, 0] + "-" + MatrixText.Paren(b[i, 0])));
				anstext2 = "(" + MatrixText.Build(dim, 1, (i, j) => (a[i, 0] - b[i, 0]).ToString()) + ")";

				lblQuestion3.Text = "内積 a・b を求めよ．";
				hinttext_3 = "内積は対応する成分の積の和";
				dhinttext_3 = "\\vec{a}\\cdot\\vec{b}=" + dotExp;
				anstext3 = dot.ToString();
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}

		/// <summary>
		/// Besides the common paths, this form also overrides the three per-question hint paths.
		/// </summary>
		protected override string GetGifFilePath() { return Path.Combine(Path.GetTempPath(), "Vector.gif"); }
		protected override string GetQuestion1HintPath() { return Path.Combine(Path.GetTempPath(), "VectorQ1Hint.gif"); }
		protected override string GetQuestion2HintPath() { return Path.Combine(Path.GetTempPath(), "VectorQ2Hint.gif"); }
		protected override string GetQuestion3HintPath() { return Path.Combine(Path.GetTempPath(), "VectorQ3Hint.gif"); }
		protected override string GetHintGifFilePath() { return Path.Combine(Path.GetTempPath(), "VectorHint.gif"); }
		protected override string GetMoreHintGifFilePath() { return Path.Combine(Path.GetTempPath(), "VectorMoreHint.gif"); }
		protected override string GetAnsFilePath() { return Path.Combine(Path.GetTempPath(), "VectorAns.gif"); }
		protected override string GetExpFilePath() { return Path.Combine(Path.GetTempPath(), "VectorExp.gif"); }

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.ClientSize = new System.Drawing.Size(931, 730);
			this.Name = "Vector";
			this.Text = "ベクトルの演算";
			this.ResumeLayout(false);
		}
	}
}
