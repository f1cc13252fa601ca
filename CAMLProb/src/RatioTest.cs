/*
 * Generates a random series exercise on comparison. Probgens picks one of four series with small
 * integer parameters and writes the bounding inequality and the comparison series as hints. It
 * sets the answer to the Japanese word for converges or diverges.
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
	/// 比較判定法で級数の収束・発散を調べる演習
	/// </summary>
	public class RatioTest : CALC
	{
		private System.ComponentModel.IContainer components = null;

		public RatioTest()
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
			// RatioTest
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(564, 688);
			this.Name = "RatioTest";
			this.Text = "比較判定法";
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
		/// 比較判定法で収束・発散を判定する級数を作る。r = 0: 1/(n^p+a) (収束)、r = 1: 1/(an+b) (発散)、
		/// r = 2: 1/(a^n+b) (収束)、r = 3: 1/(√n+a) (発散)
		/// </summary>
		protected override void Probgens()
		{
			try
			{
				int timemin = (int)this.SetTime.Value;
				this.timer1.Interval = timemin * 60000;

				Random rand = new Random();
				// a is 2 to 4, b is 1 to 5 and p is 2 or 3, so every r=0 series is compared with a
				// p-series whose p is at least 2.
				int r = rand.Next(0,4);
				int a = rand.Next(2,5);
				int b = rand.Next(1,6);
				int p = rand.Next(2,4);
				string term;

				lblQuestion.Text = "次の級数の収束・発散を調べ，「収束」か「発散」で答えよ";
				lbl.Text = "解答";
				htext_1 = "次の不等式が成り立つ";
				htext_2 = "比べる級数は";
				htext_3 = "正解は次のようになります";

				if(r == 0)
				{
					term = @"\frac{1}{n^{" + p + "}+" + b + "}";
					hinttext_1 = term + @"<\frac{1}{n^{" + p + "}}";
					hinttext_2 = @"\sum_{n=1}^{\infty}\frac{1}{n^{" + p + @"}}<\infty";
					anstext = "収束";
				}
				else if(r == 1)
				{
					term = @"\frac{1}{" + a + "n+" + b + "}";
					// n >= 1 では an + b <= (a+b)n
					hinttext_1 = term + @"\geq\frac{1}{" + (a + b) + "n}";
					hinttext_2 = @"\sum_{n=1}^{\infty}\frac{1}{n}=\infty";
					anstext = "発散";
				}
				else if(r == 2)
				{
					term = @"\frac{1}{" + a + "^{n}+" + b + "}";
					hinttext_1 = term + @"<\frac{1}{" + a + "^{n}}";
					// The geometric series of 1/a^n from n=1 sums to 1/(a-1), e.g. a=3 gives 1/2;
					// a ≥ 2 keeps the denominator positive.
					hinttext_2 = @"\sum_{n=1}^{\infty}\frac{1}{" + a + @"^{n}}=\frac{1}{" + (a - 1) + "}";
					anstext = "収束";
				}
				else
				{
					term = @"\frac{1}{\sqrt{n}+" + b + "}";
					// n >= 1 では √n + b <= (1+b)√n <= (1+b)n
					hinttext_1 = term + @"\geq\frac{1}{" + (1 + b) + "n}";
					hinttext_2 = @"\sum_{n=1}^{\infty}\frac{1}{n}=\infty";
					anstext = "発散";
				}
				// Every branch fills term first, so the series text can be built once after them.
				textext = @"\Huge \sum_{n=1}^{\infty}" + term;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		protected override string GetGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "RatioTest.gif");
		}

		protected override string GetHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "RatioTestHint.gif");
		}

		protected override string GetMoreHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "RatioTestMoreHint.gif");
		}

		protected override string GetAnsFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "RatioTestAns.gif");
		}

		protected override string GetExpFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "RatioTestExp.gif");
		}
	}
}
