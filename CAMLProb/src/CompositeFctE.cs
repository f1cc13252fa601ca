/*
 * Generates random composite-function exercises. Probgens picks two expressions f and g from
 * random small coefficients. Each is either a quadratic-style polynomial or 1 over one. It writes
 * the question, two hints and the answer as LaTeX strings into fields inherited from ECALC. The
 * answer is built by pasting g's full text into f's pattern rather than by expanding it, and the
 * path overrides return fixed GIF names in the temp folder.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CAMLProb
{
	// for Composite Function ***************
	public class CompositeFctE : ECALC
	{
		/// <summary>
		/// Shape of f for the current problem: 0 gives a polynomial and 1 gives the reciprocal of
		/// that polynomial.
		/// </summary>
		private	int r1 = 0;
		/// <summary>
		/// Same choice for g, drawn separately from r1, so any of the four pairings can come up.
		/// </summary>
		private	int r2 = 0;
		// Required designer variable.
		private System.ComponentModel.IContainer components = null;
		public CompositeFctE()
		{
			InitializeComponent();
		}
		//-- Composite Function -----
		private int noZero()
		{
			Random r = new Random();
			// Next(-5, 5) excludes its upper bound, so draws run from -5 to 4; zeros are redrawn,
			// leaving one of nine nonzero values.
			int num = r.Next(-5, 5);
			while(num==0)
			{
				num = r.Next(-5, 5);
			}
			return num;
		}
//-Composite ----------------------		
		protected override void Probgens()
		{
			try
			{
				int timeask = (int)SetTime.Value;
				// SetTime is read as whole minutes and turned into milliseconds, so 3 gives
				// 180000.
				timer1.Interval = timeask * 60000;

				htext_1="Replace x of f by g(x)";
				htext_2="Here";
				htext_3="Thus, the answer looks like this";
					
				Random rnd1 = new Random();
				
				// These first draws are replaced, because the two do-while loops below draw a, c,
				// e1 and b, d, f again.
				int a =  rnd1.Next(0, 3);
				int b =  rnd1.Next(0, 3);
				int c =  rnd1.Next(-3, 4);
				int d =  rnd1.Next(-3, 4);
				int e1 = rnd1.Next(-3, 4);
				int f =  rnd1.Next(-3, 4);
				string fofx="";
				string gofx="";
				r1 = rnd1.Next(0, 2);
				r2 = rnd1.Next(0, 2);
			        // Create random value for r1, r2 = 0 or 1      				
				do
				{
					// Quadratic coefficients come from Next(0, 3), so they are 0 to 2 and never
					// negative. The loop repeats only while all three of f's coefficients are
					// zero.
					a =  rnd1.Next(0, 3);
					c =  rnd1.Next(-3, 4);
					e1 = rnd1.Next(-3, 4);

				}while(a==0 && c==0 && e1==0);
			        // Create random value for fx
				do
				{
					b =  rnd1.Next(0, 3);
					d =  rnd1.Next(-3, 4);
					f =  rnd1.Next(-3, 4);
				}while(b==0 && d==0 && f==0);
			        // Create random value for gx
				lblQuestion.Text="Find the composite function f(g(x))";
				lbl.Text="f(g(x)) =";

				if (r1==0)    //if f(x) is a real number function
				{
					// The zero section of each format is a lone '#', which prints nothing for 0,
					// so zero terms vanish. For example, a=2, c=-1 and e1=3 give 2x^2-1x+3.
					fofx = string.Format("{0:#x^2;-#x^2;#}",a) + string.Format("{0:+#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",e1);
					if(r2==0)  //if g(x) is a real number function
					{
						gofx = string.Format("{0:#x^2;-#x^2;#}",b) + string.Format("{0:+#x;-#x;#}",d) + string.Format("{0:+#;-#;#}",f);
						textext = "\\Huge f(x) =" +fofx +",\\ g(x) ="+gofx;
						// The hint writes f with g(x) in place of x, keeping the coefficients a, c
						// and e1.
						hinttext_1 = "f(g(x)) = " + string.Format("{0:#(g(x))^2;-#(g(x))^2;#}",a) + string.Format("{0:+#g(x);-#g(x);#}",c) + string.Format("{0:+#;-#;#}",e1);
					}
					else if(r2==1)  //if g(x) is not real number function
					{
						// For r2 == 1, g is 1 over the b, d, f polynomial.
						gofx = "\\frac{1}{" + string.Format("{0:#x^2;-#x^2;#}",b) + string.Format("{0:+#x;-#x;#}",d) + string.Format("{0:+#;-#;#}",f) + "}";
						hinttext_1 = "f(g(x)) = " + string.Format("{0:#(g(x))^2;-#(g(x))^2;#}",a) + string.Format("{0:+#g(x);-#g(x);#}",c) + string.Format("{0:+#;-#;#}",e1);
						textext = "\\Huge f(x) =" +fofx +",\\ g(x) ="+gofx;
					}
					hinttext_2 = "g(x) =" + gofx;
					// Here the zero section is "#0" ("+0" for c), so a zero coefficient prints rather
					// than vanishing. This keeps the factor in front of "(g)" visible. For
					// example, a=0 and c=2 give "0(g)^2+2(g)". The constant term still drops out
					// when it is 0.
					anstext = string.Format("{0:#;-#;#0}",a) + "(" + gofx + ")^2" + string.Format("{0:+#;-#;+0}",c) + "(" + gofx + ")" + string.Format("{0:+#;-#;#}",e1);
				}
				else if(r1==1)    //if f(x) is not a real number function
				{
					// f is a reciprocal here, so the hint and the answer below are also wrapped in
					// \frac{1}{...}.
					fofx = "\\frac{1}{" + string.Format("{0:#x^2;-#x^2;#}",a) + string.Format("{0:+#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",e1) + "}";
					if(r2==0)  //if g(x) is a real number function
					{
						gofx = string.Format("{0:#x^2;-#x^2;#}",b) + string.Format("{0:+#x;-#x;#}",d) + string.Format("{0:+#;-#;#}",f);
						hinttext_1 = "\\frac{1}{" + string.Format("{0:#(g(x))^2;-#(g(x))^2;#}",a) + string.Format("{0:+#g(x);-#g(x);#}",c) + string.Format("{0:+#;-#;#}",e1) + "}";
						textext = "\\Huge f(x) = " + fofx + ",\\ g(x) =" +gofx;
					}
					else if(r2==1)  //if g(x) is not real number function
					{
						gofx = "\\frac{1}{" + string.Format("{0:#x^2;-#x^2;#}",b) + string.Format("{0:+#x;-#x;#}",d) + string.Format("{0:+#;-#;#}",f) + "}";
						hinttext_1 ="\\frac{1}{" + string.Format("{0:#(g(x))^2;-#(g(x))^2;#}",a) + string.Format("{0:+#g(x);-#g(x);#}",c) + string.Format("{0:+#;-#;#}",e1) + "}";
						textext = "\\Huge f(x) =" +fofx +",\\ g(x) = "+gofx;
					}
					hinttext_2 = "g(x) = " + gofx;
					// Same substitution as the polynomial answer, with g's text inserted twice,
					// all placed under 1 over.
					anstext = "\\frac{1}{" + string.Format("{0:#;-#;#0}",a) + "(" + gofx + ")^2" + string.Format("{0:+#;-#;+0}",c) + "(" + gofx + ")" + string.Format("{0:+#;-#;#}",e1) + "}";
				}
			}catch(Exception ex) 
			 {
				// A failure is shown in a message box and the method returns. Fields set before
				// the failure hold the new problem's values, and later ones keep the previous
				// problem's.
				MessageBox.Show(ex.Message);
			 }
		}
		protected override string GetGifFilePath()
		{
			// Each override returns a fixed name under the temp folder, so every new problem
			// writes to the same five file names.
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"CompFctE.gif");
		}
		protected override string GetHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"CompFctHintE.gif");
		}
		protected override string GetMoreHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"CompFctMoreHintE.gif");
		}
		protected override string GetAnsFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"CompFctAnsE.gif");
		}
		protected override string GetExpFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"CompositeFctExpE.gif");
		}


		/// Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit dispose and only if one exists;
			// base.Dispose runs either way.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Brackets the size and title settings with BeginInit/EndInit on the controls inherited
		/// from ECALC. Layout is suspended so it is applied once at the end.
		/// </summary>
		private void InitializeComponent()
		{
		    ((System.ComponentModel.ISupportInitialize)(this.picDrawGraph)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.picGraph)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.picMoreHint)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.picHint)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.picAnswer)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.SetTime)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ProblemDisplay)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.QuestionNumber)).BeginInit();
		    this.SuspendLayout();
		    // 
		    // CompositeFctE
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		    this.ClientSize = new System.Drawing.Size(569, 688);
		    this.Name = "ECompositeFct";
		    this.Text = "Composite Function";
		    ((System.ComponentModel.ISupportInitialize)(this.picDrawGraph)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.picGraph)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.picMoreHint)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.picHint)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.picAnswer)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.SetTime)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ProblemDisplay)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.QuestionNumber)).EndInit();
		    this.ResumeLayout(false);
		    this.PerformLayout();
		}
		#endregion
	}
}
