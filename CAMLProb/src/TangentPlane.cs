/*
 * Builds a random tangent-plane problem. Probgens draws integer coefficients for f(x,y) =
 * ax^2+bxy+cy^2+dx+ey+f and formats each term of f as a string, along with that term's share of
 * f_x and f_y. It passes the derivative and function expressions to SylaRex's EqnEvaluate to get
 * numbers. The strings and numbers then fill the question labels and the hint and answer fields
 * inherited from CALC, in three steps: the normal vector, the vector to the point, then the plane
 * or line equation. The Get...Path overrides return fixed GIF file names in the user's temp
 * folder.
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
	/// Summary description for TangentPlane.
	/// </summary>
	public class TangentPlane : CALC
	{
		

		#region DECLARATION
		//おやくそく
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Coefficients drawn by Probgens: a to f multiply x^2, xy, y^2, x, y and the constant of
		/// f(x,y). They are fields, so the last problem's values remain after Probgens returns.
		/// </summary>
		private int a=0,b=0,c=0,d=0,e=0,f=0,g=0;
		/// <summary>
		/// Terms of f(x,y) itself. Every term after the first carries its own sign and a zero
		/// coefficient gives an empty string, so concatenating them in order yields the whole
		/// polynomial.
		/// </summary>
		string xSquareTerm="", xyTerm="",ySquareTerm="",xTerm="",yTerm="",constTerm="";
		/// <summary>
		/// The derivative of each term of f with respect to x, one piece per term. A piece is empty
		/// where that term has no x in it (y^2, y, constant).
		/// </summary>
		string xansxSquareTerm="",xansxyTerm="",xansySquareTerm="",xansxTerm="",xansyTerm="",xansconstTerm="";
		/// <summary>
		/// The derivative of each term of f with respect to y, empty where that term has no y in it
		/// (x^2, x, constant).
		/// </summary>
		string yansxSquareTerm="",yansxyTerm="",yansySquareTerm="",yansxTerm="",yansyTerm="",yansconstTerm="";

		#endregion

		public TangentPlane()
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
			// lblQuestion
			// 
			this.lblQuestion.Location = new System.Drawing.Point(57, 72);
			this.lblQuestion.Size = new System.Drawing.Size(505,32);
			//
			// lblHint
			//
			this.lblHint.Location = new System.Drawing.Point(0,482);
			// 
			// TangentPlane
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(931, 690);
			this.Name = "TangentPlane";
			this.Text = "接平面と法線";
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
		//あたえる問題
		protected override void Probgens()
		{

			// SetTime is read as minutes and Interval takes milliseconds, so 3 becomes 180000.
			// This runs before the try, so a failure here is not caught below.
			int tt = (int)this.SetTime.Value;
			this.timer1.Interval = tt * 60000;
			
			try
			{
				System.Random rnd = new System.Random();
				// Random.Next excludes its upper bound, so each coefficient is an integer from -5
				// to 4.
				a = rnd.Next(-5,5);
				b = rnd.Next(-5,5);
				c = rnd.Next(-5,5);
				d = rnd.Next(-5,5);
				e = rnd.Next(-5,5);
				f = rnd.Next(-5,5);
				g = rnd.Next(0,1);
				
				int i = rnd.Next(0,5);
				int j = rnd.Next(0,5);
				int k = rnd.Next(0,1);

				// The format sections are positive;negative;zero. a=3 gives "3x^2" and a=-3 gives
				// "-3x^2"; a=0 hits the lone "#" section, which prints nothing, so the term
				// vanishes.
				xSquareTerm = String.Format("{0:#x^2;-#x^2;#}",a);
				// Derivative pieces keep an explicit sign even when they come first: a=2 gives
				// "+4x", so xAns and yAns can start with "+".
				xansxSquareTerm = String.Format("{0:+#x;-#x;#}",2*a);
				yansxSquareTerm = "";
				xyTerm = String.Format("{0:+#xy;-#xy;#}",b);
				xansxyTerm = String.Format("{0:+#y;-#y;#}",b);
				yansxyTerm = String.Format("{0:+#x;-#x;#}",b);
				ySquareTerm = String.Format("{0:+#y^2;-#y^2;#}",c);
				xansySquareTerm ="";
				yansySquareTerm = String.Format("{0:+#y;-#y;#}",2*c);
				xTerm = String.Format("{0:+#x;-#x;#}",d);
				xansxTerm = String.Format("{0:+#;-#;#}",d);
				yansxTerm = "";
				yTerm = String.Format("{0:+#y;-#y;#}",e);
				xansyTerm = "";
				yansyTerm = String.Format("{0:+#;-#;#}",e);
				constTerm = String.Format("{0:+#;-#;#}",f);
				xansconstTerm = ""; 
				yansconstTerm ="";
			
				double fx = 0;
				double fy = 0;
				double f0 = 0;

				// Each expression goes to the evaluator with ",1,1" appended, matching the point
				// (1,1) the question names. fx, fy and f0 receive what EqnEvaluate returns for the
				// x-partial, the y-partial and f.
				String Eqnx = (xansxSquareTerm) + (xansxyTerm) + (xansySquareTerm) +(xansxTerm) +(xansyTerm)+(xansconstTerm) +",1,1" ;
				String Eqny = (yansxSquareTerm) + (yansxyTerm) + (yansySquareTerm) +(yansxTerm) +(yansyTerm)+(yansconstTerm) +",1,1" ;
				String Eqnz = (xSquareTerm) + (xyTerm) + (ySquareTerm) +(xTerm) +(yTerm)+(constTerm) +",1,1" ;	
				
				SylaRex.EvaluateExpression EvalObj = new SylaRex.EvaluateExpression();
				fx = EvalObj.EqnEvaluate(Eqnx);
				fy = EvalObj.EqnEvaluate(Eqny);
				f0 = EvalObj.EqnEvaluate(Eqnz);
				// Taking fx, fy and f0 as the values at (1,1), the plane z = fx(x-1) + fy(y-1) +
				// f0 expands to fx x + fy y + (f0-fx-fy). For f = x^2 that is fx 2, fy 0, f0 1,
				// constant -1, so z = 2x-1.
				double fz = f0 - fx - fy;

				// Symbolic partials for the first hint, the same strings as above without the
				// ",1,1" suffix.
				string xAns = (xansxSquareTerm) + (xansxyTerm) + (xansySquareTerm) +(xansxTerm) +(xansyTerm)+(xansconstTerm); 
				string yAns = (yansxSquareTerm) + (yansxyTerm) + (yansySquareTerm) +(yansxTerm) +(yansyTerm)+(yansconstTerm);
					
				// k chooses the problem: 0 asks for the tangent plane, written as z = ..., and any
				// other value asks for the normal line, written with parameter t.
				if(k==0)
				{

						lblQuestion.Text = "次の曲面z = f(x,y)において点(1,1)に対応する点における接平面の方程式を求めよ";
						lbl.Text = "z =";
						textext = "\\Huge z = f(x,y) = " + xSquareTerm + xyTerm + ySquareTerm + xTerm + yTerm + constTerm;
						lblQuestion1.Text = "点(1,1)に対応する点での平面の法線ベクトルを求めよ.";
						hinttext_1 = "求める平面の法線ベクトルは";
						dhinttext_1 = "(f_{x}(1,1), f_{y}(1,1), -1) = (" + xAns +  "," + yAns + ", -1)";
						// The numeric normal vector, from the evaluated partials with -1 as the z
						// component.
						anstext1 = "(" + fx + "," + fy + ",-1)";
						lblQuestion2.Text = "平面上の任意の点(x,y,z)と点(1,1)に対応する点を結ぶベクトルを求めよ．"; 
						hinttext_2 = "平面上の任意の点(x,y,z)と点(1,1)に対応する点を結ぶベクトルと法線ベクトルが直交することに注意すると";
						dhinttext_2 = "(x,y,z) - (1,1," + f0 +")";
						// The "-#;+#;#" sections flip the sign so the text reads z minus f0: f0=3
						// gives "z-3", f0=-2 gives "z+2", and f0=0 leaves just "z".
						anstext2 = "(x-1,y-1,z" +　String.Format("{0:-#;+#;#}",f0)  + ")";
						lblQuestion3.Text = "上記の２つのベクトルは直交することを用いて，平面の方程式を求めよ．";
						hinttext_3 ="直交するということは，内積が0になるということである．";
						// Dotting the two vectors and setting the product to zero is the step that
						// leads to anstext3.
						dhinttext_3 = "(x-1,y-1,z" +　String.Format("{0:-#;+#;#}",f0)  + ")" + " \\cdot (" + fx + "," + fy + ",-1) = 0";
						// The expanded plane, with fx and fy as the x and y terms and fz as the
						// constant; zero parts drop out by the same empty-zero format rule.
						anstext3 = String.Format("{0:#x;-#x;#}",fx) + String.Format("{0:+#y;-#y;#}",fy) + String.Format("{0:+#;-#;#}",fz);
				}
				else
				{
				
						lblQuestion.Text = "次の曲面z = f(x,y)において点(1,1)に対応する点を通る法線の方程式を求めよ";
						lbl.Text = "t =";
						textext = "\\Huge f(x,y) = " + xSquareTerm + xyTerm + ySquareTerm + xTerm + yTerm + constTerm;
						lblQuestion1.Text = "点(1,1)に対応する点での平面の法線ベクトルを求めよ.";
						hinttext_1 = "求める平面の法線ベクトルは";
						dhinttext_1 = "(f_{x}(1,1), f_{y}(1,1), -1) = (" + xAns +  "," + yAns + ", -1)";
						anstext1 = "(" + fx + "," + fy + ", -1)";
						lblQuestion2.Text = "法線上の任意の点(x,y,z)と点(1,1)に対応する点を結ぶベクトルを求めよ．"; 
						hinttext_2 = "直線上の任意の点(x,y,z)と点(1,1)に対応する点を結ぶベクトルと法線ベクトルは平行であることに注意すると";
						dhinttext_2 = "(x,y,z) - (1,1," + f0 + ")";
						// Same displacement vector as in the plane case, built with the same
						// sign-flipping format.
						anstext2 = "(x-1,y-1,z" +　String.Format("{0:-#;+#;#}",f0)  + ")";
						lblQuestion3.Text = "上記の２つのベクトルは平行であることを用いて，法線の方程式を求めよ．";
						hinttext_3 ="平行ということは，方向ベクトルの比が等しいということである．";
						// Parallel to the normal means equal component ratios, which the answer
						// writes as chained fractions with f0 moved into the z numerator.
						dhinttext_3 = "(x-1,y-1,z" +　String.Format("{0:-#;+#;#}",f0)  + ")" + " \\parallel (" + fx + "," + fy + ", -1)";
						// The denominators are the components of the normal vector (fx, fy, -1).
						anstext3 = "\\frac{x - 1}{" + fx + "}= \\frac{y-1}{" + fy + "}= \\frac{z" + String.Format("{0:-#;+#;#}",f0) + "}{-1}";

				}
				

			}
			catch (Exception exc)
			{
				// A failure only shows its message. Fields assigned before it keep their new
				// values and the rest keep the previous problem's.
				MessageBox.Show(exc.Message);
			}
					
		}
		
		
		/// <summary>
		/// Every path is a fixed name under the user's temp folder, so every TangentPlane instance
		/// returns the same paths.
		/// </summary>
		protected override string GetGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "TangentPlane.gif");
		}
		protected override string GetQuestion1HintPath()
		{
			return Path.Combine(Path.GetTempPath(), "TangentPlaneQ1Hint.gif");
		}
		protected override string GetQuestion2HintPath()
		{
			return Path.Combine(Path.GetTempPath(), "TangentPlaneQ2Hint.gif");
		}
		protected override string GetQuestion3HintPath()
		{
			return Path.Combine(Path.GetTempPath(), "TangentPlaneQ3Hint.gif");
		}
		protected override string GetHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "TangentPlaneHint.gif");
		}
		protected override string GetMoreHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "TangentPlaneMoreHint.gif");
		}
		protected override string GetAnsFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "TangentPlaneAns.gif");
		}
		protected override string GetExpFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "TangentPlaneExp.gif");
		}
	}
}
