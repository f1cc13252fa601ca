/*
 * English-language form derived from ECALC: each Probgens call draws random coefficients and
 * limits, picks one of six integral kinds, and fills the inherited question, hint and answer
 * strings with LaTeX. When a is 0 the integrand is x^b, or 1/x for b = -1. Otherwise r1 selects
 * sin^a x cos x over a fixed range, a GenFunc function of ax+b, a quadratic, or a GenFunc function
 * of ax+b whose answer uses IGenFunc. Numeric answers come from SylaRex.EvaluateExpression and
 * symbolic ones stay as LaTeX. The Get*FilePath overrides name E-suffixed GIF files in the temp
 * directory.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using CAMLProb;
using SylaRex;

namespace CAMLProb
{
	public class DefiniteIntegralE : ECALC
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Integrand LaTeX, put into both the question and the second hint so they show the same
		/// expression.
		/// </summary>
		string arg;
		int a = 0, b = 0, c = 0, r1 = 0, r2 = 0;

		public DefiniteIntegralE()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Redraws from -4..4 until non-zero, giving a value in -4..-1 or 1..4; it seeds its own
		/// Random.
		/// </summary>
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
			try {

				//出題時間を入力された時間に変更

				int setTime = (int)SetTime.Value;
				// SetTime is in minutes and the timer wants milliseconds, so 2 becomes 120000.
				timer1.Interval = setTime * 60000;

				htext_3 = "The answer is as follows";

				// anstext変数に答えを入力

				Random rd = new Random();

				//ここから問題生成

				a = rd.Next(0,5);
				b = rd.Next(-4,5);
				c = rd.Next(-4,5);
				int d = rd.Next(-4,5);
				int e = rd.Next(-4,5);

				while (a == 0 && b == 0)
				{
					a = rd.Next(0, 5);
					b = rd.Next(-4, 5);
				}

				// r1 is 0..3 (0 when a is 0) and picks the branch below; it also indexes the lists returned by
				// GenFunc and IGenFunc, so both must hold at least four entries.
				r1 = a == 0 ? 0 : rd.Next(0,4);
				r2 = rd.Next(0,5);

				int ai = rd.Next(-4,5);	//答えの積分下端値
				int bi = rd.Next(0,5);	//答えの積分上端値

				//ここまで

				SylaRex.GenerateProblems gp = new SylaRex.GenerateProblems();

				ArrayList al = gp.GenFunc();

				ArrayList il = gp.IGenFunc();

				lblQuestion.Text = "Work out the following integral";
				lbl.Text = "Answer";

				// With a zero only r1 == 0 produces a question, so r1 is 0 then.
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

							htext_1 = "The primitive function is as follows";
							hinttext_1 = "\\log|x|";

							htext_2 = "Let F'(x) = f(x)";
							hinttext_2 = "\\int_{a}^{b}f(x)dx = [F(x)]_{a}^{b} = F(b) - F(a)";

							if(ai == 1)
							{
								anstext = "\\log{" + bi + "}";
							}
							else
							{
								anstext = "\\log|\\frac{" + bi + "}{" + ai + "}|";
							}
						}

						//(a=0,r1=0,b≠-1)のとき
						else 
						{
							// al[r1] is al[0] here; {0:#;-#;#} prints the exponent with its sign,
							// and its empty zero section never applies since b is not 0 in this
							// branch.
							arg = al[r1] + "{" + String.Format("{0:#;-#;#}",b) + "}";

							textext = "\\large\\ \\int_{" + ai + "}^{" + bi + "}\\;" + arg + "\\; dx";

							htext_1 = "The primitive function is as follows";
							int b2 = b+1;
							hinttext_1 = "\\frac{1}{" + b2 + "}x^{" + b2 + "}";

							htext_2 = "Work out the integral";
							hinttext_2 = "\\int_{" + ai + "}^{" + bi + "}" + arg +  
								" dx = [" + hinttext_1 + "]_{" + ai + "}^{" + bi + "}";

							//定積分の答えを求める計算
							double h = Math.Pow(bi,b2);
							double g = Math.Pow(ai,b2);
							
							if (ai == 0)
							{
								anstext = "\\frac{1}{" + b2 + "}(" + String.Format("{0:#;-#;#}", h) + ")";
							}

							else if (bi == 0)
							{
								// {0:-#;+#;#} builds the minus of -F(ai) into the format: b = 1,
								// ai = -2, bi = 0 give b2 = 2, g = 4 and \frac{1}{2}(-4).
								anstext = "\\frac{1}{" + b2 + "}(" + String.Format("{0:-#;+#;#}", g) + ")";
							}

							else
							{
								anstext = "\\frac{1}{" + b2 + "}(" + String.Format("{0:0.###############;-0.###############;#}", h) 
									+ String.Format("{0:-0.###############;+0.###############;#}", g) + ")";
							}

							// In this file EvaluateExp runs only for the power and quadratic
							// kinds; its result replaces the LaTeX, so anstext then holds a value
							// rather than a formula.
							SylaRex.EvaluateExpression ev = new SylaRex.EvaluateExpression();
							anstext = ev.EvaluateExp(anstext).ToString();
						}
					}
				}

				//(a≠0)のとき

				else
				{
					if(r1 == 0)
					{
						arg = "\\sin^{" + String.Format("{0:#;-#;#}",a) + "}{x}\\cos{x}";

						textext = "\\large\\ \\int_{-\\frac{\\pi}{2}}^{\\frac{\\pi}{2}}\\;" + arg + "\\; dx";

						htext_1 = "Using integration by substitution";
						hinttext_1 = "t = \\sin{x}";
						htext_2 = "Finding dt and the range of integral";
						hinttext_2 = "dt = \\cos{x}dx, t: -1 \\rightarrow 1";

						// a is 1..4 here, so this picks the odd powers, whose integral over the
						// symmetric t range -1..1 is 0; a = 4 gives 2/5.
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
						// GenFunc entry 1 applied to ax+b; a = 1, b = 0 print as 1x with no
						// constant term.
						arg = al[r1] + "{" + String.Format("{0:#x;-#x;#}",a) + String.Format("{0:+#;-#;#}",b) + "}";
						textext = "\\large\\ \\int_{" + ai + "}^{" + bi + "}\\;" + arg + "\\; dx";
					
						htext_1 = "Using integration by substitution";
						hinttext_1 = "t =" + String.Format("{0:#x;-#x;#}",a) + String.Format("{0:+#;-#;#}",b) 
							;
						htext_2 = "Finding dt and the range of integral";
						// The t limits follow from the x limits: a = 3, b = 1, ai = -2, bi = 0
						// give t from -5 to 1.
						int a1i = a * ai + b;
						int b2i = a * bi + b;
						hinttext_2 = "dt = " + a + "dx,t: " + a1i + "\\rightarrow" + b2i;

						// Divides by a because dt = a dx and writes the same GenFunc entry at both
						// t limits; this answer is not evaluated.
						anstext = "\\frac{1}{" + a + "}(" + al[r1] + "{" + b2i + "}" 
							+"-" + al[r1] + "{" + a1i + "}" + ")";
					}

					else if(r1 == 2)
					{
						// Each of a, b and c prints with its sign, and a zero b or c leaves no
						// term.
						arg = "(" + String.Format("{0:#x^2;-#x^2;#}",a) + String.Format("{0:+#x;-#x;#}",b) + String.Format("{0:+#;-#;#}",c) + ")";
						textext = "\\large\\ \\int_{" + ai + "}^{" + bi + "}\\;" + arg + "\\; dx";


						htext_1 = "The primitive function is as follows";
						hinttext_1 = String.Format("{0:#x^3/3;-#x^3/3;#}",a) + 
							String.Format("{0:+#x^2/2;-#x^2/2;#}",b) + String.Format("{0:+#x;-#x;#}",c);
						
						htext_2 = "The definite integral is as follows";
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
							// Same three signed terms as the hint's antiderivative: a = 1, b = 0,
							// c = 2, ai = 0, bi = 3 give 9, nothing and +6, so 9+6 is evaluated.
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

						htext_1 = "Using integration by substitution";
						hinttext_1 = "t =" + String.Format("{0:#x;-#x;#}",a) + String.Format("{0:+#;-#;#}",b);
						htext_2 = "Finding dt and the range of integral";
						int a1i = a * ai + b;
						int b2i = a * bi + b;
						hinttext_2 = "dt = " + a + "dx,t: " + a1i + "\\rightarrow" + b2i;

						// The answer takes the IGenFunc entry at index 3, not the integrand's
						// GenFunc entry, at the t limits and scaled by 1/a.
						anstext = "\\frac{1}{" + a + "}(" + il[r1] + "(" + b2i + ")" 
							+"-" + il[r1] + "(" + a1i + "))";
					}
				}

				// Equal limits force the answer to zero whatever branch ran above, save the
				// sine-power problem, whose limits are fixed at -π/2 and π/2.
				if(bi == ai && (a == 0 || r1 != 0))
				{
					anstext = "0";
				}

			}catch(Exception ex){
				//例外エラーが発生した場合
				MessageBox.Show(ex.Message);
				
			}
			
		}

		/// <summary>
		/// GIFファイルを発生させるための保存先ファイルパスを返す
		/// </summary>
		/// <returns>GIFファイルを発生させるための保存先ファイルパス</returns>
		protected override string GetGifFilePath()
		{
			// The names carry an E suffix, so this form's images use different temp files from the
			// Japanese form's.
			return (System.IO.Path.Combine(System.IO.Path.GetTempPath(), "DefIntE.gif"));

		}

		/// <summary>
		/// hint.gifファイルを発生させるための保存先ファイルパスを返す
		/// </summary>
		/// <returns>hint.gifファイルを発生させるための保存先ファイルパス</returns>
		protected override string GetHintGifFilePath()
		{
			return (System.IO.Path.Combine(System.IO.Path.GetTempPath(), "DefIntHintE.gif"));

		}

		protected override string GetMoreHintGifFilePath()
		{
			return (System.IO.Path.Combine(System.IO.Path.GetTempPath(), "DefIntMoreHintE.gif"));

		}

		/// <summary>
		/// ans.gifファイルを発生させるための保存先ファイルパスを返す
		/// </summary>
		/// <returns>ans.gifファイルを発生させるための保存先ファイルパス</returns>
		protected override string GetAnsFilePath()
		{ 
			return (System.IO.Path.Combine(System.IO.Path.GetTempPath(), "DefIntAnsE.gif"));

		}

		/// <summary>
		/// exp.gifファイルを発生させるための保存先ファイルパスを返す
		/// </summary>
		/// <returns>exp.gifファイルを発生させるための保存先ファイルパス</returns>
		protected override string GetExpFilePath()
		{
			return (System.IO.Path.Combine(System.IO.Path.GetTempPath(), "DefIntExpE.gif"));

		}

		protected override void Dispose( bool disposing )
		{
			// Releases the designer container only on explicit disposal, then hands over to the
			// base form.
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
		/// Sizes and titles the window; BeginInit/EndInit around the inherited controls let their
		/// settings apply together before layout resumes.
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
			// DefiniteIntegralE
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(935, 691);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "DefiniteIntegralE";
			this.Text = "Definite Integral";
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
	}
}
