/*
 * Generates random limit-of-sequence exercises as LaTeX strings in fields inherited from ECALC.
 * Probgens draws coefficients into the class fields and then takes one of two forms. When a is 0
 * and d is 0 or 1, it asks for a (1 + l/n)^(mn) limit whose answer is a power of e. Otherwise it
 * asks for the limit of a ratio of two polynomials in n of degree at most two, with the answer
 * chosen as 0, plus or minus infinity, or a/d from the leading coefficients. The path overrides
 * name fixed GIF files in the temp folder.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CAMLProb
{
	//== class LimitOfSequence ========================
	public class LimitSequenceE : ECALC
	{
		/// <summary>
		/// LaTeX pieces for the current problem. enume and epow are the numerator and exponent of
		/// the e-form, and numtext and dentext are the two polynomials of the ratio form.
		/// </summary>
		private string enume;
		private string epow;
		private string numtext;
		private string dentext;

		protected override void Dispose(bool disposing)
		{
			// The container is disposed only when disposing and non-null; base.Dispose always
			// runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}



		/// <summary>
		/// Brackets the size, location and title settings with BeginInit/EndInit on the inherited
		/// controls, with layout suspended until the end.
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
		    // LimitSequenceE
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		    this.ClientSize = new System.Drawing.Size(935, 691);
		    this.Location = new System.Drawing.Point(0, 0);
		    this.Name = "LimitSequenceE";
		    this.Text = "Limit of Sequence";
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
		private System.ComponentModel.IContainer  components = null;
		/// <summary>
		/// Coefficients of the current problem, overwritten on every Probgens call. a, b and c are
		/// the numerator's n^2, n and constant terms, d, e1 and f are the denominator's, and l and
		/// m serve the e-form.
		/// </summary>
		private int  a = 0;
		private	int  b = 0;
		private	int  c = 0;
		private	int  d = 0;
		private	int  e1 = 0;
		private	int  f = 0;
		private	int  l = 0;
		private	int  m = 0;

		public LimitSequenceE()
		{
			InitializeComponent();
		}
	//-- limit of sequence NoZero ----------	
		private int NoZero()
		{
			Random r = new Random();
			
			// Next(-4, 5) gives -4 to 4, and zero is redrawn, so the result is one of eight
			// values.
			int num = r.Next(-4, 5);
			while (num==0)
			{
				num = r.Next(-4, 5);
			}
			return num; 
		}
	//-- limit of sequence Probgens-----------
		protected override void Probgens()
		{
		try
		{
			int timeask = (int)SetTime.Value;
			timer1.Interval = timeask * 60000;

			Random rnd = new Random();
		// variables for a question
			a = rnd.Next(-4, 5);  
			b = rnd.Next(-2, 3);
			// c is 1 to 6, so the numerator always ends in a nonzero constant and is never empty.
			c = rnd.Next(1, 7);
			d = rnd.Next(-4, 5);
			e1 = rnd.Next(-4, 5);
			f = rnd.Next(-4, 5);
			// With d and e1 zero the denominator is f alone, so it must not be zero too.
			while (d == 0 && e1 == 0 && f == 0) f = rnd.Next(-4, 5);
			// l is 1 to 5, so enume below always prints a digit.
			l = rnd.Next(1, 6);
			m = NoZero();   //random number -4 to 4 excluding 0 
						
			lblQuestion.Text = "Find the limit of the following  ";
			lbl.Text="Answer";
			// The evaluator is used only in the final ratio case.
			SylaRex.EvaluateExpression ev = new SylaRex.EvaluateExpression(); 
	    		
					// a=0 & d=0 or 1 ////////////
			if(a==0 &&(d==0 ||d==1))
			{
				// This branch ignores b, c, e1 and f, so only l and m shape the problem. Format
				// item 0 reads only l, so enume is l, e.g. 3.
				enume = string.Format("{0:#}",l,m);
				if (m==1)
				{
					epow = "n";
				}
				else if (m==-1)
				{
					epow = "-n";
				}
				else
				{
					// A single '#' section keeps the minus sign, so m = -3 gives -3n. The cases 1
					// and -1 are handled above so that no bare 1 is written.
					epow = string.Format("{1:#}",l,m)+"n";
				}
				
				textext = "\\Huge \\lim_{n \\to \\infty}\\left(1 + \\frac{" + enume + "}{n}\\right)^{" + epow + "}";
				htext_1="Recall the following formula";
				hinttext_1="\\lim_{n \\to \\infty}\\left(1+\\frac{1}{n}\\right)^{n} = e";
				htext_2="Replace the expression so that the above formula can apply";
				hinttext_2="\\frac{" + enume + "}{n} = \\frac{1}{m} \\Rightarrow n = " + enume + "m";
				// The exponent product is left unevaluated, so l=2 and m=-3 give e^{2*-3}.
				anstext= "e^{" + l + "*" + m + "}";
			}
			else
					
			{
				// normal case ////////////
				numtext = string.Format("{0:#n^2;-#n^2;#}{1:+#n;-#n;#}{2:+#;-#;#}", a, b, c);
				// The zero terms drop out as in the numerator, and the redraw loop after the draws
				// keeps this text from being empty.
				dentext = string.Format("{0:#n^2;-#n^2;#}{1:+#n;-#n;#}{2:+#;-#;#}", d, e1, f);

				textext = "\\Huge \\lim_{n \\to \\infty }\\  \\frac{"+numtext +"}{"+ dentext + "}";
				htext_1="Grouping the largest power term from the numerator and the denominator ";

				// a=0 & d!=0
				if(a==0 &&d != 0)
				{
					// Reached with a = 0 and d not 0 or 1, so a numerator of degree at most one
					// stands over a quadratic and the limit is 0. The hint factors n and n^2 out
					// of the two polynomials.
					hinttext_1 = "\\lim_{n \\to \\infty}\\frac{n(" + String.Format("{0:#;-#;#}{1:+#/n;-#/n;#}", b,c) +")}{n^2(" 
											+String.Format("{0:#;-#;#}{1:+#/n;-#/n;#}{2:+#/n^2;-#/n^2;#}", d,e1,f) + ")}";
					htext_2= "Simplifying the expression";
					hinttext_2="\\lim_{n \\to \\infty}\\frac{" +String.Format("{0:#;-#;#}{1:+#/n;-#/n;#}", b,c)
					+"}{n(" + String.Format("{0:#;-#;#}{1:+#/n;-#/n;#}{2:+#/n^2;-#/n^2;#}", d,e1,f)+")}";
					anstext ="0";
				}
				// a>0 & d=0
				else if(a>0 && d == 0) 
				{
					hinttext_1 = "\\lim_{n \\to \\infty}\\frac{n^2(" + 
							String.Format("{0:#;-#;#}{1:+#/n;-#/n;#}{2:+#/n^2;-#/n^2;#}", a,b,c) +
							")}{n(" + String.Format("{0:#;-#;#}{1:+#/n;-#/n;#}",e1,f)+")}";
					htext_2= "Simplifying the expression";
					hinttext_2="\\lim_{n \\to \\infty}\\frac{n(" + String.Format("{0:#;-#;#}{1:+#/n;-#/n;#}{2:+#/n^2;-#/n^2;#}",a,b,c) +")}{" + 
						 String.Format("{0:#;-#;#}{1:+#/n;-#/n;#}", e1,f) + "}";
					// With d = 0, the denominator's leading coefficient is e1, or f when e1 is 0.
					// f cannot also be 0 because of the redraw loop, so its sign together with a's
					// decides which infinity: a=2 and e1=-3 give -\infty.
					if(e1>0 || e1==0 && f>0)//a>0
					{
						anstext ="\\infty";
					}
					else        //if e1<0, or e1==0 and f<0
					{
						anstext ="-\\infty";
					}	
				}
				// a<0 & d=0
				else if(a<0 && d == 0) 
				{
					hinttext_1 = "\\lim_{n \\to \\infty}\\frac{n^2(" + 
							String.Format("{0:#;-#;#}{1:+#/n;-#/n;#}{2:+#/n^2;-#/n^2;#}", a,b,c) +
							")}{n(" + String.Format("{0:#;-#;#}{1:+#/n;-#/n;#}",e1,f)+")}";
					htext_2= "式Simplifying the expression";
					hinttext_2="\\lim_{n \\to \\infty}\\frac{n(" + String.Format("{0:#;-#;#}{1:+#/n;-#/n;#}{2:+#/n^2;-#/n^2;#}",a,b,c) +")}{" + 
						 String.Format("{0:#;-#;#}{1:+#/n;-#/n;#}", e1,f) + "}";
					// Signs are reversed from the branch above because a is negative here: a=-1,
					// e1=0 and f=2 give -\infty.
					if(e1>0 || e1==0 && f>0)//a<0
					{
						anstext ="-\\infty";
					}
					else        //if e1<0, or e1==0 and f<0
					{
						anstext ="\\infty";
					}	
				}
				// a!=0 & d!=0
				else 
				{
					// Reached only with a and d both nonzero, so both polynomials are quadratic
					// and the limit is the ratio of the leading coefficients.
					hinttext_1 = "\\lim_{n \\to \\infty}\\frac{n^2(" + 
							String.Format("{0:#;-#;#}{1:+#/n;-#/n;#}{2:+#/n^2;-#/n^2;#}", a,b,c) +
							")}{n^2(" + String.Format("{0:#;-#;#}{1:+#/n;-#/n;#}{2:+#/n^2;-#/n^2;#}",d,e1,f)+")}";
					htext_2= "Simplifying the expression";
					hinttext_2="\\lim_{n \\to \\infty}\\frac{("+String.Format("{0:#;-#;#}{1:+#/n;-#/n;#}{2:+#/n^2;-#/n^2;#}",a,b,c) +")}{(" + 
						String.Format("{0:#;-#;#}{1:+#/n;-#/n;#}{2:+#/n^2;-#/n^2;#}", d,e1,f) + ")}";
					anstext = "\\frac{" + a + "}{" + d + "}"; 
					// The fraction text, e.g. \frac{3}{-2} for a=3 and d=-2, goes to EvaluateExp,
					// and the answer becomes the string form of its result.
					anstext =ev.EvaluateExp(anstext).ToString();
				}
			}
			}
			catch(Exception ex) 
			{
				// Errors go to a message box, and fields already set for this problem keep their
				// new values.
				MessageBox.Show(ex.Message);
			}


		}
		protected override string GetGifFilePath()
		{
			// Fixed file names under the temp folder, reused for every problem of this kind.
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"LimitSeqE.gif");
		}
		protected override string GetHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"LimitSeqHintE.gif");
		}
		protected override string GetMoreHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"LimitSeqMoreHintE.gif");
		}
		protected override string GetAnsFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"LimitSeqAnsE.gif");
		}
		protected override string GetExpFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"LimitSeqExpE.gif");
		}

	}
}
