/*
 * Builds a random double-integral exercise. Probgens picks an integrand px+qy and a region under y
 * = b, y = x or y = x^2 over 0 ≤ x ≤ a, and works out the exact value. It then fills the question,
 * two hint steps and the answer as TeX strings in fields inherited from CALC. Each path override
 * gives one image role its own file name in the temp directory.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using SylaRex;

namespace CAMLProb
{
	/// <summary>
	/// 領域上の2重積分の演習
	/// </summary>
	public class Region : CALC
	{
		private System.ComponentModel.IContainer components = null;

		public Region()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.SetTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.QuestionNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ProblemDisplay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picGraph)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picAnswer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picHint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picMoreHint)).BeginInit();
			this.SuspendLayout();
			// 
			// Region
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(564, 688);
			this.Name = "Region";
			this.Text = "2重積分";
			((System.ComponentModel.ISupportInitialize)(this.SetTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.QuestionNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ProblemDisplay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picGraph)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picAnswer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picHint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picMoreHint)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// 領域 D = {0 <= x <= a, 0 <= y <= g(x)} 上の (px+qy) の2重積分を作る。
		/// r = 0: g = b (長方形)、r = 1: g = x (三角形)、r = 2: g = x^2
		/// </summary>
		protected override void Probgens()
		{
			try
			{
				int timemin = (int)this.SetTime.Value;
				// SetTime holds minutes and the timer counts milliseconds, so 3 minutes becomes
				// 180000.
				this.timer1.Interval = timemin * 60000;

				Random rand = new Random();
				int r = rand.Next(0,3);
				// The upper bound of Next is exclusive. So a is 1 or 2 for the x^2 boundary, where
				// a^5 then stays at most 32, and 1 to 3 otherwise. b, p and q are 1 to 3.
				int a = rand.Next(1,r == 2 ? 3 : 4);
				int b = rand.Next(1,4);
				int p = rand.Next(1,4);
				int q = rand.Next(1,4);
				// A coefficient of 1 is left out, so p = 1, q = 3 gives "x+3y".
				string f = (p == 1 ? "" : p.ToString()) + "x+" + (q == 1 ? "" : q.ToString()) + "y";
				DecimalToFrac dtof = new DecimalToFrac();
				string g;
				string inner;
				double val;

				if(r == 0)
				{
					g = b.ToString();
					// ∫_0^b (px+qy)dy = pbx + qb^2/2
					inner = (p * b == 1 ? "" : (p * b).ToString()) + "x+" + dtof.DecToRat(q * b * b / 2.0);
					// Integrating over 0..a gives pa^2b/2 + qab^2/2. For example, p = 2, q = 1, a
					// = 2, b = 3 gives (24 + 18)/2 = 21.
					val = (p * a * a * b + q * a * b * b) / 2.0;
				}
				else if(r == 1)
				{
					g = "x";
					// ∫_0^x (px+qy)dy = (2p+q)x^2/2
					inner = dtof.DecToRat((2 * p + q) / 2.0) + "x^{2}";
					// Integrating over 0..a gives (2p+q)a^3/6, so p = q = 1, a = 3 gives 81/6 =
					// 13.5.
					val = (2 * p + q) * a * a * a / 6.0;
				}
				else
				{
					// For q = 2 the coefficient q/2 of x^4 is 1, so it is left out of inner.
					g = "x^{2}";
					// ∫_0^{x^2} (px+qy)dy = px^3 + qx^4/2
					inner = (p == 1 ? "" : p.ToString()) + "x^{3}+" + (q == 2 ? "" : dtof.DecToRat(q / 2.0)) + "x^{4}";
					// pa^4/4 + qa^5/10 is written over the common denominator 20. For example, p =
					// 1, q = 2, a = 2 gives (80 + 128)/20 = 10.4.
					val = (5 * p * a * a * a * a + 2 * q * a * a * a * a * a) / 20.0;
				}

				lblQuestion.Text = "次の2重積分を求めよ";
				lbl.Text = "解答";
				textext = @"\large \iint_{D}(" + f + @")dxdy,\ D=\{0\leq x\leq " + a + @",\ 0\leq y\leq " + g + @"\}";
				htext_1 = "累次積分に直すと";
				hinttext_1 = @"\int_{0}^{" + a + @"}\left(\int_{0}^{" + g + "}(" + f + @")dy\right)dx";
				htext_2 = "y について積分すると";
				hinttext_2 = @"\int_{0}^{" + a + "}(" + inner + ")dx";
				htext_3 = "正解は次のようになります";
				anstext = dtof.DecToRat(val);
			}
			catch(Exception ex)
			{
				// An exception is shown in a message box instead of being thrown. Fields set
				// before it keep their new values.
				MessageBox.Show(ex.Message);
			}
		}

		protected override string GetGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "Region.gif");
		}

		protected override string GetHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "RegionHint.gif");
		}

		protected override string GetMoreHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "RegionMoreHint.gif");
		}

		protected override string GetAnsFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "RegionAns.gif");
		}

		protected override string GetExpFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "RegionExp.gif");
		}
	}
}
