/*
 * Builds a random total-differential or gradient problem. Probgens picks either a quadratic in x
 * and y with random integer coefficients or a product of one elementary function of x and one of
 * y. It writes the function, both partial derivatives and the answer as LaTeX-style strings into
 * fields inherited from CALC. The partials are assembled by rule, from the coefficients or from
 * paired lookup tables, and are never evaluated numerically. The Get...Path overrides return fixed
 * GIF names in the user's temp folder.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Resources;
using SylaRex;

namespace CAMLProb
{
	/// <summary>
	/// Summary description for TotalDerivatives.
	/// </summary>
	public class TotalDerivatives : CALC
	{
	 
		#region DECLARATION
		//お約束の定数
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Coefficients of ax^2+bxy+cy^2+dx+ey+f, each from -5 to 4; g selects the polynomial form
		/// (0) or the product form (1).
		/// </summary>
		private int a=0,b=0,c=0,d=0,e=0,f=0,g=0;
		#endregion
		public TotalDerivatives()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			((System.ComponentModel.ISupportInitialize)(this.SetTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.QuestionNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ProblemDisplay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picGraph)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picAnswer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picHint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picMoreHint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDrawGraph)).BeginInit();
			this.SuspendLayout();
			// 
			// TotalDerivatives
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(564, 688);
			this.Name = "TotalDerivatives";
			this.Text = "全微分と勾配";
			((System.ComponentModel.ISupportInitialize)(this.SetTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.QuestionNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ProblemDisplay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picGraph)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picAnswer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picHint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picMoreHint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDrawGraph)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		//あたえる問題文を表示するソース
		protected override void Probgens()
		{
			int tt = (int)this.SetTime.Value;
			// The minute value from SetTime becomes milliseconds for the timer, outside the try
			// block.
			this.timer1.Interval = tt * 60000;
			try
			{
				System.Random rnd = new System.Random();
				a = rnd.Next(-5,5);
				b = rnd.Next(-5,5);
				c = rnd.Next(-5,5);
				d = rnd.Next(-5,5);
				e = rnd.Next(-5,5);
				f = rnd.Next(-5,5);
				// Upper bounds are exclusive: g is 0 or 1, k is 0, 1 or 2, and i and j lie in
				// 0..4. k==0, one draw in three, asks for df; any other k asks for the gradient.
				g = rnd.Next(0,2);
				int i = rnd.Next(0,5);
				int j = rnd.Next(0,5);
				int k = rnd.Next(0,3);

				// Parallel tables: Q[n] is the derivative of D[n] and P[n] that of R[n], so index
				// i picks a function of x and its derivative together, and j does the same in y.
				string [] D = { "x", "\\sin(x)", "\\cos(x)", "e^{x}", "\\sqrt{x}", "\\tan^{-1}(x)" };
				string [] Q = { "(1)", "cos{x}", "(-1)\\sin{x}" , "e^{x}", "\\frac{1}{2\\sqrt{x}}" ,"\\frac{1}{1 + x^2}" };
				string [] R = { "y", "\\sin(y)", "\\cos(y)", "e^{y}", "\\sqrt{y}", "\\tan^{-1}{y}" };
				string [] P = { "(1)", "cos{y}", "(-1)\\sin{y}" , "e^{y}", "\\frac{1}{2\\sqrt{y}}" ,"\\frac{1}{1 + y^2}" };

				if(k == 0)
				{
					lblQuestion.Text = "全微分dfを求めよ";
					lbl.Text = "df =";
					htext_1 = "全微分とはxと方向の変化とy方向の変化の和のことである．";
					hinttext_1 = "df = f_{x}dx + f_{y}dy";
					htext_2 ="それぞれの偏微分をもとめると";
					if(g==0)
					{
						textext = "\\Huge f(x,y) = " + String.Format("{0:#x^2;-#x^2;#}",a) + String.Format("{0:+#xy;-#xy;#}",b) + String.Format("{0:+#y^2;-#y^2;#}",c) + String.Format("{0:+#x;-#x;#}",d) + String.Format("{0:+#y;-#y;#}",e) + String.Format("{0:+#;-#;#}",f);
						// f_x = 2ax+by+d and f_y = 2cy+bx+e, built term by term. a=2, b=-1, d=0
						// gives "4x-y", with the zero constant dropping out through the empty "#"
						// section.
						hinttext_2 =  "f_{x} ="  + String.Format("{0:#x;-#x;#}",2 * a) + String.Format("{0:+#y;-#y;#}",b) + String.Format("{0:+#;-#;#}",d) + ", f_{y} = " + String.Format("{0:#y;-#y;#}",2 * c)+String.Format("{0:+#x;-#x;#}",b)+String.Format("{0:+#;-#;#}",e);
						// The dy bracket formats 2c with a "+" section, so a positive value
						// appears as "(+4y..." at the start of that bracket.
						anstext = "(" + String.Format("{0:#x;-#x;#}",2 * a) + String.Format("{0:+#y;-#y;#}",b) + String.Format("{0:+#;-#;#}",d)+ ") dx+("+ String.Format("{0:+#y;-#y;#}",2 * c) +String.Format("{0:+#x;-#x;#}",b)+ String.Format("{0:+#;-#;#}",e) + ")dy";

					}
					else
					{
						// f is the product D[i]R[j], so f_x = Q[i]R[j] and f_y = D[i]P[j]. i=1,
						// j=3 gives sin(x)e^{y} with f_x cos{x}e^{y}.
						textext = "\\Huge f(x,y) =" + D[i] + R[j];
						hinttext_2 = "f_{x} =" + Q[i] + R[j] + ",f_{y} = " + D[i] + P[j];
						anstext = "(" + Q[i] + R[j] + ")dx+(" + D[i] + P[j] +")dy";
					}
				}
				else
				{
					lblQuestion.Text = "gradient(f)を求めよただし，ベクトルは( , )で表わす";
					// The gradient answer uses the same partials as df, written as a pair "(f_x,
					// f_y)" instead of a sum with dx and dy.
					lbl.Text = "∇f=";
					htext_1 = "gradient(f)はxでの偏微分とyでの偏微分を成分とするベクトルである．";
					hinttext_1 = "\\bigtriangledown f =  (f_{x} , f_{y})";
					htext_2 ="そこで，xでの偏微分とyでの偏微分を求めると";
					if(g==0)
					{
						textext = "\\Huge f(x,y) = " + String.Format("{0:#x^2;-#x^2;#}",a) + String.Format("{0:+#xy;-#xy;#}",b) + String.Format("{0:+#y^2;-#y^2;#}",c) + String.Format("{0:+#x;-#x;#}",d) + String.Format("{0:+#y;-#y;#}",e) + String.Format("{0:+#;-#;#}",f);
						hinttext_2 =  "f_{x} ="  + String.Format("{0:#x;-#x;#}",2 * a) + String.Format("{0:+#y;-#y;#}",b) + String.Format("{0:+#;-#;#}",d) + ", f_{y} = " + String.Format("{0:#y;-#y;#}",2 * c)+String.Format("{0:+#x;-#x;#}",b)+String.Format("{0:+#;-#;#}",e);
						anstext = "(" + String.Format("{0:#x;-#x;#}",2 * a) + String.Format("{0:+#y;-#y;#}",b) + String.Format("{0:+#;-#;#}",d)+ "," + String.Format("{0:+#y;-#y;#}",2 * c) +String.Format("{0:+#x;-#x;#}",b)+ String.Format("{0:+#;-#;#}",e) + ")";

					}
					// Since g is only 0 or 1, exactly one of the two gradient blocks runs.
					if(g==1)
					{
						textext = "\\Huge f(x,y) =" + D[i] + R[j];
						hinttext_2 = "f_{x} = " + Q[i] + R[j] + ", f_{y} =" + D[i] + P[j];
						anstext = "(" + Q[i] + R[j] + "," + D[i] + P[j] + ")";
					}

				}
				
			}
			catch (Exception exc)
			{
				// A failure only shows its message; any fields already set keep their new text.
				MessageBox.Show(exc.Message);
			}

				
		}
		/// <summary>
		/// Each path is a fixed file name under the user's temp folder, identical for every
		/// TotalDerivatives instance.
		/// </summary>
		protected override string GetGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "TotalD.gif");
		}

		protected override string GetHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "TotalDHint.gif");
		}
		protected override string GetMoreHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "TotalDMoreHint.gif");
		}
		protected override string GetAnsFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "TotalDAns.gif");
		}
		protected override string GetExpFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "TotalDExp.gif");
		}

	}
}
