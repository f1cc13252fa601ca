/*
 * Generates one random indefinite-integral exercise. Probgens draws a nonzero a, an offset b and
 * an index r1 from 0 to 4, then branches on r1. Index 0 integrates x to the power b, 1 integrates
 * e^{ax+b}, 4 integrates tan(ax+b), and 2 or 3 fall to the sine/cosine branch. Each branch writes
 * the question, three hint captions with their formulas, and the answer, using the GenFunc and
 * IGenFunc entries at index r1.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CAMLProb
{
	/// <summary>
	/// IndefiniteIntegral の概要の説明です。
	/// </summary>
	public class IndefiniteIntegral : CALC
	{
		private System.ComponentModel.Container components = null;
		private int a = 0;
		private int b = 0;
		private int c = 0;
		private int r1 = 0;
		private int r2 = 0;
		public IndefiniteIntegral()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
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

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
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
			// IndefiniteIntegral
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(564, 688);
			this.Name = "IndefiniteInt";
			this.Text = "積分公式";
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
		private System.Random ram = new Random();
		/// <summary>
		/// Returns an integer from -4 to 4 that is never 0, because Random.Next excludes its upper
		/// bound. Every call draws from the one Random of the form.
		/// </summary>
		private int noZero()
		{
			int n  =ram.Next(-4,5);
			while(n==0)
				n = ram.Next(-4,5);
			return n;
		}
		protected override void Probgens()
		{
			try
			{
				//演習時間設定
				int minutes = (int) SetTime.Value;
				//タイマーインターバール
				timer1.Interval = minutes*60000;
				//問題生成用乱数
				System.Random r = new Random();
				// a is never 0, so the answers that divide by a never show a zero denominator. b
				// may be 0.
				a = noZero();
				b = r.Next(-4,5);
				c = noZero();
				// r1 picks the formula branch, and the lists are read at index r1, so each list
				// needs at least five entries.
				r1 = r.Next(0,5);
				r2 = r.Next(0,5);

				SylaRex.GenerateProblems gp = new SylaRex.GenerateProblems();
				ArrayList fg = gp.GenFunc();
				ArrayList dg = gp.DGenFunc();
				ArrayList hg = gp.IGenFunc();
				lblQuestion.Text="次の不定積分を求めよ";
				lbl.Text="解答";
				if(r1 == 0)
				{
					textext = "\\Huge \\int " + fg[r1] + "{" + string.Format("{0:d}",b) + "}\\; dx";
					// An exponent of -1 needs log|x| because the power rule would divide by b+1 =
					// 0. An exponent of 0 means the integrand is 1 and the answer is x + C.
					if(b == -1)
					{
						htext_1 = "負の指数を負の数を用いないで表わすと";
						hinttext_1 = "x^{-1} = \\frac{1}{x}";
						htext_2 = "積分公式を復習すると";
						hinttext_2 = "\\int \\frac{1}{x} = \\log|x| + C";
						htext_3 = "正解は次のようになります．";
						anstext = "\\log{|x|} + C";
					}else if(b == 0){
						htext_1 = "被積分関数は１である";
						hinttext_1 = "(x)' = 1";
						htext_2 = "接線の傾きが１になる関数は";
						hinttext_2 = "(x)' = 1";
						htext_3 = "正解は次のようになります．";
						anstext = "x + C";
					}else{
						htext_1 = "xの累乗の積分公式は";
						hinttext_1 = "\\int x^{\\alpha}dx = \\frac{1}{\\alpha +1}x^{\\alpha+1}+C";
						htext_2 = "ここで";
						hinttext_2 = "\\alpha = " + string.Format("{0:d}",b);
						htext_3 = "正解は次のようになります．";
						// Here b+1 is never 0. For example, b=2 gives \frac{hg[0]{+3}}{3} + C, and
						// b=-3 gives -2 as both exponent and denominator.
						anstext = "\\frac{" + hg[r1] + "{" + string.Format("{0:+#;-#;#}",b+1) + "}}{" + string.Format("{0:#;-#;#}",b+1) + "} + C"; 
					}
				}else
				if(r1 == 1)
				{
					// When b=0 the empty zero section drops the constant, and a=-2, b=1 gives the
					// argument -2x+1.
					textext = "\\Huge \\int " + fg[r1] + "{" + string.Format("{0:#x;-#x;#}",a) + string.Format("{0:+#;-#;#}",b) + "}\\; dx";
					htext_1 = "指数関数の積分公式を復習すると";
					hinttext_1 = "\\int e^{ax+b}dx = \\frac{1}{a}e^{ax+b} + C";
					htext_2 = "ここで，";
					hinttext_2 = "a = " + string.Format("{0:#}",a) + ",b =" + string.Format("{0:d}",b);
					htext_3 = "正解は次のようになります．";
					// The answer divides by a, so a=-2 gives the denominator -2.
					anstext = "\\frac{" + hg[r1] + "{" + string.Format("{0:#x;-#x;#}",a) + string.Format("{0:+#;-#;#}",b) + "}}{" + string.Format("{0:#;-#;#}",a) + "} + C"; 
				}else
				if(r1 == 4)
				{
					// The ax+b argument sits in parentheses, and the answer divides by a,
					// following the log|sec| formula shown in the hint.
					textext = "\\Huge \\int " + fg[r1] + "(" + string.Format("{0:#x;-#x;#}",a) + string.Format("{0:+#;-#;#}",b) + ")\\; dx";
					htext_1 = "正接関数の積分公式を復習すると";
					hinttext_1 = "\\int \\tan(ax+b)dx = \\frac{1}{a}\\log|\\sec(ax+b)| + C";
					htext_2 = "ここで，";
					hinttext_2 = "a = " + string.Format("{0:#}",a) + ",b =" + string.Format("{0:d}",b);
					htext_3 = "正解は次のようになります．";
					anstext = "\\frac{" + hg[r1] + "(" + string.Format("{0:#x;-#x;#}",a) + string.Format("{0:+#;-#;#}",b) + ")}|}{" + string.Format("{0:#;-#;#}",a) + "} + C"; 
				}else
				{
					// r1 values of 2 and 3 both land here, so the hint lists both the sine and the
					// cosine formula.
					textext = "\\Huge \\int " + fg[r1] + "(" + string.Format("{0:#x;-#x;#}",a) + string.Format("{0:+#;-#;#}",b) + ")\\; dx";
					htext_1 = "三角関数の積分公式を復習すると";
					hinttext_1 = "\\int \\sin(ax+b)dx = -\\frac{1}{a}cos{ax+b} + C,\\ \\int \\cos(ax+b)dx = \\frac{1}{a}\\sin(ax+b) + C";
					htext_2 = "ここで，";
					hinttext_2 = "a = " + string.Format("{0:#}",a) + ",b =" + string.Format("{0:d}",b);
					htext_3 = "正解は次のようになります．";
					anstext = "\\frac{" + hg[r1] + "(" + string.Format("{0:#x;-#x;#}",a) + string.Format("{0:+#;-#;#}",b) + ")}{" + string.Format("{0:#;-#;#}",a) + "} + C"; 
				}
			}
			catch(Exception e)
			{
				// On any error the message is shown, and generation stops with the fields as far
				// as they were set.
				MessageBox.Show(e.Message);
			}
		}
		/// <summary>
		/// These names differ from those used by the other two forms.
		/// </summary>
		protected override string GetGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"IndefInt.gif");
		}
		protected override string GetHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"IndefIntHint.gif");
		}
		protected override string GetMoreHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"IndefIntMoreHint.gif");
		}
		protected override string GetAnsFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"IndefIntAns.gif");
		}
		protected override string GetExpFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"IndefIntExp.gif");
		}
	}
}
