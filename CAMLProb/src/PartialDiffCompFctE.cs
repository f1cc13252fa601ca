/*
 * Builds one random chain-rule exercise as LaTeX strings for the inherited form. z is a quadratic
 * in x and y, and x and y are each a nonzero multiple of a different basic function of t. Probgens
 * fills the question, the two hint pairs and the answer from the same drawn numbers, and shows any
 * exception in a message box.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
#pragma warning disable 1591
namespace CAMLProb
{
	public class PartialDiffCompFctE : ECALC
		{
		private System.ComponentModel.IContainer components = null;

		public PartialDiffCompFctE()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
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
			// PartialDiffCompFctE
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(935, 691);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "PartialDiffCompFctE";
			this.Text = "Partial Differentiation of Composite Functions";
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
		/// <summary>
		/// Shared by every noZero call; Probgens draws its other numbers from its own local Random.
		/// </summary>
		private Random ran=new Random();
		/// <summary>
		/// Returns a nonzero integer in -4..4 by drawing again until it is not zero, from the one
		/// Random of the form.
		/// </summary>
		private int noZero()
		{
			int a=ran.Next(-4,5);
			while(a==0)
			{
				a=ran.Next(-4,5);
			}
			return a;
		}
		protected override void Probgens()
		{
			try
			{
				// SetTime holds minutes and Interval takes milliseconds, so 2 minutes gives
				// 120000.
				int minutes=(int)SetTime.Value;
				timer1.Interval=minutes*60000;

				Random rnd=new Random();
				// a comes from 1..4, so the x^2 term always appears; b and d come from -5..4, and
				// e1 and f from noZero are never zero.
				int a=rnd.Next(1,5);
				int b=rnd.Next(-5,5);
				int d=rnd.Next(-5,5);
				int e1=noZero();
				int f=noZero();
				int g=rnd.Next(0,5);
				int h=rnd.Next(0,5);
				while(a==0&&b==0&&d==0)
				{
					a=rnd.Next(-5,5);
					b=rnd.Next(-5,5);
					d=rnd.Next(-5,5);
				}
				// Both indices are redrawn together until they differ, so x and y use different
				// functions of t.
				while(g==h)
				{
					g=rnd.Next(0,5);
					h=rnd.Next(0,5);
				}

				// The arrays are parallel: BaseFuncDif[i] is the derivative of BaseFunc[i], so g
				// and h index both. Derivatives are parenthesized so a coefficient can precede
				// them, as in 2(-1)\sin{t}.
				string[] BaseFunc={"t","e^{t}","\\sin{t}","\\cos{t}","\\tan{t}"};
				string[] BaseFuncDif={"(1)","e^{t}","\\cos{t}","(-1)\\sin{t}","\\sec^{2}{t}"};

				lblQuestion.Text="Express dz/dt in terms of t ";
				this.lbl.Text="dz/dt =";
				// Each format has a positive, a negative and a zero section, and the zero section
				// "#" prints nothing, so a zero coefficient drops its term. With a=3, b=-2, d=0
				// the z part reads 3x^2-2xy.
				this.textext="\\Huge z = "+String.Format("{0:#x^2;-#x^2;#}",a)+String.Format("{0:+#xy;-#xy;#}",b)+String.Format("{0:+#y^2;-#y^2;#}",d)+",x = "+String.Format("{0:#;-#;#}",e1)+BaseFunc[g]+",y = "+String.Format("{0:+#;-#;#}",f)+BaseFunc[h];

				// With e1=2 and g=3 this gives 2(-1)\sin{t}.
				string dxdt=String.Format("{0:#;-#;#}",e1)+BaseFuncDif[g];
				string dydt=String.Format("{0:#;-#;#}",f)+BaseFuncDif[h];

				htext_1="x and y will change when the value of t changes";
				hinttext_1=@"\frac{dx}{dt} = "+dxdt+@", \frac{dy}{dt} = "+dydt;

				htext_2="Then z will change by changing the values of x and y";
				hinttext_2=@"\frac{dz}{dt} = \frac{dz}{dx} \frac{dx}{dt} + \frac{dz}{dy} \frac{dy}{dt}";

				// dz/dt = (2a x + b y)dx/dt + (b x + 2d y)dy/dt, with x = e1 u(t) and y = f v(t)
				// substituted in. For example 2a x becomes 2a e1 u, which is where 2*a*e1 comes
				// from. b or d can be 0: its coefficient then prints as +0, not as nothing, which
				// would read as 1.
				this.anstext="("+String.Format("{0:#;-#;#}",2*a*e1)+"("+BaseFunc[g]+")"+String.Format("{0:+#;-#;+0}",b*f)+"("+BaseFunc[h]+"))("+dxdt+")+("+String.Format("{0:+#;-#;+0}",b*e1)+"("+BaseFunc[g]+")"+String.Format("{0:+#;-#;+0}",2*d*f)+"("+BaseFunc[h]+"))("+dydt+")";
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		protected override string GetGifFilePath()
		{
			// Each getter returns one fixed file name under the temporary folder.
			return Path.Combine(Path.GetTempPath(),"PartialDCompE.gif");
		}
		
		protected override string GetHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(),"PartialDCompHintE.gif");
		}
		protected override string GetMoreHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(),"PartialDCompMoreHintE.gif");
		}
		protected override string GetAnsFilePath()
		{
			return Path.Combine(Path.GetTempPath(),"PartialDCompAnsE.gif");
		}
		protected override string GetExpFilePath()
		{
			return Path.Combine(Path.GetTempPath(),"PartialDCompExpE.gif");
		}
	}
}
