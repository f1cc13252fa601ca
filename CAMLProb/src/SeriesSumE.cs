/*
 * Generates English geometric-series exercises of the form a/d^n, c^n/d^n or (a + c^n)/d^n summed
 * from n=0. Probgens draws small integers and redraws them until |c/d| < 1, so the series
 * converges. The closed form d/(d-c) is written into the hint, and the answer is built as LaTeX
 * fractions. When c is nonzero, the answer is passed through SylaRex's evaluator. The path getters
 * name fixed GIF files in the temp directory.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace CAMLProb
{
	public class SeriesSumE : ECALC
	{
		private System.ComponentModel.IContainer components = null;

		public SeriesSumE()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Returns a value in -4..4 other than 0 by redrawing until nonzero. Each call creates its
		/// own Random.
		/// </summary>
		int noZero()
		{
			Random r = new Random();
			int z = r.Next(-4,5);
			while (z == 0)
			{
				z = r.Next(-4,5);
			}
			return z;
		}

		protected override void Probgens()
		{
			try
			{
				Random n = new Random();

				// Next(-4,5) yields -4 through 4.
				int a = n.Next(-4,5);
				int c = n.Next(-4,5);
				int d = noZero();
				lblQuestion.Text = "FInd the sum of the following series";
				lbl.Text = "S =";
				while (c == 1)
				{
					c = n.Next(-4,5);
				}
				// Excluding |d| = 1 leaves d in {±2, ±3, ±4}.
				while (Math.Abs(d) == 1)
				{
					d = noZero();
				}
				// This loop redraws all three values until |d| > |c|, which makes the ratio c/d
				// lie strictly between -1 and 1. It also rejects a = c = 0, which would give an
				// all-zero series. The inner loops re-apply the c ≠ 1 and |d| ≠ 1 rules on each
				// pass.
				while ((Math.Abs(d) <= Math.Abs(c)) || ((a == 0) && (c == 0)))
				{
					a = n.Next(-4,5);
					c = n.Next(-4,5);
					d = noZero();
					while (c == 1)
					{
						c = n.Next(-4,5);
					}
					while (Math.Abs(d) == 1)
					{
						d = noZero();
					}
				}
				

				htext_1 = "Recall that for |x| < 1, the geometric series converges  ";
				hinttext_1 ="\\sum_{n=0}^{\\infty}x^{n} = \\frac{1}{1-x}, |x| < 1";
				htext_2 = "Using this formula to the above quesion ";
				


				if (c == 0)
				{
					// The "(-#)" section wraps a negative base in parentheses, so d = -2 is shown
					// as "(-2)^{n}".
					this.textext = "\\Huge \\ S = \\sum_{n=0}^{\\infty}\\frac{"+a+"}{"+String.Format("{0:#;(-#);#}",d)+"^{n}}";
					this.hinttext_2 = "\\sum_{n=0}^{\\infty}\\frac{1}{"+ String.Format("{0:#;(-#);#}",d) + "^{n}} = \\frac{"+String.Format("{0:#;-#;#}",d) +"}{"+String.Format("{0:#;-#;#}",d-1) + "}";
					// The sum of a/d^n is a·d/(d-1). For a=3, d=2 this gives "\frac{6}{1}". This
					// branch leaves the answer as an unevaluated LaTeX fraction.
					this.anstext = "\\frac{"+String.Format("{0:#;-#;#}",a*d) +"}{"+String.Format("{0:#;-#;#}",d-1) + "}";
				}
				else
				{
					if (a == 0)
					{
						this.textext ="\\Huge \\ S = \\sum_{n=0}^{\\infty}\\frac{"+ String.Format("{0:#;(-#);#}",c) + "^{n}}{" + String.Format("{0:#;(-#);#}",d) + "^{n}}";	
						this.hinttext_2 = "\\sum_{n=0}^{\\infty}\\frac{"+ String.Format("{0:#;(-#);#}",c) + "^{n}}{" + String.Format("{0:#;(-#);#}",d) + "^{n}} = \\frac{"+String.Format("{0:#}",d)+"}{"+ String.Format("{0:#}",d-c) + "}";
						// The sum of (c/d)^n is d/(d-c). For c=-3, d=4 this gives "\frac{4}{7}".
						this.anstext = "\\frac{"+String.Format("{0:#}",d) +"}{"+ String.Format("{0:#}",d-c) + "}";
					}
					else
					{
						this.textext = "\\Huge \\ S = \\sum_{n=0}^{\\infty}\\frac{" + a +"+"+ String.Format("{0:#;(-#);#}",c) + "^{n}}{" + String.Format("{0:#;(-#);#}",d) + "^{n}}";
						this.hinttext_2 = "\\sum_{n=0}^{\\infty}\\frac{"+ String.Format("{0:#;(-#);#}",c) + "^{n}}{" + String.Format("{0:#;(-#);#}",d) + "^{n}} = \\frac{"+String.Format("{0:#}",d)+"}{"+ String.Format("{0:#}",d-c) + "}";
						// The series splits into a/d^n plus (c/d)^n, so the answer is the sum of
						// the two closed forms above.
						this.anstext = "\\frac{"+String.Format("{0:#;-#;#}",a*d) +"}{" + String.Format("{0:#;-#;#}",d-1) + "}"+"+\\frac{"+String.Format("{0:#}",d)+"}{"+ String.Format("{0:#}",d-c) + "}";
					}
					
					SylaRex.EvaluateExpression eq = new SylaRex.EvaluateExpression();
					// For c ≠ 0, the LaTeX answer is replaced by the string form of the value
					// EvaluateExp returns.
					anstext = eq.EvaluateExp(anstext).ToString();
	
				}
			}
			catch(Exception ex)
			{
				// Any failure during generation is reported in a message box and is not rethrown.
				MessageBox.Show(ex.Message);
			}
		}


		protected override string GetGifFilePath()
		{
			// The E suffix keeps these names apart from the other forms' files in the shared temp
			// directory.
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SeriesSumE.gif");
		}

		protected override string GetHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"SeriesSumHintE.gif");
		}

		protected override string GetMoreHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"SeriesSumMoreHintE.gif");
		}

		protected override string GetAnsFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"SeriesSumAnsE.gif");
		}

		protected override string GetExpFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"SeriesSumExpE.gif");
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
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
			// SeriesSumE
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(935, 691);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "SeriesSumE";
			this.Text = "Series Sum";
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
