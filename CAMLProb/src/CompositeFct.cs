/*
 * Builds a random composite-function exercise on a CALC form. Probgens draws coefficients for two
 * quadratics f and g and picks, for each, either the plain polynomial or its reciprocal. It then
 * writes LaTeX strings for the problem, two hint lines and the answer into base-class fields. The
 * path overrides name the temp-folder GIF files for this exercise, and InitializeComponent only
 * adjusts the inherited layout and title.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using SylaRex;

namespace CAMLProb
{
	public class CompositeFct : CALC
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Form choice for f: 0 for the polynomial, 1 for its reciprocal. Probgens must set it
		/// through this.r1, because a local r1 of the same name holds f's constant term.
		/// </summary>
		private int r1 = 0;
		/// <summary>
		/// The same form choice for g, kept apart from the local constant r2 in the same way.
		/// </summary>
		private int r2 = 0;

		public CompositeFct()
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
		/// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the changes to controls
		/// inherited from CALC, so they apply as one batch before layout runs.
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
			// 
			// lblHint
			// 
			this.lblHint.Location = new System.Drawing.Point(-1, 484);
			// 
			// CompositeFct
			// 
			this.ClientSize = new System.Drawing.Size(564, 688);
			this.Name = "CompositeFct";
			this.Text = "合成関数";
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
		/// Returns a nonzero integer from -5 to 4, because the upper bound of Random.Next is
		/// exclusive; it redraws while the value is 0.
		/// </summary>
		int noZero()
		{
			Random rand = new Random();
			int a = rand.Next(-5,5);

			while(a == 0)
			{
				a = rand.Next(-5,5);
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
				// SetTime is read as minutes and converted to milliseconds, so 3 gives 180000.
				int timemin = (int)this.SetTime.Value;
				this.timer1.Interval = timemin * 60000;

				this.htext_1 = "fの役割に注意すると";
				this.htext_2 = "ここで";
				this.htext_3 = "したがって，正解は次のようになります";

				Random rand = new Random();

				// p is the x^2 coefficient (0 to 2), q the x coefficient and r the constant (-3 to
				// 3 each).
				int p1 = rand.Next(0,3);
				int q1 = rand.Next(-3,4);
				int r1 = rand.Next(-3,4);
				int p2 = rand.Next(0,3);
				int q2 = rand.Next(-3,4);
				int r2 = rand.Next(-3,4);
				string f1 = "";
				string f2 = "";

				this.r1 = rand.Next(0,2);
				this.r2 = rand.Next(0,2);
				//p1=0,q1=0,r1=0のときはループ
				while((p1 == 0  && q1 == 0 && r1 == 0))
				{
					p1 = rand.Next(0,3);
					q1 = rand.Next(-3,4);
					r1 = rand.Next(-3,4);
				}
				// Like the loop for f, this redraws until g has a nonzero coefficient, so neither
				// polynomial formats to an empty string.
				while((p2 == 0  && q2 == 0 && r2 == 0))
				{
					p2 = rand.Next(0,3);
					q2 = rand.Next(-3,4);
					r2 = rand.Next(-3,4);
				}
				this.lblQuestion.Text = "関数f(x),g(x)の合成関数f(g(x))を求めよ";
				lbl.Text = "f(g(x)) =";
				if(this.r1 == 0)
				{
					// Each format has positive, negative and zero sections, and the zero section
					// "#" prints nothing, so zero terms drop out: p1=2, q1=-3, r1=0 gives 2x^2-3x.
					f1 = string.Format("{0:#x^2;-#x^2;#}",p1) + string.Format("{0:+#x;-#x;#}",q1) + string.Format("{0:+#;-#;#}",r1);
					if(this.r2 == 0)
					{
						f2 = string.Format("{0:#x^2;-#x^2;#}",p2) + string.Format("{0:+#x;-#x;#}",q2) + string.Format("{0:+#;-#;#}",r2);
						this.textext = @"\Huge f(x) =" + f1 + @",\ g(x) =" + f2;
						this.hinttext_1 = "f(g(x)) = " + string.Format("{0:#(g(x))^2;-#(g(x))^2;#}",p1) + string.Format("{0:+#g(x);-#g(x);#}",q1) + string.Format("{0:+#;-#;#}",r1);

					}
					else if(this.r2 == 1)
					{
						// The reciprocal form wraps the same polynomial in \frac{1}{...}.
						f2 = @"\frac{1}{" + string.Format("{0:#x^2;-#x^2;#}",p2) + string.Format("{0:+#x;-#x;#}",q2) + string.Format("{0:+#;-#;#}",r2) + "}";
						this.hinttext_1 = "f(g(x)) = " + string.Format("{0:#(g(x))^2;-#(g(x))^2;#}",p1) + string.Format("{0:+#g(x);-#g(x);#}",q1) + string.Format("{0:+#;-#;#}",r1);
						this.textext = @"\Huge f(x) =" + f1 + @",\ g(x) =" + f2;						  
					}
					this.hinttext_2 = "g(x) =" + f2;
					// Format "#;-#;#0" prints a coefficient of 1 as "1", giving "1(...)^2"; a zero
					// p or q still leaves "0(...)" or "+0(...)" in the answer.
					this.anstext = string.Format("{0:#;-#;#0}",p1) + @"(" + f2 + @")^2" + string.Format("{0:+#;-#;+0}",q1) + @"(" + f2 + @")" + string.Format("{0:+#;-#;#}",r1);

				}
				else if(this.r1 == 1)
				{
					// When f is a reciprocal, the answer wraps the whole substituted expression in
					// one \frac{1}{...}, and f2 may itself be a fraction inside it.
					f1 = @"\frac{1}{" + string.Format("{0:#x^2;-#x^2;#}",p1) + string.Format("{0:+#x;-#x;#}",q1) + string.Format("{0:+#;-#;#}",r1) + "}";
					if(this.r2 == 0)
					{
						f2 = string.Format("{0:#x^2;-#x^2;#}",p2) + string.Format("{0:+#x;-#x;#}",q2) + string.Format("{0:+#;-#;#}",r2);
						this.hinttext_1 = @"\frac{1}{" + string.Format("{0:#(g(x))^2;-#(g(x))^2;#}",p1) + string.Format("{0:+#g(x);-#g(x);#}",q1) + string.Format("{0:+#;-#;#}",r1) + "}";
						this.textext = @"\Huge f(x) = " + f1 + @",\ g(x) =" + f2;
					}
					else
					{
						f2 = @"\frac{1}{" + string.Format("{0:#x^2;-#x^2;#}",p2) + string.Format("{0:+#x;-#x;#}",q2) + string.Format("{0:+#;-#;#}",r2) + "}";
						this.hinttext_1 = @"\frac{1}{" + string.Format("{0:#(g(x))^2;-#(g(x))^2;#}",p1) + string.Format("{0:+#g(x);-#g(x);#}",q1) + string.Format("{0:+#;-#;#}",r1) + "}";
						this.textext = @"\Huge f(x) =" + f1 + @",\ g(x) = " + f2;
					}
					this.hinttext_2 = "g(x) = " + f2;
					this.anstext = @"\frac{1}{" + string.Format("{0:#;-#;#0}",p1) + @"(" + f2 + @")^2" + string.Format("{0:+#;-#;+0}",q1) + @"(" + f2 + @")" + string.Format("{0:+#;-#;#}",r1) + "}";

				}
			}
			catch(Exception exception)
			{
				MessageBox.Show(exception.Message);
			}
		}
		/// <summary>
		/// Fixed file names under the user's temp folder that this exercise hands to the base class
		/// for its problem, hint, further hint, answer and explanation images.
		/// </summary>
		protected override string GetGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(),"CompFct.gif");
		}
		protected override string GetHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(),"CompFctHint.gif");
		}
		protected override string GetMoreHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(),"CompFctMoreHint.gif");
		}
		protected override string GetAnsFilePath ()
		{
			return Path.Combine(Path.GetTempPath(),"CompFctAns.gif");
		}
		
		protected override string GetExpFilePath ()
		{
			return Path.Combine(Path.GetTempPath(),"CompositeFctExp.gif");
		}
	}
}
