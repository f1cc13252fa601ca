/*
 * Generates one random partial-derivative exercise that asks for either fx or fy. It fills the
 * inherited form's question label, LaTeX problem, two hint pairs and answer from the same drawn
 * numbers. One draw in three gives a quadratic in x and y, and the other two give a product of a
 * function of x and a function of y. Exceptions inside the generation block appear in a message
 * box.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
#pragma warning disable 1591
namespace CAMLProb{
	public class PartialDifferentiation : CALC{
		/// <summary>
		/// a..f are the coefficients of x^2, xy, y^2, x, y and the constant in the polynomial case,
		/// in that order, and each Probgens call overwrites them.
		/// </summary>
		private int a=0;
		private int b=0;
		private int c=0;
		private int d=0;
		private int e1=0;
		private int f=0;
		/// <summary>
		/// 0 asks for the derivative with respect to x, and 1 asks for the derivative with respect
		/// to y.
		/// </summary>
		private int g=0;
		private System.ComponentModel.IContainer components = null;
		public PartialDifferentiation()
		{
			InitializeComponent();
		}
		protected override void Probgens()
		{
			// This runs before the try block, so a failure here does not reach the message box
			// below.
			int minutes=(int)SetTime.Value;
			timer1.Interval=minutes*60000;
			try
			{
				Random rnd=new Random();
				this.a=rnd.Next(-5,5);
				this.b=rnd.Next(-5,5);
				this.c=rnd.Next(-5,5);
				this.d=rnd.Next(-5,5);
				this.e1=rnd.Next(-5,5);
				this.f=rnd.Next(-5,5);
				this.g=rnd.Next(0,2);

				int xIndex=rnd.Next(0,5);
				int yIndex=rnd.Next(0,5);
				// Of the values 0..2, only 0 selects the polynomial, and 1 and 2 both select the
				// product form.
				int kind=rnd.Next(0,3);

				if(kind==0)
				{
					//多項式の偏微分
					string polynomial="{0:#x^2;-#x^2;#}{1:+#xy;-#xy;#}{2:+#y^2;-#y^2;#}{3:+#x;-#x;#}{4:+#y;-#y;#}{5:+#;-#;#}";
					if(this.g==0)
					{
						//xに関する偏導関数fx
						this.lblQuestion.Text="xに関する偏導関数fxを求めよう";
						this.lbl.Text="fx =";
						// A zero coefficient prints as nothing because each zero section is "#".
						// With a=1, b=0, c=-2, d=3, e1=0, f=4 this gives 1x^2-2y^2+3x+4.
						this.textext=@"\Huge f(x,y) = "+String.Format(polynomial,a,b,c,d,e1,f);

						this.htext_1="x以外は定数と考えることができるので";
						// The terms without x, c y^2 + e1 y + f, are shown with a zero
						// x-derivative.
						this.hinttext_1=@"\frac{\partial("+String.Format("{0:#y^2;-#y^2;#}{1:+#y;-#y;#}{2:+#;-#;#}",c,e1,f)+@")}{\partial x} = 0";
						this.htext_2="xの項は1変数の微分と同じように微分ができるので";
						this.hinttext_2=@"\frac{\partial("+String.Format("{0:#x^2;-#x^2;#}{1:+#xy;-#xy;#}{2:+#x;-#x;#}",a,b,d)+@")}{\partial x} = "+String.Format("{0:#x;-#x;#}{1:+#y;-#y;#}{2:+#;-#;#}",2*a,b,d);
						// fx = 2a x + b y + d, so for the example above this prints 2x+3.
						this.anstext=String.Format("{0:#x;-#x;#}{1:+#y;-#y;#}{2:+#;-#;#}",2*a,b,d);
					}
					else
					{
						//yに関する偏導関数fy
						this.lblQuestion.Text="yに関する偏導関数fyを求めよう";
						this.lbl.Text="fy =";
						this.textext=@"\Huge f(x,y) = "+String.Format(polynomial,a,b,c,d,e1,f);

						this.htext_1="y以外は定数と考えることができるので";
						// The terms without y, a x^2 + d x + f, are shown with a zero
						// y-derivative.
						this.hinttext_1=@"\frac{\partial("+String.Format("{0:#x^2;-#x^2;#}{1:+#x;-#x;#}{2:+#;-#;#}",a,d,f)+@")}{\partial y} = 0";
						this.htext_2="yの項は1変数の微分と同じように微分ができるので";
						this.hinttext_2=@"\frac{\partial("+String.Format("{0:#y^2;-#y^2;#}{1:+#xy;-#xy;#}{2:+#y;-#y;#}",c,b,e1)+@")}{\partial y} = "+String.Format("{0:#y;-#y;#}{1:+#x;-#x;#}{2:+#;-#;#}",2*c,b,e1);
						// fy = 2c y + b x + e1, and zero coefficients drop out in the same way.
						this.anstext=String.Format("{0:#y;-#y;#}{1:+#x;-#x;#}{2:+#;-#;#}",2*c,b,e1);
					}
				}
				else
				{
					// The arrays are parallel: FuncDifXText[i] is the derivative of
					// BaseFuncXText[i], and the same holds for the y arrays.
					string[] BaseFuncXText={"x","\\sin(x)","\\cos(x)","e^{x}","\\sqrt{x}","\\tan^{-1}(x)"};
					string[] FuncDifXText={"(1)","\\cos{x}","(-1)\\sin{x}","e^{x}","\\frac{1}{2\\sqrt{x}}","\\frac{1}{1 + x^2}"};
					string[] BaseFuncYText={"y","\\sin(y)","\\cos(y)","e^{y}","\\sqrt{y}","\\tan^{-1}(y)"};
					string[] FuncDifYText={"(1)","\\cos{y}","(-1)\\sin{y}","e^{y}","\\frac{1}{2\\sqrt{y}}","\\frac{1}{1 + y^2}"};

					// f is a plain product u(x)v(y), so fx is u'(x)v(y) and fy is u(x)v'(y).
					this.textext=@"\Huge f(x,y) ="+BaseFuncXText[xIndex]+BaseFuncYText[yIndex];

					if(this.g==0)
					{
						//xに関する偏導関数fx
						this.lblQuestion.Text="xに関する偏導関数fxを求めよう";
						this.lbl.Text="fx =";
				
						this.htext_1="x以外は定数と考える";
						this.hinttext_1=@"\frac{\partial("+BaseFuncXText[xIndex]+BaseFuncYText[yIndex]+@")}{\partial x} = \frac{\partial("+BaseFuncXText[xIndex]+@")}{\partial x}"+BaseFuncYText[yIndex];
						this.htext_2="xでの偏微分を行うと";
						this.hinttext_2=@"\frac{\partial("+BaseFuncXText[xIndex]+@")}{\partial x} ="+FuncDifXText[xIndex];
						// With xIndex=1 and yIndex=3, f is \sin(x)e^{y} and this answer is
						// \cos{x}e^{y}.
						this.anstext=FuncDifXText[xIndex]+BaseFuncYText[yIndex];
					}
					// g is only 0 or 1, so exactly one of the two blocks runs.
					if(this.g==1)
					{
						//yに関する偏導関数fy
						this.lblQuestion.Text="yに関する偏導関数fyを求めよう";
						this.lbl.Text="fy =";
				
						this.htext_1="y以外は定数と考える";
						this.hinttext_1=@"\frac{\partial{("+BaseFuncXText[xIndex]+BaseFuncYText[yIndex]+@")}}{\partial y} ="+BaseFuncXText[xIndex]+@"\frac{\partial("+BaseFuncYText[yIndex]+@")}{\partial y}";
						this.htext_2="yでの偏微分を行うと";
						this.hinttext_2=@"\frac{\partial("+BaseFuncYText[yIndex]+@")}{\partial y} ="+	FuncDifYText[yIndex];
						this.anstext=BaseFuncXText[xIndex]+FuncDifYText[yIndex];
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		protected override string GetGifFilePath()
		{
			// Each getter returns one fixed file name under the temporary folder.
			return Path.Combine(Path.GetTempPath(),"PartialD.gif");
		}
		protected override string GetHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(),"PartialDHint.gif");
		}
		protected override string GetMoreHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(),"PartialDMoreHint.gif");
		}
		protected override string GetAnsFilePath()
		{
			return Path.Combine(Path.GetTempPath(),"PartialDAns.gif");
		}
		protected override string GetExpFilePath()
		{
			return Path.Combine(Path.GetTempPath(),"PartialDExp.gif");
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
			((System.ComponentModel.ISupportInitialize)(this.SetTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.QuestionNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ProblemDisplay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picGraph)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picAnswer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picHint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picMoreHint)).BeginInit();
			this.SuspendLayout();
			// 
			// PartialD
			// 
			this.ClientSize = new System.Drawing.Size(564, 688);
			this.Name = "PartialD";
			this.Text = "偏導関数";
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
		#endregion
	}
}
