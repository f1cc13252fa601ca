/*
 * Builds a quotient-rule exercise for the CALC window. Probgens draws integer coefficients and
 * writes, as TeX, the function, the quotient rule hint, the derivatives of numerator and
 * denominator, and the answer over a squared denominator. CALC renders and grades them. Custom
 * number formats put the signs in and leave zero terms out.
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
	/// 有理関数の導関数 (商の微分法) の演習
	/// </summary>
	public class DiffQuotients : CALC
	{
		private System.ComponentModel.IContainer components = null;

		public DiffQuotients()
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
			// DiffQuotients
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(564, 688);
			this.Name = "DiffQuotients";
			this.Text = "有理関数の導関数";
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
		/// 商の微分法で解く有理関数の問題を作る。r = 0 は (ax+b)/(cx+d)、r = 1 は (ax+b)/(x^2+c)
		/// </summary>
		protected override void Probgens()
		{
			try
			{
				int timemin = (int)this.SetTime.Value;
				this.timer1.Interval = timemin * 60000;

				Random rand = new Random();
				int r = rand.Next(0,2);
				// |a| は 2 か 3 なので、係数 1 の "1x" は現れない
				int a = rand.Next(2,4) * (rand.Next(0,2) == 0 ? 1 : -1);
				int b = rand.Next(-4,5);
				int c = rand.Next(1,4);
				int d = rand.Next(-4,5);
				// "{0:+#;-#;#}" writes +4 or -2 and nothing for 0, so b = 0 leaves the numerator
				// as just ax.
				string num = String.Format("{0:#x;-#x}",a) + String.Format("{0:+#;-#;#}",b);

				lblQuestion.Text = "次の関数の導関数を求めよ";
				lbl.Text = "f'(x) =";
				htext_1 = "商の微分法を用いる";
				hinttext_1 = @"\left(\frac{f}{g}\right)'=\frac{f'g-fg'}{g^{2}}";
				htext_2 = "分子と分母をそれぞれ微分すると";
				htext_3 = "正解は次のようになります";

				if(r == 0)
				{
					// ad - bc = 0 のときは f が定数になるので引き直す
					while(a * d - b * c == 0)
					{
						// Some d in -4..4 always makes ad - bc nonzero, because a is never 0 and
						// at most one d gives ad = bc.
						d = rand.Next(-4,5);
					}
					string den = (c == 1 ? "x" : c + "x") + String.Format("{0:+#;-#;#}",d);
					textext = @"\Huge f(x)=\frac{" + num + "}{" + den + "}";
					// Example a=2, b=1, c=3, d=-1: the hint reads f'=2, g'=3, and the answer is -5
					// over (3x-1)^2.
					hinttext_2 = "f'=" + a + @",\ g'=" + c;
					// (ax+b)'(cx+d) - (ax+b)(cx+d)' = ad - bc
					anstext = @"\frac{" + (a * d - b * c) + "}{(" + den + ")^{2}}";
				}
				else
				{
					string den = "x^{2}+" + c;
					textext = @"\Huge f(x)=\frac{" + num + "}{" + den + "}";
					// Example a=2, b=1, c=3: the answer numerator is -2x^{2}-2x+6. Neither -a nor
					// a·c is ever 0, and the x term vanishes when b is 0.
					hinttext_2 = "f'=" + a + @",\ g'=2x";
					// a(x^2+c) - (ax+b)2x = -ax^2 - 2bx + ac
					anstext = @"\frac{" + String.Format("{0:#;-#}",-a) + "x^{2}" + String.Format("{0:+#x;-#x;#}",-2 * b)
						+ String.Format("{0:+#;-#}",a * c) + "}{(" + den + ")^{2}}";
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		protected override string GetGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "DiffQuo.gif");
		}

		protected override string GetHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "DiffQuoHint.gif");
		}

		protected override string GetMoreHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "DiffQuoMoreHint.gif");
		}

		protected override string GetAnsFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "DiffQuoAns.gif");
		}

		protected override string GetExpFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "DiffQuoExp.gif");
		}
	}
}
