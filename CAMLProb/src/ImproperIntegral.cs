/*
 * Generates a random improper-integral exercise. Probgens picks one of four integrands and sets
 * the question, a limit-definition hint, an antiderivative hint and the answer in TeX. The path
 * overrides name the temp-folder GIFs.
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
	/// 広義積分の演習
	/// </summary>
	public class ImproperIntegral : CALC
	{
		private System.ComponentModel.IContainer components = null;

		public ImproperIntegral()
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
			// ImproperIntegral
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(564, 688);
			this.Name = "ImproperIntegral";
			this.Text = "広義積分";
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
		/// 広義積分の問題を作る。r = 0: 1 から ∞ までの c/x^p (p = 1 は発散)、r = 1: 0 から ∞ までの ce^{-kx}、
		/// r = 2: 0 から ∞ までの c/(x^2+k^2)、r = 3: 0 から 1 までの c/√x
		/// </summary>
		protected override void Probgens()
		{
			try
			{
				int timemin = (int)this.SetTime.Value;
				// SetTime counts minutes and the timer interval is in milliseconds, so 3 gives
				// 180000.
				this.timer1.Interval = timemin * 60000;

				Random rand = new Random();
				int r = rand.Next(0,4);
				int c = rand.Next(1,6);
				int k = rand.Next(1,4);
				// cs drops a coefficient of 1, so c=1 shows e^{-x} rather than 1e^{-x}; the
				// fraction cases write c directly.
				string cs = c == 1 ? "" : c.ToString();
				double val = 0;
				DecimalToFrac dtof = new DecimalToFrac();

				lblQuestion.Text = "次の広義積分を求めよ（発散するときは∞と答えよ）";
				lbl.Text = "解答";
				htext_1 = "広義積分の定義より";
				htext_2 = "原始関数を求めると";
				htext_3 = "正解は次のようになります";

				if(r == 0)
				{
					string xp = k == 1 ? "x" : "x^{" + k + "}";
					textext = @"\Huge \int_{1}^{\infty}\frac{" + c + "}{" + xp + "}dx";
					hinttext_1 = @"\int_{1}^{\infty}\frac{" + c + "}{" + xp + @"}dx=\lim_{t\to\infty}\int_{1}^{t}\frac{" + c + "}{" + xp + "}dx";
					if(k == 1)
					{
						hinttext_2 = "F(x)=" + cs + @"\log{x}";
					}
					else
					{
						// For k ≥ 2 the antiderivative of c/x^k is -c/((k-1)x^{k-1}), and k=2
						// omits the factor and the power 1. For example, c=4, k=3 gives
						// -\frac{4}{2x^{2}} and the value 4/2=2.
						hinttext_2 = @"F(x)=-\frac{" + c + "}{" + (k == 2 ? "x" : (k - 1) + "x^{" + (k - 1) + "}") + "}";
					}
					// p = 1 では log t が t → ∞ で発散する
					val = k == 1 ? double.PositiveInfinity : c / (k - 1.0);
				}
				else if(r == 1)
				{
					string ef = "e^{-" + (k == 1 ? "" : k.ToString()) + "x}";
					textext = @"\Huge \int_{0}^{\infty}" + cs + ef + "dx";
					hinttext_1 = @"\int_{0}^{\infty}" + cs + ef + @"dx=\lim_{t\to\infty}\int_{0}^{t}" + cs + ef + "dx";
					// The antiderivative of ce^{-kx} is -(c/k)e^{-kx}, and the ratio is omitted
					// when c equals k. The integral is c/k, e.g. c=2, k=1 gives 2.
					hinttext_2 = "F(x)=-" + (c == k ? "" : dtof.DecToRat(c / (double)k)) + ef;
					val = c / (double)k;
				}
				else if(r == 2)
				{
					string den = "x^{2}+" + k * k;
					textext = @"\Huge \int_{0}^{\infty}\frac{" + c + "}{" + den + "}dx";
					hinttext_1 = @"\int_{0}^{\infty}\frac{" + c + "}{" + den + @"}dx=\lim_{t\to\infty}\int_{0}^{t}\frac{" + c + "}{" + den + "}dx";
					// The antiderivative is (c/k)tan^{-1}(x/k); with c=2, k=1 the value is 2π/2 =
					// π.
					hinttext_2 = "F(x)=" + (c == k ? "" : dtof.DecToRat(c / (double)k)) + @"\tan^{-1}" + (k == 1 ? "x" : @"\frac{x}{" + k + "}");
					// tan^{-1} t → π/2 (t → ∞)
					val = c * Math.PI / (2 * k);
				}
				else
				{
					textext = @"\Huge \int_{0}^{1}\frac{" + c + @"}{\sqrt{x}}dx";
					hinttext_1 = @"\int_{0}^{1}\frac{" + c + @"}{\sqrt{x}}dx=\lim_{t\to+0}\int_{t}^{1}\frac{" + c + @"}{\sqrt{x}}dx";
					// The antiderivative 2c√x is 0 at x=0, so the value is 2c, e.g. c=3 gives 6.
					hinttext_2 = "F(x)=" + 2 * c + @"\sqrt{x}";
					val = 2 * c;
				}

				// Only r = 0 with k = 1 makes val infinite, and the answer is then the TeX symbol
				// ∞ rather than a number.
				if(double.IsInfinity(val))
				{
					anstext = @"\infty";
				}
				else
				{
					// DecToRat は 1 の係数も書くので ("\frac{1\pi}{4}")、それだけ消す
					anstext = dtof.DecToRat(val).Replace(@"{1\pi", @"{\pi");
					// When c = 2k the whole value is π and the output is the bare 1\pi, which the
					// brace-based replacement above does not touch.
					if(anstext == @"1\pi")
					{
						anstext = @"\pi";
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		protected override string GetGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "ImpropInt.gif");
		}

		protected override string GetHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "ImpropIntHint.gif");
		}

		protected override string GetMoreHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "ImpropIntMoreHint.gif");
		}

		protected override string GetAnsFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "ImpropIntAns.gif");
		}

		protected override string GetExpFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "ImpropIntExp.gif");
		}
	}
}
