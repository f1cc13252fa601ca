/*
 * Asks for a 3×3 determinant through its definition, in three graded steps: the sum of the
 * even-permutation products, the sum of the odd-permutation products, and |A|. Terms walks a
 * permutation table to get both the sum and a TeX line of its factors, and that line becomes the
 * pictured hint of the step. The third hint shows |A| as the even sum minus the odd sum.
 */
using System;
using System.Windows.Forms;
using SylaRex;
using System.IO;

namespace CAMLProb
{
	/// <summary>
	/// 定義を用いた行列式．|A| = Σ sgn(σ) a1σ(1) a2σ(2) a3σ(3) の偶置換の項，奇置換の項，|A| を問う．
	/// </summary>
	public class DeterminantByDefinition : CALC
	{
		// 3文字の置換 σ を (σ(1),σ(2),σ(3)) で表したもの（0 から数える）．
		private static readonly int[][] even = { new[] { 0, 1, 2 }, new[] { 1, 2, 0 }, new[] { 2, 0, 1 } };
		/// <summary>
		/// The odd permutations are the three transpositions, each swapping two indices. The even
		/// ones are the identity and the two cycles.
		/// </summary>
		private static readonly int[][] odd = { new[] { 2, 1, 0 }, new[] { 0, 2, 1 }, new[] { 1, 0, 2 } };

		public DeterminantByDefinition()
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
				int det = sr.determinant(ma);
				int[,] a = MatrixText.Parse(ma);
				string evenExp, oddExp;
				int evenSum = Terms(a, even, out evenExp);
				int oddSum = Terms(a, odd, out oddExp);

				lblQuestion.Text = "次の行列 A の行列式を，定義 |A| = Σ sgn(σ) a1σ(1) a2σ(2) a3σ(3) を用いて求める．";
				textext = "A=(" + ma + ")";

				lblQuestion1.Text = "偶置換 σ に対応する3つの項の和を求めよ．";
				hinttext_1 = "偶置換は (1,2,3), (2,3,1), (3,1,2) で，a11a22a33 + a12a23a31 + a13a21a32";
				dhinttext_1 = evenExp;
				anstext1 = evenSum.ToString();

				lblQuestion2.Text = "奇置換 σ に対応する3つの項（符号を除く）の和を求めよ．";
				hinttext_2 = "奇置換は (3,2,1), (1,3,2), (2,1,3) で，a13a22a31 + a11a23a32 + a12a21a33";
				dhinttext_2 = oddExp;
				// The odd terms are summed without their minus sign, so this answer is the plain
				// sum. The sign enters only in step three.
				anstext2 = oddSum.ToString();

				lblQuestion3.Text = "行列式 |A| を求めよ．";
				hinttext_3 = "偶置換の項には +，奇置換の項には - の符号がつく";
				dhinttext_3 = "|A|=" + MatrixText.Paren(evenSum) + "-" + MatrixText.Paren(oddSum);
				anstext3 = det.ToString();
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}

		/// <summary>置換ごとの項 a1σ(1)a2σ(2)a3σ(3) の和と，その計算式．</summary>
		private static int Terms(int[,] a, int[][] perms, out string exp)
		{
			int sum = 0;
			exp = "";
			foreach (int[] s in perms)
			{
				// Row i takes its factor from column s[i]; for the identity this is
				// a[0,0]·a[1,1]·a[2,2]. Example rows (1,2,0), (0,1,3), (2,0,1): the even terms are
				// 1+12+0 = 13 and the odd terms are all 0, so |A| = 13.
				sum += a[0, s[0]] * a[1, s[1]] * a[2, s[2]];
				// Each product after the first is joined to the previous one with "+"; the first
				// has no sign.
				exp += (exp == "" ? "" : "+") + MatrixText.Paren(a[0, s[0]]) + "\\times" + MatrixText.Paren(a[1, s[1]]) + "\\times" + MatrixText.Paren(a[2, s[2]]);
			}
			return sum;
		}

		protected override string GetGifFilePath() { return Path.Combine(Path.GetTempPath(), "DeterminantByDefinition.gif"); }
		protected override string GetQuestion1HintPath() { return Path.Combine(Path.GetTempPath(), "DeterminantByDefinitionQ1Hint.gif"); }
		protected override string GetQuestion2HintPath() { return Path.Combine(Path.GetTempPath(), "DeterminantByDefinitionQ2Hint.gif"); }
		protected override string GetQuestion3HintPath() { return Path.Combine(Path.GetTempPath(), "DeterminantByDefinitionQ3Hint.gif"); }
		protected override string GetHintGifFilePath() { return Path.Combine(Path.GetTempPath(), "DeterminantByDefinitionHint.gif"); }
		protected override string GetMoreHintGifFilePath() { return Path.Combine(Path.GetTempPath(), "DeterminantByDefinitionMoreHint.gif"); }
		protected override string GetAnsFilePath() { return Path.Combine(Path.GetTempPath(), "DeterminantByDefinitionAns.gif"); }
		protected override string GetExpFilePath() { return Path.Combine(Path.GetTempPath(), "DeterminantByDefinitionExp.gif"); }

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.ClientSize = new System.Drawing.Size(931, 730);
			this.Name = "DeterminantByDefinition";
			this.Text = "定義を用いた行列式";
			this.ResumeLayout(false);
		}
	}
}
