/*
 * Builds one random definite-integral exercise per Probgens call for a Japanese-language form
 * derived from CALC. It writes LaTeX into inherited strings: textext for the question,
 * htext_1/hinttext_1 and htext_2/hinttext_2 for two hint steps, and htext_3/anstext for the
 * answer. Coefficient a picks the family: a of 0 gives a power x^b or 1/x, and any other a lets r1
 * choose a sine power, two substitutions on ax+b or a quadratic. Power and quadratic answers are
 * turned into values by SylaRex.EvaluateExpression, while the others stay as LaTeX. The
 * Get*FilePath overrides give fixed GIF names in the temp directory.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace CAMLProb
{
	public class DefiniteIntegral : CALC
	{
		private System.ComponentModel.IContainer components = null;
		
		string arg;
		/// <summary>
		/// Kept as fields, so after a call they hold the last problem's values; a is 0..4, b and c
		/// are -4..4 and r1 is 0..3.
		/// </summary>
		int a = 0, b = 0, c = 0, r1 = 0, r2 = 0;

		/// <summary>
		/// コンストラクター
		/// </summary>
		public DefiniteIntegral()
		{
			InitializeComponent();
		}

		/// <summary>
		/// リソースの開放
		/// </summary>
		/// <param name="disposing">リソースを開放する場合はtrue、開放しない場合はfalse</param>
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
	
		/// <summary>
		/// Designer layout: layout is suspended and the inherited controls are wrapped in
		/// BeginInit/EndInit while the graph image is loaded from resources and the window size and
		/// title are set.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefiniteIntegral));
            ((System.ComponentModel.ISupportInitialize)(this.SetTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProblemDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnswer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoreHint)).BeginInit();
            this.SuspendLayout();
            // 
            // picGraph
            // 
            this.picGraph.Image = ((System.Drawing.Image)(resources.GetObject("picGraph.Image")));
            // 
            // DefiniteIntegral
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(564, 688);
            this.Name = "DefiniteIntegral";
            this.Text = "定積分";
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

		private int noZero()
		{
            Random rd = new Random();
		    int m = rd.Next(-4,5);
			
			while(m == 0)
			{
				m = rd.Next(-4, 5);
			}
			
			return m;
		}

		protected override void Probgens()
		{
		    try 
            {
			    //出題時間を入力された時間に変更
                int setTime = (int)SetTime.Value;
                // SetTime is in minutes and Interval in milliseconds, so 5 gives 300000.
                timer1.Interval = (setTime) * 60000;
				htext_3 = "正解は次のようになります";
				// anstext変数に答えを入力

			    Random rd = new Random();

			    //ここから問題生成

				a = rd.Next(0,5);
				b = rd.Next(-4,5);
				c = rd.Next(-4,5);
				int d = rd.Next(-4,5);
				int e = rd.Next(-4,5);
			
				// Redraws until a and b are not both 0, so when a is 0 the exponent b is non-zero;
				// with b = -1 split off below, b + 1 in the power branch is never 0 or 1.
				while (a == 0 && b == 0)
				{
					a = rd.Next(0,5);
					b = rd.Next(-4,5);
				}

				// r1 ranges 0..3 (0 when a is 0), selects the branch and indexes the GenFunc and IGenFunc lists,
				// which must therefore hold at least four entries.
				r1 = a == 0 ? 0 : rd.Next(0,4);
				r2 = rd.Next(0,5);
			
				int ai = rd.Next(-4,5);
				int bi = rd.Next(0,5);

				//ここまで

				SylaRex.GenerateProblems gp = new SylaRex.GenerateProblems();

				ArrayList al = gp.GenFunc();

				ArrayList il = gp.IGenFunc();

				lblQuestion.Text = "次の定積分を求めよ";
				lbl.Text = "解答";

				if(a == 0)
				{
					if(r1 == 0)
					{
						// A negative power has its pole at x = 0, so both limits are then drawn
						// from 1 to 4 and the interval stays clear of it.
						if(b < 0)
						{
							ai = rd.Next(1,5);
							bi = rd.Next(1,5);
						}

						if(b == -1)
						{
							arg = "{\\frac{1}{x}}";
							
							if(ai <= 1)
							{
								ai = 1;
							}

							textext = "\\large\\ \\int_{" + ai + "}^{" + bi + "}\\;" + arg + "\\; dx";
						
							htext_1 = "原始関数をもとめると";
							hinttext_1 = "\\log|x|";
						
							htext_2 = "F'(x) = f(x)とすると";
							hinttext_2 = "\\int_{a}^{b}f(x)dx = [F(x)]_{a}^{b} = F(b) - F(a)";

							// log 1 is 0, so a lower limit of 1 gives log bi alone; otherwise
							// log|bi/ai| is kept as LaTeX and not evaluated.
							if(ai == 1)
							{
								anstext = "\\log{" + bi + "}";
							}
							else
							{
								anstext = "\\log|\\frac{" + bi + "}{" + ai + "}|";
							}
						}
						
						else 
						{
							arg = al[r1] + "{" + String.Format("{0:#;-#;#}",b) + "}";
							
							textext = "\\large\\ \\int_{" + ai + "}^{" + bi + "}\\;" + arg + "\\; dx";

							htext_1 = "原始関数をもとめると";
							int b2 = b+1;
							hinttext_1 = "\\frac{1}{" + b2 + "}x^{" + b2 + "}";
							
							htext_2 = "定積分を求めると";
							hinttext_2 = "\\int_{" + ai + "}^{" + bi + "}" + arg +  
								" dx = [" + hinttext_1 + "]_{" + ai + "}^{" + bi + "}";

							// F(bi) and F(ai) without the 1/b2 factor: b = 2, ai = 1, bi = 3 give
							// b2 = 3, h = 27, g = 1, and the last arm writes \frac{1}{3}(27-1).
							double h = Math.Pow(bi,b2);
							double g = Math.Pow(ai,b2);

							
							// A limit can be 0 only when b > 0, since negative b redraws both
							// limits from 1..4, so here b2 is at least 2, h and g are whole
							// numbers, and the zero term is left out; if both limits are 0 the
							// parentheses are empty and the closing check sets the answer to 0.
							if (ai == 0)
							{
								anstext = "\\frac{1}{" + b2 + "}(" + String.Format("{0:#;-#;#}",h) + ")";
							}
							else if (bi == 0)
							{
								anstext = "\\frac{1}{" + b2 + "}(" + String.Format("{0:-#;+#;#}",g) + ")";
							}

							else
							{
								// Up to 15 decimals keep fractional powers from negative b: b =
								// -2, ai = 2, bi = 4 give b2 = -1, h = 0.25, g = 0.5 and
								// \frac{1}{-1}(0.25-0.5).
								anstext = "\\frac{1}{" + b2 + "}(" + String.Format("{0:0.###############;-0.###############;#}",h) 
									+ String.Format("{0:-0.###############;+0.###############;#}",g) + ")";
							}

							SylaRex.EvaluateExpression ev = new SylaRex.EvaluateExpression();
							anstext = ev.EvaluateExp(anstext).ToString();
						}
					}
				}

				//(a≠0)のとき
				
				else
				{
					// With t = sin x this becomes the integral of t^a from -1 to 1, which is 0 for
					// odd a and 2/(a+1) for even a; a is 1..4 here, so the answers are 0, 2/3, 0
					// or 2/5.
					if(r1 == 0)
					{
						arg = "\\sin^{" + String.Format("{0:#;-#;#}",a) + "}{x}\\cos{x}";
						
						textext = "\\large\\ \\int_{-\\frac{\\pi}{2}}^{\\frac{\\pi}{2}}\\;" + arg + "\\; dx";

						htext_1 = "置換積分を用いる";
						hinttext_1 = "t = \\sin{x}";
						htext_2 = "dtと積分範囲をもとめると";
						hinttext_2 = "dt = \\cos{x}dx, t: -1 \\rightarrow 1";

						if(a % 2 == 1)
						{
							anstext = "0";
						}
						else
						{
							anstext = "\\frac{2}{" + String.Format("{0:#;-#}",a+1) + "}";
						}
					}

					else if(r1 == 1)
					{
						arg = al[r1] + "{" + String.Format("{0:#x;-#x;#}",a) + String.Format("{0:+#;-#;#}",b) + "}";
						
						textext = "\\large\\ \\int_{" + ai + "}^{" + bi + "}\\;" + arg + "\\; dx";

						htext_1 = "置換積分を用いる";
						hinttext_1 = "t =" + String.Format("{0:#x;-#x;#}",a) + String.Format("{0:+#;-#;#}",b);
						htext_2 = "dtと積分範囲をもとめると";
						int a1i = a * ai + b;
						int b2i = a * bi + b;
						hinttext_2 = "dt = " + a + "dx,t: " + a1i + "\\rightarrow" + b2i;

						anstext = "\\frac{1}{" + a + "}(" + al[r1] + "{" + b2i + "}" 
							+"-" + al[r1] + "{" + a1i + "}" + ")";
					}

					else if(r1 == 2)
					{
						arg = "(" + String.Format("{0:#x^2;-#x^2;#}",a) + String.Format("{0:+#x;-#x;#}",b) + String.Format("{0:+#;-#;#}",c) + ")";
						
						textext = "\\large\\ \\int_{" + ai + "}^{" + bi + "}\\;" + arg + "\\; dx";

						htext_1 = "原始関数をもとめると";
						hinttext_1 = String.Format("{0:#x^3/3;-#x^3/3;#}",a) + 
							String.Format("{0:+#x^2/2;-#x^2/2;#}",b) + String.Format("{0:+#x;-#x;#}",c);
						
						htext_2 = "定積分を求めると";
						hinttext_2 = "\\int_{" + ai + "}^{" + bi + "}" + arg +  
							" dx = [" + hinttext_1 + "]_{" + ai + "}^{" + bi + "}";

						if(a == 0)
						{
							anstext =  "\\frac{1}{2}(" + 
								String.Format("{0:#;-#;#}",b*(bi*bi - ai*ai)) + ")" + 
								String.Format("{0:+#;-#;#}",c*(bi-ai));
						}

						else
						{
							// Term by term a(bi³-ai³)/3 + b(bi²-ai²)/2 + c(bi-ai), each signed and
							// a zero term printed as nothing: a = 3, b = 2, c = -1, ai = -1, bi =
							// 1 give 2, nothing and -2, so 2-2 goes to EvaluateExp.
							anstext =  String.Format("{0:0.###############;-0.###############;#}",a*1.0/3.0*(bi*bi*bi-ai*ai*ai)) + 
								String.Format("{0:+0.###############;-0.###############;#}",b*1.0/2.0*(bi*bi-ai*ai)) +
								String.Format("{0:+#;-#;#}",c*(bi-ai));
						}

						SylaRex.EvaluateExpression ev = new SylaRex.EvaluateExpression();
						anstext = ev.EvaluateExp(anstext).ToString();
					}

					else
					{
						arg = al[r1] + "(" + String.Format("{0:#x;-#x;#}",a) + String.Format("{0:+#;-#;#}",b) + ")";
						
						textext = "\\large\\ \\int_{" + ai + "}^{" + bi + "}\\;" + arg + "\\; dx";

						htext_1 = "置換積分を用いる";
						hinttext_1 = "t =" + String.Format("{0:#x;-#x;#}",a) + String.Format("{0:+#;-#;#}",b);
						htext_2 = "dtと積分範囲をもとめると";
						int a1i = a * ai + b;
						int b2i = a * bi + b;
						hinttext_2 = "dt = " + a + "dx,t: " + a1i + "\\rightarrow" + b2i;

						anstext = "\\frac{1}{" + a + "}(" + il[r1] + "(" + b2i + ")" 
							+"-" + il[r1] + "(" + a1i + "))";
					}
				}

				// When the two limits are equal the integral is zero, overriding any answer built
				// above, save the sine-power problem, whose limits are fixed at -π/2 and π/2.
				if(bi == ai && (a == 0 || r1 != 0))
				{
					anstext = "0";
				}

			}catch(Exception ex){
				// Any exception only shows its message; strings already set in this call keep
				// their new values and the rest keep the previous problem's.
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// GIFファイルを発生させるための保存先ファイルパスを返す
		/// </summary>
		/// <returns>GIFファイルを発生させるための保存先ファイルパス</returns>
		protected override string GetGifFilePath()
		{
			// Each image has its own fixed name under the temp directory, so every new problem
			// reuses the same paths.
			return (System.IO.Path.Combine(System.IO.Path.GetTempPath(), "DefInt.gif"));
		}

		/// <summary>
		/// hint.gifファイルを発生させるための保存先ファイルパスを返す
		/// </summary>
		/// <returns>hint.gifファイルを発生させるための保存先ファイルパス</returns>
		protected override string GetHintGifFilePath()
		{
			return (System.IO.Path.Combine(System.IO.Path.GetTempPath(), "DefIntHint.gif"));
		}

		protected override string GetMoreHintGifFilePath()
		{
			return (System.IO.Path.Combine(System.IO.Path.GetTempPath(), "DefIntMoreHint.gif"));
		}

		/// <summary>
		/// ans.gifファイルを発生させるための保存先ファイルパスを返す
		/// </summary>
		/// <returns>ans.gifファイルを発生させるための保存先ファイルパス</returns>
		protected override string GetAnsFilePath()
		{ 
			return (System.IO.Path.Combine(System.IO.Path.GetTempPath(), "DefIntAns.gif"));
		}

		/// <summary>
		/// exp.gifファイルを発生させるための保存先ファイルパスを返す
		/// </summary>
		/// <returns>exp.gifファイルを発生させるための保存先ファイルパス</returns>
		protected override string GetExpFilePath()
		{
			return (System.IO.Path.Combine(System.IO.Path.GetTempPath(), "DefIntExp.gif"));
		}
	}
}
