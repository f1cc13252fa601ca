/*
 * Generates English partial-derivative exercises and feeds the problem, two hints and the answer
 * to the inherited ECALC display fields. Probgens randomly picks a form. One in three problems is
 * a quadratic in x and y with random integer coefficients. The rest are products of one x function
 * and one y function taken from lookup tables. The g field then picks whether fx or fy is asked.
 * Every string is built as LaTeX, and the path getters name fixed GIF files in the temp directory.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SylaRex;

namespace CAMLProb
{
	public class PartialDifferentiationE : ECALC
	{
		/// <summary>
		/// Coefficients a to f belong to x^2, xy, y^2, x, y and the constant term, in that order. g
		/// is 0 for fx and 1 for fy.
		/// </summary>
		private int a = 0;
		private int b = 0;
		private int c = 0;
		private int d = 0;
		private int e = 0;
		private int f = 0;
		private int g = 0;
		private System.ComponentModel.IContainer components = null;
		public PartialDifferentiationE()
		{
			InitializeComponent();
		}

		protected override void Probgens()
		{
			int setTime = (int)this.SetTime.Value;
			// The timer is set before the try block, so a bad SetTime value is not caught by the
			// handler below.
			timer1.Interval = setTime*60000;
			try
			{
				Random n = new Random();
				// Next(-5,5) yields -5 through 4, so any coefficient may be zero.
				a = n.Next(-5,5);
				b = n.Next(-5,5);
				c = n.Next(-5,5);
				d = n.Next(-5,5);
				e = n.Next(-5,5);
				f = n.Next(-5,5);
				g = n.Next(0,2);
				int type1 = n.Next(0,5);
				int type2 = n.Next(0,5);
				// Only type 0 chooses the quadratic. Values 1 and 2 both lead to the product form,
				// which is therefore picked two times in three.
				int type = n.Next(0,3);
				if (type == 0)
				{
					if (g == 0)
					{
						lblQuestion.Text = "Find fx";
						this.lbl.Text ="fx =";
						// Each format has positive, negative and zero sections. The zero section
						// "#" prints nothing, so zero terms vanish. For example, a=3, b=-2, c=0,
						// d=1, e=0, f=-4 gives "3x^2-2xy+1x-4".
						this.textext = "\\Huge f(x,y) = "+ String.Format("{0:#x^2;-#x^2;#}{1:+#xy;-#xy;#}{2:+#y^2;-#y^2;#}{3:+#x;-#x;#}{4:+#y;-#y;#}{5:+#;-#;#}",a,b,c,d,e,f);
						htext_1 ="Considering anything but x is constant ";
						// The first hint differentiates only the terms without x, which are the
						// y^2, y and constant terms, to 0.
						hinttext_1 = @"\frac{\partial("+ String.Format("{0:#y^2;-#y^2;#}{1:+#y;-#y;#}{2:+#;-#;#}",c,e,f)+ @")}{\partial x} = 0";
						htext_2 ="Differentiate with respect to x ";
                        hinttext_2 = @"\frac{\partial(" + String.Format("{0:#x^2;-#x^2;#}{1:+#xy;-#xy;#}{2:+#x;-#x;#}", a, b, d) + @")}{\partial x} = " + String.Format("{0:#x;-#x;#}{1:+#y;-#y;#}{2:+#;-#;#}", 2*a, b, d);
                        // fx = 2a·x + b·y + d. With a=3, b=-2, d=1 this is "6x-2y+1".
                        anstext = String.Format("{0:#x;-#x;#}{1:+#y;-#y;#}{2:+#;-#;#}", 2 * a, b, d);
					}
					else
					{
						lblQuestion.Text = "Find fy";
						lbl.Text ="fy =";
						this.textext = "\\Huge f(x,y) = "+ String.Format("{0:#x^2;-#x^2;#}{1:+#xy;-#xy;#}{2:+#y^2;-#y^2;#}{3:+#x;-#x;#}{4:+#y;-#y;#}{5:+#;-#;#}",a,b,c,d,e,f);
						htext_1="Considering anything but y is constant";
						// The terms free of y are x^2, x and the constant, so their derivative
						// with respect to y is 0.
						hinttext_1 = @"\frac{\partial("+String.Format("{0:#x^2;-#x^2;#}{1:+#x;-#x;#}{2:+#;-#;#}",a,d,f) +@")}{\partial y} = 0";
						htext_2 = "Differentiate with respect to y";
						hinttext_2 = @"\frac{\partial("+String.Format("{0:#y^2;-#y^2;#}{1:+#xy;-#xy;#}{2:+#y;-#y;#}",c,b,e)+@")}{\partial y} = "+String.Format("{0:#y;-#y;#}{1:+#x;-#x;#}{2:+#;-#;#}",2*c,b,e);
                        // fy = 2c·y + b·x + e. With c=2, b=-1, e=0 this is "4y-1x".
                        anstext = String.Format("{0:#y;-#y;#}{1:+#x;-#x;#}{2:+#;-#;#}", 2 * c, b, e);
					}					
				}
				else
				{
					// The tables are index-aligned: FuncDifXText[i] is the derivative of BaseFuncXText[i],
					// and FuncDifYText[i] is the derivative of BaseFuncYText[i].
					string[] BaseFuncXText = new string[6]{"x","\\sin(x)","\\cos(x)","e^{x}","\\sqrt{x}","\\tan^{-1}(x)"};
					string[] FuncDifXText = new string[6]{"(1)","\\cos{x}","(-1)\\sin{x}","e^{x}","\\frac{1}{2\\sqrt{x}}","\\frac{1}{1 + x^2}"};
					string[] BaseFuncYText = new string[6]{"y","\\sin(y)","\\cos(y)","e^{y}","\\sqrt{y}","\\tan^{-1}(y)" };
					string[] FuncDifYText = new string[6]{"(1)","\\cos{y}","(-1)\\sin{y}","e^{y}","\\frac{1}{2\\sqrt{y}}","\\frac{1}{1 + y^2}"};

					// type1 and type2 come from Next(0,5), so they are indices 0 to 4 of the
					// six-entry tables.
					this.textext = "\\Huge f(x,y) ="+BaseFuncXText[type1]+BaseFuncYText[type2]; 

					if (g == 0)
					{
						lblQuestion.Text = "Find fx";
						lbl.Text ="fx =";
						htext_1 = "Considering anything but x is constant";

						hinttext_1 = @"\frac{\partial("+BaseFuncXText[type1]+BaseFuncYText[type2]+@")}{\partial x} = \frac{\partial("+BaseFuncXText[type1]+@")}{\partial x}"+ BaseFuncYText[type2];  
						htext_2 = "Differentiate with respect to x";
						hinttext_2 = @"\frac{\partial("+ BaseFuncXText[type1] + @")}{\partial x} ="+FuncDifXText[type1];
						// The y factor is constant for fx, so the answer is the x-derivative times
						// the unchanged y factor. Index 1 for x and 3 for y gives "\cos{x}e^{y}".
						anstext =FuncDifXText[type1]+BaseFuncYText[type2];
					}
					// g is only ever 0 or 1, so exactly one of these two blocks runs.
					if (g == 1)
					{
						lblQuestion.Text = "Find fy";
						lbl.Text ="fy =";
						htext_1 = "Considering ";
						hinttext_1 = @"\frac{\partial{("+BaseFuncXText[type1]+BaseFuncYText[type2]+@")}}{\partial y} ="+BaseFuncXText[type1]+@"\frac{\partial("+BaseFuncYText[type2]+ @")}{\partial y}";
						htext_2 = "Differentiate with respect to y";
						hinttext_2 = @"\frac{\partial("+BaseFuncYText[type2]+ @")}{\partial y} ="+FuncDifYText[type2];
						anstext = BaseFuncXText[type1]+FuncDifYText[type2];
					}
				}			
			}
			catch(Exception ex)
			{
				// If an exception is thrown, the message is shown and fields set before it stay as
				// they were updated.
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// These file names carry an E suffix, which keeps them apart from the other forms' files
		/// in the shared temp directory.
		/// </summary>
		protected override string GetGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "PartialDE.gif");
		}

		protected override string GetHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "PartialDHintE.gif");
		}

		protected override string GetMoreHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "PartialDMoreHintE.gif");
		}

		protected override string GetAnsFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "PartialDAnsE.gif");
		}

		protected override string GetExpFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "PartialDExpE.gif");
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
		/// <summary>
		/// Only the form size, name and title are set here; the controls themselves come from
		/// ECALC.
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
			// PartialDifferentiationE
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(935, 691);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "PartialDifferentiationE";
			this.Text = "Partial Differntiation";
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
