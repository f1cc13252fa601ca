/*
 * Generates one random exercise: find the derivative of a cubic polynomial. Probgens sets the
 * timer, draws the four coefficients and writes the question, hint and answer text into inherited
 * fields. The five path overrides return fixed .gif names in the temp folder.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace CAMLProb
{
	/// <summary>
	/// Summary description for DiffPolynomialE.
	/// </summary>
	public class DiffPolynomialE : ECALC
	{
		private string rawtext;
		/// <summary>
		/// Coefficients of x^3, x^2, x and 1, each drawn from -5 to 4, since Random.Next excludes
		/// its upper bound.
		/// </summary>
		private int a = 0;
		private int b = 0;
		private int c = 0;
		private int d = 0;
		private System.ComponentModel.Container components = null;

		public DiffPolynomialE()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// 問題作成関数
		/// </summary>
		protected override void Probgens()
		{
			try
			{
				//演習時間設定
				int minutes = (int) SetTime.Value;
				//タイマーインターバール
				timer1.Interval = minutes*60000;
				htext_1 = "Recall the derivative of a sum is the sum of the derivatives";
				htext_2 = "Constant can be taken out of the parenthesis";
				htext_3 = "Correct answer is as follows";
				//問題生成用乱数
				System.Random r = new Random();
				a = r.Next(-5,5);
				b = r.Next(-5,5);
				c = r.Next(-5,5);
				d = r.Next(-5,5);
				// Redraws until at least one coefficient is nonzero, so f(x) is never blank.
				while(a==0 && b==0 && c==0 && d==0)
				{
					a = r.Next(-5,5);
					b = r.Next(-5,5);
					c = r.Next(-5,5);
					d = r.Next(-5,5);
				}
				lblQuestion.Text = "Find the derivative of the following";
				// The zero format section "#" prints nothing, so zero terms vanish. Only the first
				// term's positive section lacks a plus sign. For example, a=2, b=0, c=-1, d=3
				// gives 2x^3-1x+3.
				rawtext = string.Format("{0:#x^3;-#x^3;#}",a) + string.Format("{0:+#x^2;-#x^2;#}",b) + string.Format("{0:+#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d);
				textext = "\\Huge f(x) =" + rawtext;

				hinttext_1 = "(" + string.Format("{0:#x^3;-#x^3;#}",a) + ")\'+(" + string.Format("{0:+#x^2;-#x^2;#}",b) + ")\'+(" + string.Format("{0:+#x;-#x;#}",c) + ")\'+(" + string.Format("{0:+#;-#;#}",d) + ")\'";
				// A backslash escapes the next character in a custom format, so the four source
				// backslashes print as \prime. The term for d is left out because the derivative
				// of a constant is zero.
				hinttext_2 = string.Format("{0:#(x^3)^\\\\prime;-#(x^3)^\\\\prime;#}",a) + string.Format("{0:+#(x^2)^\\\\prime;-#(x^2)^\\\\prime;#}",b) + string.Format("{0:+#x^\\\\prime;-#x^\\\\prime;#}",c);
				lbl.Text = "f'(x) =";
				// When only d is nonzero, f' is 0, which the formats would otherwise print as
				// blank. The example above yields "6x^2  -1 ".
				if(a == 0 && b == 0 && c == 0)
					anstext = "0";
				else
					anstext = string.Format("{0:#x^2;-#x^2;#} {1:+#x;-#x;#} {2:+#;-#;#} ",a*3,b*2,c);
			}
			catch(Exception e)
			{
				// On any error the message is shown, and the fields stay as far as they were set.
				MessageBox.Show(e.Message);
			}
		}
		/// <summary>
		/// These names differ from those used by DiffTrigAll and IndefiniteIntegral.
		/// </summary>
		protected override string GetGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"DiffPolyE.gif");		}
		protected override string GetHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"DiffPolyHintE.gif");		}
		protected override string GetMoreHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"DiffPolyMoreHintE.gif");		}
		protected override string GetAnsFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"DiffPolyAnsE.gif");		}
		protected override string GetExpFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"DiffPolyExpE.gif");		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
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
			// DiffPolynomialE
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
			this.ClientSize = new System.Drawing.Size(935, 691);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "DiffPolynomialE";
			this.Text = "Differentiating Polynomials";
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
