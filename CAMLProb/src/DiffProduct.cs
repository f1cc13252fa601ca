/*
 * Builds a random product-rule differentiation exercise on a CALC form. Probgens draws two
 * distinct indices into function lists from SylaRex.GenerateProblems, plus two multipliers. It
 * then assembles LaTeX strings for the product f(x)g(x), the product-rule hint, each factor's
 * derivative and the final derivative, and stores them in base-class fields. The path overrides
 * name this exercise's temp-folder GIF files, and InitializeComponent only sets the inherited
 * form's size and title.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using SylaRex;

namespace CAMLProb
{
	public class DiffProduct : CALC
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Multipliers for the two factors' arguments, each 1 to 3, set by Probgens.
		/// </summary>
		private int a = 0;
		private int b = 0;

		/// <summary>
		/// Indices into the function lists for the first and second factor; after Probgens they
		/// differ and r1 &lt; r2.
		/// </summary>
		private int r1 = 0;
		private int r2 = 0;

		public DiffProduct()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// Releases the designer container only on an explicit dispose, then lets the base form
		/// release the rest.
		/// </summary>
		protected override void  Dispose(bool disposing)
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

		/// <summary>
		/// BeginInit/EndInit and SuspendLayout/ResumeLayout batch the changes to inherited controls
		/// before layout runs.
		/// </summary>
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
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(564, 688);
			this.Name = "ProdDiff";
			this.Text = "積の微分法";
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
		/// Returns a nonzero integer from -3 to 3, because the upper bound of Random.Next is
		/// exclusive; it redraws while the value is 0.
		/// </summary>
		int NoZero()
		{
			Random rand = new Random();
			int a = rand.Next(-3,4);

			while(a == 0)
			{
				a = rand.Next(-3,4);
			}

			return a;
		}

		/// <summary>
		///問題を生成するメソッド
		/// </summary>
		protected override void Probgens()
		{
			try
			{
				int timemin = (int)this.SetTime.Value;
				// SetTime is read as minutes and converted to milliseconds for the timer.
				this.timer1.Interval = timemin * 60000;

	
				Random rand = new Random();
				a = rand.Next(1,4);
				b = rand.Next(1,4);
				int d = NoZero();
				int e = rand.Next(1,4);

				// Both indices start in 0 to 4; inside the redraw loop below, r2 is drawn from 1
				// to 4 only.
				r1 = rand.Next(0,5);
				r2 = rand.Next(0,5);

				//r1とr2が等しい時はループ
				while(r1 ==  r2)
				{
					r1 = rand.Next(0,5);
					r2 = rand.Next(1,5);
				}

				int swap;
				// Orders the pair so that r1 < r2; for example, 3 and 1 become 1 and 3. Because
				// the two differ, r1 is at most 3 and r2 at least 1.
				if(!(r1 <= r2))
				{
					swap = r1;
					r1 = r2;
					r2 = swap;
				}

				SylaRex.GenerateProblems gen = new SylaRex.GenerateProblems();

				// com and les are parallel by index: where com[i]{arg} appears as a factor, the
				// hint writes les[i]{arg} for its derivative. com1 and les1 supply an
				// argument-free first factor and its derivative.
				ArrayList com = gen.GenFunc();

				ArrayList les = gen.DGenFunc();

				ArrayList com1 = gen.GenFunc1();
				ArrayList les1 = gen.DGenFunc1();



				this.lblQuestion.Text = "次の関数の導関数を求めよう";
				lbl.Text = "(fg)' =";
					
				// Index 0 has its own forms. When a is 1, the first factor is com1[0] with no
				// argument. Otherwise it is com[0]{a}, whose derivative is written a les[0]{a-1};
				// for example, a = 3 gives 3 les[0]{2}, and a-1 is never 0 here.
				if(r1 == 0)
				{
					// Both a == 1 branches build the same strings. b changes only the second
					// factor's argument and its chain factor; for example, b = 2 gives {2x} and
					// +2.
					if(a == 1 && b == 1)
					{
						this.textext = @"\Huge f(x)g(x) = " + com1[r1] + com[r2] + @"{" + string.Format("{0:#x}",b) + @"}";
						htext_1 = "積の微分法を用いる";
						this.hinttext_1 = "(" + com1[r1]  + @")'" + com[r2] + @"{" + string.Format("{0:#x}",b) + @"}" + @"+" + com1[r1] + @"(" + com[r2] + @"{" + string.Format("{0:#x}",b) + @"})'";
						htext_2 = "それぞれ微分すると";
						this.hinttext_2 = "(" + com1[r1]  + @")'=" + les1[r1] + ", " + @"(" + com[r2] + @"{" + string.Format("{0:#x}",b) + @"})'=" + string.Format("{0:+#;-#}",b) + @"(" + les[r2] + @"{" + string.Format("{0:#x}",b) + @"})";
						this.anstext = com[r2] + @"{" + string.Format("{0:#x}",b) + @"}" + string.Format("{0:+#;-#}",b) + com1[r1] + @"(" + les[r2] + @"{" + string.Format("{0:#x}",b) + @"})";



					}
					else if(a ==1 && b != 1)
					{
						this.textext = @"\Huge f(x)g(x) = " + com1[r1] + com[r2] + @"{" + string.Format("{0:#x}",b) + @"}";
						htext_1 = "積の微分法を用いる";
						this.hinttext_1 = "(" + com1[r1]  + @")'" + com[r2] + @"{" + string.Format("{0:#x}",b) + @"}" + @"+" + com1[r1] + @"(" + com[r2] + @"{" + string.Format("{0:#x}",b) + @"})'";
						htext_2 = "それぞれ微分すると";
						this.hinttext_2 = "(" + com1[r1]  + @")'=" + les1[r1] + ", " + @"(" + com[r2] + @"{" + string.Format("{0:#x}",b) + @"})'=" + string.Format("{0:+#;-#}",b) + @"(" + les[r2] + @"{" + string.Format("{0:#x}",b) + @"})";
						this.anstext = com[r2] + @"{" + string.Format("{0:#x}",b) + @"}" + string.Format("{0:+#;-#}",b) + com1[r1] + @"(" + les[r2] + @"{" + string.Format("{0:#x}",b) + @"})";

					}
					else
					{
						this.textext = @"\Huge f(x)g(x) = " + com[r1] + @"{" + string.Format("{0:#}",a) + @"}" + com[r2] + @"{" + string.Format("{0:#x}",b) + @"}";
						htext_1 = "積の微分法を用いる";
						this.hinttext_1 = "(" + com[r1] + @"{" + string.Format("{0:#}",a) + @"})'" + com[r2] + @"{" + string.Format("{0:#x}",b) + @"}" + @"+" + com[r1] + @"{" + string.Format("{0:#}",a) + @"}(" + com[r2] + @"{" + string.Format("{0:#x}",b) + @"})'";
						htext_2 = "それぞれ微分すると";
						this.hinttext_2 = "(" + com[r1] + @"{" + string.Format("{0:#}",a) + @"})'=" + string.Format("{0:#}",a) + les[r1] + @"{" + string.Format("{0:#}",a - 1) + @"}, (" + com[r2] + @"{" + string.Format("{0:#x}",b) + @"})'=" + string.Format("{0:+#;-#}",b) + @"(" + les[r2] + @"{" + string.Format("{0:#x}",b) + @"})";
						this.anstext = string.Format("{0:#}",a) + les[r1] + @"{" + string.Format("{0:#}",a - 1) + @"}" + com[r2] + @"{" + string.Format("{0:#x}",b) + @"}" + string.Format("{0:+#;-#}",b) + com[r1] + @"{" + string.Format("{0:#}",a) + @"}(" + les[r2] + @"{" + string.Format("{0:#x}",b) + @"})";

					}


				}
				else if(r1 == 1)
				{
					// From index 1 up, both factors take arguments ax and bx, and each derivative
					// gains its multiplier. For example, a = 2 and b = 3 give 2(les[r1]{2x}) and
					// +3(les[r2]{3x}).
					this.textext = @"\Huge f(x)g(x) = " + com[r1] + @"{" + string.Format("{0:#x}",a) + @"}" + com[r2] + @"{" + string.Format("{0:#x}",b) + @"}";
					htext_1 = "積の微分法を用いる";
					this.hinttext_1 = "(" + com[r1] + @"{" + string.Format("{0:#x}",a) + @"})'" + com[r2] + @"{" + string.Format("{0:#x}",b) + @"}" + @"+" + com[r1] + @"{" + string.Format("{0:#x}",a) + @"}(" + com[r2] + @"{" + string.Format("{0:#x}",b) + @"})'";
					htext_2 = "それぞれ微分すると";
					this.hinttext_2 = "(" + com[r1] + @"{" + string.Format("{0:#x}",a) + @"})'=" + string.Format("{0:#}",a) + @"(" + les[r1] + @"{" + string.Format("{0:#x}",a) + @"}), (" + com[r2] + @"{" + string.Format("{0:#x}",b) + @"})'=" + string.Format("{0:+#;-#}",b) + @"(" + les[r2] + @"{" + string.Format("{0:#x}",b) + @"})";
					this.anstext = string.Format("{0:#}",a) + les[r1] + @"{" + string.Format("{0:#x}",a) + @"}" + com[r2] + @"{" + string.Format("{0:#x}",b) + @"}" + string.Format("{0:+#;-#}",b) + com[r1] + @"{" + string.Format("{0:#x}",a) + @"}(" + les[r2] + @"{" + string.Format("{0:#x}",b) + @"})";
				}
				else
				{
					// This branch matches the r1 == 1 branch except for the answer, which prints a
					// as a plain integer and puts the first factor in parentheses.
					this.textext = @"\Huge f(x)g(x) = " + com[r1] + @"{" + string.Format("{0:#x}",a) + @"}" + com[r2] + @"{" + string.Format("{0:#x}",b) + @"}";
					htext_1 = "積の微分法を用いる";
					this.hinttext_1 = "(" + com[r1] + @"{" + string.Format("{0:#x}",a) + @"})'" + com[r2] + @"{" + string.Format("{0:#x}",b) + @"}" + @"+" + com[r1] + @"{" + string.Format("{0:#x}",a) + @"}(" + com[r2] + @"{" + string.Format("{0:#x}",b) + @"})'";
					htext_2 = "それぞれ微分すると";
					this.hinttext_2 = "(" + com[r1] + @"{" + string.Format("{0:#x}",a) + @"})'=" + string.Format("{0:#}",a) + @"(" + les[r1] + @"{" + string.Format("{0:#x}",a) + @"}), (" + com[r2] + @"{" + string.Format("{0:#x}",b) + @"})'=" + string.Format("{0:+#;-#}",b) + @"(" + les[r2] + @"{" + string.Format("{0:#x}",b) + @"})";
					this.anstext = a + @"(" + les[r1] + @"{" + string.Format("{0:#x}",a) + @"})" + com[r2] + @"{" + string.Format("{0:#x}",b) + @"}" + string.Format("{0:+#;-#}",b) + @"(" + com[r1] + @"{" + string.Format("{0:#x}",a) + @"})(" + les[r2] + @"{" + string.Format("{0:#x}",b) + @"})";
				}
			}
			catch(Exception exception)
			{
				MessageBox.Show(exception.Message);
			}
		}

		/// <summary>
		/// Fixed file names under the user's temp folder that this exercise hands to the base class
		/// for its images.
		/// </summary>
		protected override string GetGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(),"DiffProd.gif");
		}
		protected override string GetHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(),"DiffProdHint.gif");
		}
		protected override string GetMoreHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(),"DiffProdMoreHint.gif");
		}
		protected override string GetAnsFilePath ()
		{
			return Path.Combine(Path.GetTempPath(),"DiffProdAns.gif");
		}
		protected override string GetExpFilePath ()
		{
			return Path.Combine(Path.GetTempPath(),"DiffProdExp.gif");
		}
	}
}
