/*
 * Generates a random indefinite-integral-by-substitution problem on a form derived from CALC.
 * Probgens draws coefficients a and b and two distinct indices r1 < r2. It fetches lists of LaTeX
 * fragments from SylaRex.GenerateProblems and branches on the pair to fill the inherited string
 * fields: the problem (textext), two hint headings with hint bodies, and the answer (anstext). The
 * five path overrides give fixed file names in the temp folder for the problem, hint, more-hint,
 * answer and explanation images. The fields a, b, r1 and r2 are overwritten on each Probgens call.
 */
#region System
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Media;
#endregion

namespace CAMLProb
{
	/// <summary>
	/// IntegrationBySubstitution の概要の説明です。
	/// </summary>
	public class IntegrationBySubstitution : CALC
	{
		// デザイナ変数
		private System.ComponentModel.IContainer components = null;

		
		/// <summary>
		/// Coefficient of x in the inner linear expression, drawn from 2 to 5. It is also the
		/// factor in the dt hints and the 1/a in the answers.
		/// </summary>
		private int a = 0;
		/// <summary>
		/// Constant term of the inner expression, drawn from 1 to 3, so the format strings always
		/// print it with a plus sign.
		/// </summary>
		private int b = 0;

		/// <summary>
		/// Index of the outer fragment in the lists; after Probgens it is the smaller of the two
		/// drawn indices.
		/// </summary>
		private int r1 = 0;
		/// <summary>
		/// Index of the inner fragment, also used with hen_d in the dt hint; after the swap it is
		/// larger than r1.
		/// </summary>
		private int r2 = 0;


		public IntegrationBySubstitution()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Components are released only when disposing is true; base.Dispose is called either way
		/// so the inherited controls are released too.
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
		#region Form

		/// <summary>
		/// Sets only this form's size, name and title on controls declared in CALC; the
		/// BeginInit/EndInit and SuspendLayout/ResumeLayout pairs bracket the changes so layout
		/// runs once at the end.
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
			// picGraph
			//
			this.picGraph.UseWaitCursor = true;
			this.picGraph.WaitOnLoad = true;
			//
			// IntegrationBySub
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(564, 688);
			this.Name = "IntegrationBySub";
			this.Text = "置換積分法";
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

		/// <summary>
		/// Builds one problem per call by overwriting a, b, r1, r2 and the text fields with strings
		/// chosen by the pair (r1, r2).
		/// </summary>
		protected override void Probgens()
		{

			// On any exception, fields assigned before the failure hold their new values and the
			// rest keep the previous problem's text.
			try
			{

				// The spinner value is taken as minutes and converted to milliseconds, so 5
				// becomes 300000.
				int minits = (int)SetTime.Value;
				timer1.Interval = minits * 60000;

				System.Random r = new System.Random();
		
				// Next excludes its upper bound, so neither a nor b is ever zero, and the empty
				// zero section of the format strings is never used.
				a = r.Next(2, 6);
				b = r.Next(1, 4);

				int tmp;

				// First draw: r1 is 0..5 and r2 is 1..6.
				r1 = r.Next(0, 6);
				r2 = r.Next(1, 7);
			
				// Both are redrawn until they differ; inside the loop r2 may also be 0.
				while(r1 == r2)
				{
					r1 = r.Next(0, 6);
					r2 = r.Next(0, 7);
				}

				// After this swap r1 < r2 for every branch below; for example, r1=4, r2=2 becomes
				// r1=2, r2=4.
				if(r1 > r2)
				{
					tmp = r1;
					r1 = r2;
					r2 = tmp;
				}


				SylaRex.GenerateProblems GP = new SylaRex.GenerateProblems();



				// hen supplies the function fragments, hen_d the fragments used in the dt hints,
				// and IT the integrated outer fragments, all indexed by r1 or r2.
				ArrayList hen = GP.GenFunc();
				ArrayList hen_d = GP.DGenFunc();
				ArrayList tri = GP.GenFunc1();
				ArrayList tri_d = GP.DGenFunc1();
				ArrayList IT = GP.IGenFunc();
				ArrayList IT1 = GP.IGenFunc1();


				// The prompt and the answer heading are the same on every branch.
				this.lblQuestion.Text = "次の不定積分を求めよ";

				this.lbl.Text = "解答";


				#region 問題文生成・解説文生成

				// For r1 == 0, r2 == 1 gives a fixed problem in -1/x; any other r2 builds one from
				// hen[0] concatenated with a and with a-1.
				if(r1 == 0)
				{
					if(r2 == 1)
					{
						textext = "\\Huge\\int\\frac{ " + hen[1] + "{ -1/x }}{x^2}dx";
//ヒント１
						htext_1 = "置換積分を用いるために";
						hinttext_1 = " t = -1/x";
//ヒント２
						htext_2 = "dtを計算すると";
						hinttext_2 =" dt = "
							+ "\\frac{1}{x^2}dx";
						
						anstext = "e^{" + "\\frac{-1}{x}" + "}"
							+ " + C";

					}
				
					else
					{
						//ヒント１
						htext_1 = "置換積分を用いるために";
						// The answer's 1/a cancels the factor a that this hint puts in dt; with
						// a=3, the fragment is followed by 3 in t and by 2 in dt.
						hinttext_1 = " t = "
							+ hen[0] + a;

						//ヒント２
						htext_2 = "dtを計算すると";
						hinttext_2 =" dt = " + a
							+ hen[0] + (a -1)
							+ "dx";
						

						textext = "\\Huge\\int\\ " + hen[1] + "{"
							+ hen[0] + a + "}" + hen[0] + (a -1) + "dx";


						anstext = "\\frac{1}{" + a + "}" + hen[1] + "{"
							+ hen[0] + a + "}" + "+ C";
					
					}	
				
				
				}
			
				else
				{
					// For r1 == 1, r2 == 0 gives a fixed x√(x+1) problem; otherwise hen[1] wraps
					// hen[r2] applied to ax+b.
					if(r1 == 1)
					{
						if(r2 == 0)
						{
							textext = "\\Huge\\int{x" 
								+ "\\sqrt{x+1}dx";
							
							//ヒント１
							htext_1 = "置換積分を用いるために";
							hinttext_1 = " t = x+1";
						
							//ヒント２
							htext_2 = "dtを計算すると";
							hinttext_2 =" dt = "
								+ "dx" + "x = t-1";
						

							anstext = "\\frac{2}{5}" + "(x+1)^{5/2}"
								+ " - " + "\\frac{2}{3}" 
								+ "(x+1)^{3/2}"
								+ " + C";

						}
				
						else
						{
						
							if(r2 == 5)
							{
							
								// The format string renders ax+b, so a=3 and b=2 give 3x+2. For r2
								// == 5, a tan factor is appended both to the integrand and to the
								// dt hint.
								textext = "\\Huge\\int\\ " + hen[r1] + "{"
								+ hen[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")}("
								+ 
								hen_d[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")" + "\\tan(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + "))dx";


								//ヒント１
								htext_1 = "置換積分を用いるために";
								hinttext_1 = " t = "
									+ hen[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")";

								//ヒント２
								htext_2 = "dtを計算すると";
								hinttext_2 =" dt = " + a
									+ hen_d[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")" + "\\tan(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + "))" + "dx";
						

								// The answer divides by a because dt carries the factor a; IT[r1]
								// supplies the integrated outer part.
								anstext = "\\frac{1}{" + a + "}(" + IT[r1] + "{" + hen[r2]
									+ "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")})+ C";
							}
							
							else
							{
								textext = "\\Huge\\int\\ " + hen[r1] + "{"
								+ hen[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")}("
								+ 
								hen_d[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")" + ")dx";


								//ヒント１
								htext_1 = "置換積分を用いるために";
								hinttext_1 = " t = "
									+ hen[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")";

								//ヒント２
								htext_2 = "dtを計算すると";
								hinttext_2 =" dt = " + a
									+ hen_d[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")" + "dx";
						

								anstext = "\\frac{1}{" + a + "}" + IT[r1] + "{" + hen[r2]
									+ "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")}+ C";

							}
						
						}

					}

					else
					{


						// For r1 == 4, every answer is (1/a) log|sec(...)| and IT is not used; r2
						// of 5 or 6 adds a tan or cot factor to the integrand.
						if(r1 == 4)
						{
							if(r2 == 5)
							{
							
								textext = "\\Huge\\int\\ " + hen[r1] + "" + "("
									+ hen[r2] + "(" 
									+ string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + "))" + "("
									+ hen_d[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")" + "\\tan(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + "))dx";


								//ヒント１
								htext_1 = "置換積分を用いるために";
								hinttext_1 = " t = "
									+ hen[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")";

								//ヒント２
								htext_2 = "dtを計算すると";
								hinttext_2 =" dt = " + a
									+ hen_d[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")" + "\\tan(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + "))" + "dx";
						

								anstext = "\\frac{1}{" + a + "}" + "\\log|" + "\\sec(" 
									+ hen[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + "))|+ C";
							
							}
						
							else
							{
								if(r2 == 6)
								{
									textext = "\\Huge\\int\\ " + hen[r1] + "" + "("
										+ hen[r2] + "(" 
										+ string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + "))" + "("
										+ hen_d[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")" + "\\cot(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + "))dx";


									//ヒント１
									htext_1 = "置換積分を用いるために";
									hinttext_1 = " t = "
										+ hen[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")";

									//ヒント２
									htext_2 = "dtを計算すると";
									hinttext_2 =" dt = " + a
										+ hen_d[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")" + "\\cot(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + "))" + "dx";
						

									anstext = "\\frac{1}{" + a + "}" + "\\log|" + "\\sec(" 
										+ hen[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + "))|+ C";
								}
								else
								{

									textext = "\\Huge\\int\\ " + hen[r1] + "" + "("
										+ hen[r2] + "(" 
										+ string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + "))" + "("
										+ hen_d[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")" + ")dx";


									//ヒント１
									htext_1 = "置換積分を用いるために";
									// The space in this format string puts a blank between the
									// terms, for example 3x +2.
									hinttext_1 = " t = "
										+ hen[r2] + "(" + string.Format("{0:#x;-#x;#} {1:+#;-#;#}", a, b) + ")";

									//ヒント２
									htext_2 = "dtを計算すると";
									hinttext_2 =" dt = " + a
										+ hen_d[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")" + "\\tan(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + "))" + "dx";
						

									anstext = "\\frac{1}{" + a + "}" + "\\log|" + "\\sec(" 
										+ hen[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + "))|+ C";

								}

							}
						
						}
						else
						{
							// For r1 == 5, one of two fixed problems is used, with no a, b or
							// lists: r2 of 2, 3 or 4 selects x/√(x²+1), and any other r2 selects
							// 1/(eˣ+e⁻ˣ).
							if(r1 == 5)
							{
								if(r2 == 2 || r2 == 3 || r2 == 4)
								{
								
									textext = "\\Huge\\int\\frac{x}{\\sqrt{x^2 + 1}}dx";
									
									//ヒント１
									htext_1 = "置換積分を用いるために";
									hinttext_1 = " t = x^2 + 1";
						
									//ヒント２
									htext_2 = "dtを計算すると";
									hinttext_2 =" dt = 2xdx";
						

									anstext = "\\sqrt{x^2 +1} + C";
								
								
								}
								else
								{
									textext = "\\Huge\\int\\frac{1}{e^{x} + e^{-x}}dx";
									
									// The first hint multiplies numerator and denominator by eˣ,
									// so the substitution t = eˣ in the second hint turns the
									// integrand into 1/(t²+1).
									htext_1 = "式を書き直すと";
									hinttext_1 = "\\int\\frac{e^{x}}{e^{2x} + 1}dx";




									//ヒント２
									htext_2 = "置換積分を用いるために";
									hinttext_2 =" t = e^x, dt = e^{x}dx";
						

									anstext = "\\tan^{-1}{e^{x}} + C";

								
								
								}
							
							}
							else
							{
					
								// The remaining r1 values, 2 and 3, follow the r1 == 1 pattern,
								// with parentheses around the inner fragment; r2 of 5 or 6 adds a
								// tan or cot factor.
								if(r2 == 5)
								{
									textext = "\\Huge\\int\\ " + hen[r1] + "" + "("
										+ hen[r2] + "(" 
										+ string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + "))" + "("
										+ hen_d[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")" + "\\tan(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + "))dx";


									//ヒント１
									htext_1 = "置換積分を用いるために";
									hinttext_1 = " t = "
										+ hen[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")";

									//ヒント２
									htext_2 = "dtを計算すると";
									hinttext_2 =" dt = " + a
										+ hen_d[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")" + "\\tan(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + "))" + "dx";
						

									anstext = "\\frac{1}{" + a + "}(" + IT[r1] + "(" + hen[r2]
										+ "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")))+ C";
							
								}
								else
								{
									if(r2 == 6)
									{
									
										textext = "\\Huge\\int\\ " + hen[r1] + "" + "("
											+ hen[r2] + "(" 
											+ string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + "))" + "("
											+ hen_d[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")" + "\\cot(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + "))dx";


										//ヒント１
										htext_1 = "置換積分を用いるために";
										hinttext_1 = " t = "
											+ hen[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")";

										//ヒント２
										htext_2 = "dtを計算すると";
										hinttext_2 =" dt = " + a
											+ hen_d[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")" + "\\cot(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + "))" + "dx";
						

										anstext = "\\frac{1}{" + a + "}(" + IT[r1] + "(" + hen[r2]
											+ "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")))+ C";
							
									
									}
									else
									{
										textext = "\\Huge\\int\\ " + hen[r1] + "" + "("
											+ hen[r2] + "(" 
											+ string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + "))" + "("
											+ hen_d[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")" + ")dx";


										//ヒント１
										htext_1 = "置換積分を用いるために";
										hinttext_1 = " t = "
											+ hen[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")";

										//ヒント２
										htext_2 = "dtを計算すると";
										hinttext_2 =" dt = " + a
											+ hen_d[r2] + "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")" + "dx";
						

										anstext = "\\frac{1}{" + a + "}(" + IT[r1] + "(" + hen[r2]
											+ "(" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}", a, b) + ")))+ C";

									}

								}
							
							}
						
						}			
					}
				
				}

				#endregion
			}
			catch(Exception exp)
			{
				// Only the message is shown, and the method then returns normally.
				MessageBox.Show(exp.Message);
			}

		}

		#region gifファイル名取得

		/// <summary>
		/// The user's temp folder plus a fixed name, so every call returns the same path for the
		/// problem image.
		/// </summary>
		protected override string GetGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "IntBySub.gif");
		}

		/// <summary>
		/// Fixed temp path for the first hint image.
		/// </summary>
		protected override string GetHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "IntBySubHint.gif");
		}

		/// <summary>
		/// Fixed temp path for the second hint image.
		/// </summary>
		protected override string GetMoreHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "IntBySubMoreHint.gif");
		}

		/// <summary>
		/// Fixed temp path for the answer image.
		/// </summary>
		protected override string GetAnsFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "IntBySubAns.gif");
		}

		/// <summary>
		/// Fixed temp path for the explanation image.
		/// </summary>
		protected override string GetExpFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "IntBySubExp.gif");
		}
		#endregion


	}
}
