/*
 * Generates an indefinite-integral problem with trigonometric integrands on a form derived from
 * ECALC. Probgens draws coefficients a and b and a problem type r1, and builds parallel arrays of
 * integrands and their antiderivatives as LaTeX-style markup. One branch per type then fills the
 * question, two hint lines and the answer. Some hints come from formula lists returned by
 * SylaRex.GenerateProblems, indexed by r1 + 2. The path overrides give each rendered image a fixed
 * name in the temporary directory.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using SylaRex;


namespace CAMLProb
{

	/// <summary>
	/// 三角関数を含んだ不定積分の問題のクラス．
	/// </summary>
	public class IntegratingTrigE: ECALC
	{

		/// <summary>
		/// The designer container is released only on an explicit dispose, before ECALC's own
		/// cleanup runs.
		/// </summary>
		protected override void Dispose(bool disposing)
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
		#region コンポーネント デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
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
			// IntegratingTrigE
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(935, 691);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "IntegratingTrigE";
			this.Text = "Integrating Trig Function";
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

		#region Fields
		/// <summary>
		/// Store Component Designer generated code
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// a and b each lie in 1..4 after Probgens runs. a is the coefficient of x, or the power of
		/// sin or cos for types 0 and 1.
		/// </summary>
		private int a = 0;
		private int b = 0;
		/// <summary>
		/// Problem type from 0 to 4, which also indexes FL and fl.
		/// </summary>
		private int r1 = 0;
		#endregion

		public IntegratingTrigE()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			this.InitializeComponent();
		}

		protected override void Probgens()
		{
			try
			{
				int minute = (int)this.SetTime.Value;
				// Minutes from SetTime become milliseconds for the timer, so 3 becomes 180000.
				this.timer1.Interval = minute * 60000;

				Random rnd = new Random();
				this.a = rnd.Next(1, 5);
				this.b = rnd.Next(1, 5);
				// Only the pair a = b = 1 is redrawn, so 15 of the 16 coefficient pairs can come
				// out; (2, 2) is kept.
				while(this.a == this.b && this.a == 1)
				{
					this.a = rnd.Next(1, 5);
					this.b = rnd.Next(1, 5);
				}
				this.r1 = rnd.Next(0, 5);

				// sdp is the power after integrating sin^a x cos x or cos^a x sin x, and ap and an
				// are the frequencies from the product-to-sum formulas. For example, a = 3 and b =
				// 1 give sdp = 4, ap = 4 and an = 2.
				int sdp = this.a + 1;
				int ap = this.a + this.b;
				int an = this.a - this.b;

				SylaRex.GenerateProblems gp = new SylaRex.GenerateProblems();
				// Only gf1 and dgf1 are read below.
				ArrayList gf = gp.DGenFunc();
				ArrayList gf1 = gp.GenFunc1();
				ArrayList dgf1 = gp.DGenFunc1();

				// fl[i] is an antiderivative of FL[i] for i = 0..4, and FLL and fll hold the a = 1
				// forms of types 0 and 1, so no exponent of 1 is printed. Entries 3 and 4 of fl
				// divide by an, which is zero when a == b, so those cases build their answers
				// separately. For example, type 1 with a = 2 gives cos^2 x sin x, which integrates
				// to -cos^3 x / 3.
				string[] FL = new string[]{"\\sin^{" + this.a + "}{x}\\cos{x}", "\\cos^{" + this.a + "}{x}\\sin{x}", "\\sin^{2}{x}\\cos^{2}{x}", "\\sin{" + this.a + "x}\\cos{" + this.b + "x}", "\\sin{" + this.a + "x}\\sin{" + this.b + "x}"}, FLL = new string[]{"\\sin{x}\\cos{x}", "\\cos{x}\\sin{x}"}, fl = new string[]{"\\frac{\\sin^{" + sdp + "}{x}}{" + sdp + "}", "-\\frac{\\cos^{" + sdp + "}{x}}{" + sdp + "}", "\\frac{4x - \\sin{4x}}{32}", "-\\frac{1}{2}(\\frac{\\cos(" + ap + "x)}{" + ap + "}+\\frac{\\cos(" + an + "x)}{(" + an + ")})", "-\\frac{1}{2}(\\frac{\\sin(" + ap + "x)}{" + ap + "}-\\frac{\\sin(" + an + "x)}{(" + an + ")})"}, fll = new string[]{"\\frac{\\sin^{2}{x}}{2}", "-\\frac{\\cos^{2}{x}}{2}"};

				this.lblQuestion.Text = "Calculate the following integral";
				// Types 0 and 1 use a substitution. The hints read entry r1 + 2 of gf1 and dgf1,
				// so both lists need at least four entries, or the index throws into the catch.
				if(this.r1 == 0)
				{
					if(this.a == 1)
					{
						this.textext = "\\Huge\\int\\ " + FLL[this.r1] + "dx";
						this.htext_1 = "Using the following substitution to transform into a rational function";
						this.hinttext_1 = "t = " + gf1[this.r1 + 2];
						this.htext_2 = "Find dt";
						this.hinttext_2 = "dt =" + dgf1[this.r1 + 2] + "dx";
						this.anstext = fll[this.r1] + "+ C";
					}
					else
					{
						this.textext = "\\Huge\\int\\ " + FL[this.r1] + "dx";
						this.htext_1 = "Using the following substitution to transform into a rational function";
						this.hinttext_1 = "t = " + gf1[this.r1 + 2];
						this.htext_2 = "Find dt";
						this.hinttext_2 = "dt =" + dgf1[this.r1 + 2] + "dx";
						this.anstext = fl[this.r1] + "+ C";
					}
				}
				else if(this.r1 == 1)
				{
					if(this.a == 1)
					{
						this.textext = "\\Huge\\int\\ " + FLL[this.r1] + "dx";
						this.htext_1 = "Using the following substitution to transform into a rational function";
						this.hinttext_1 = "t = " + gf1[this.r1 + 2];
						this.htext_2 = "Find dt";
						this.hinttext_2 = "dt =" + dgf1[this.r1 + 2] + "dx";
						this.anstext = fll[this.r1] + "+ C";
					}
					else
					{
						this.textext = "\\Huge\\int\\ " + FL[this.r1] + "dx";
						this.htext_1 = "Using the following substitution to transform into a rational function";
						this.hinttext_1 = "t = " + gf1[this.r1 + 2];
						this.htext_2 = "Find dt";
						this.hinttext_2 = "dt =" + dgf1[this.r1 + 2] + "dx";
						this.anstext = fl[this.r1] + "+ C";
					}
				}
				else if(this.r1 == 2)
				{
					// sin^2 x cos^2 x = sin^2 2x / 4 = (1 - cos 4x)/8, which integrates to (4x -
					// sin 4x)/32, the value held in fl[2].
					this.textext = "\\Huge\\int\\ " + FL[this.r1] + "dx";
					this.htext_1 = "Using the following substitution to transform into a rational function";
					this.hinttext_1 = "\\sin^{2}{x} = \\frac{1 - \\cos{2x}}{2} ,\\cos^{2}{x} = \\frac{1 + \\cos{2x}}{2}";
					this.htext_2 = "Simplify furthermore";
					this.hinttext_2 = "\\cos^{2}{2x} =\\frac{1 + \\cos{4x}}{2}";
					this.anstext = fl[this.r1] + "+ C";
				}
				else if(this.r1 == 3)
				{
					// fd and sd build the a == b answer: sin ax cos ax = sin(2ax)/2 integrates to
					// -cos(2ax)/(4a). For example, a = 2 gives -(1/8) cos 4x.
					int fd = 4*this.a, sd = 2*this.a;
					if(this.a == this.b && this.a == 1)
					{
						this.htext_1 = "Using the following substitution to transform into a rational function";
						this.hinttext_1 = "t = " + gf1[2];
						this.htext_2 = "ind dt";
						this.hinttext_2 = "dt =" + dgf1[2] + "dx";
						this.textext = "\\Huge\\int\\ \\sin{x}\\cos{x}dx";
						this.anstext = "\\sin^2{x}/2+ C";
					}
						else
						{
							if(this.a == this.b)
							{
								this.textext = "\\Huge\\int\\ " + FL[this.r1] + "dx";
								this.htext_1 = "Using the following substitution to transform into a rational function";
								this.hinttext_1 = "t = \\sin{" + this.a + "x}";
								this.htext_2 = "Find dt";
								this.hinttext_2 = "dt =" + this.a + "\\cos{" + this.a + "x}dx";
								this.anstext = "-\\frac{1}{" + fd + "}\\cos{" + sd + "x}+ C";
							}
							else
							{
								// When a or b is 1, only the integrand text changes, so that no
								// coefficient 1 is printed; the hints and answer follow the
								// general case. For example, a = 3 and b = 1 give -1/2(cos 4x/4 +
								// cos 2x/2).
								if(this.a == 1)
								{
									this.textext = "\\Huge\\int\\ \\sin{x}\\cos{" + this.b + "x}dx";
									this.htext_1 = "Using the productsum formula";
									this.hinttext_1 = "\\sin{x}\\cos{" + this.b + "x} =\\frac{1}{2}(\\sin{" + ap + "x}+ \\sin(" + an + "x))";
									this.htext_2 = "By the basic integration formula";
									this.hinttext_2 = "(\\sin{" + ap + "x})' =" + ap + "\\cos{" + ap + "x}";
									this.anstext = fl[this.r1] + "+ C";
								}
								else
								{
									if(this.b == 1)
									{
										this.textext = "\\Huge\\int\\ \\sin{" + this.a + "x}\\cos{x}dx";
										this.htext_1 = "Using the productsum formula";
										this.hinttext_1 = "\\sin{" + this.a + "x}\\cos{x} =\\frac{1}{2}(\\sin{" + ap + "x}+ \\sin(" + an + "x))";
										this.htext_2 = "By the basic integration formula";
										this.hinttext_2 = "(\\sin{" + ap + "x})' =" + ap + "\\cos{" + ap + "x}";
										this.anstext = fl[this.r1] + "+ C";
									}
									else
									{
										this.textext = "\\Huge\\int\\ " + FL[this.r1] + "dx";
										this.htext_1 = "Using the productsum formula";
										this.hinttext_1 = "\\sin{" + this.a + "x}\\cos{" + this.b + "x} =\\frac{1}{2}(\\sin{" + ap + "x}+ \\sin(" + an + "x))";
										this.htext_2 = "By the basic integration formula";
										this.hinttext_2 = "(\\sin{" + ap + "x})' =" + ap + "\\cos{" + ap + "x}";
										this.anstext = fl[this.r1] + "+ C";
									}
								}
							}
						}
				}
					else if(this.r1 == 4)
					{
						// With a == b, sin^2 ax = (1 - cos 2ax)/2, so the integral is (2ax - sin
						// 2ax)/(4a). For example, a = 3 gives (6x - sin 6x)/12.
						int fd = 4*this.a, sd = 2*this.a;
						if(this.a == this.b && this.a == 1)
						{
							this.textext = "\\Huge\\int\\ \\sin{x}\\cos{x}dx";
							this.htext_1 = "Using the following substitution to transform into a rational function";
							this.hinttext_1 = "t = " + gf1[2];
							this.htext_2 = "Find dt";
							this.hinttext_2 = "dt =" + dgf1[2] + "dx";
							this.anstext = "\\sin^2{x}/2+ C";
						}
						else
						{
							if(this.a == this.b)
							{
								this.textext = "\\Huge\\int\\ " + FL[this.r1] + "dx";
								this.htext_1 = "Using the double angle formula";
								this.hinttext_1 = "\\sin{" + this.a + "x}\\sin{" + this.b + "x} =\\frac{1}{2}(1 - \\cos{" + sd + "x})";
								this.htext_2 = "By the basic integration formula";
								this.hinttext_2 = "(\\cos{" + sd + "x})' =-" + sd + "\\sin{" + sd + "x}";
								this.anstext = "\\frac{" + sd + "x - \\sin{" + sd + "x}}{" + fd + "}+ C";
							}
							else
							{
								// For a != b, sin ax sin bx = (cos(a-b)x - cos(a+b)x)/2, so fl[4]
								// equals (sin(an x)/an - sin(ap x)/ap)/2. For example, a = 3 and b
								// = 1 give (sin 2x/2 - sin 4x/4)/2.
								if(this.a == 1)
								{
									this.textext = "\\Huge\\int\\ \\sin{x}\\sin{" + this.b + "x}dx";
									this.htext_1 = "Using the productsum formula";
									this.hinttext_1 = "\\sin{x}\\sin{" + this.b + "x} =\\frac{1}{2}(\\cos(" + an + "x)-\\cos{" + ap + "x})";
									this.htext_2 = "By the basic integration formula";
									this.hinttext_2 = "(\\cos(" + an + "x))' = -" + an + "\\sin(" + an + "x)";
									this.anstext = fl[this.r1] + "+ C";
								}
								else
								{
									if(this.b == 1)
									{
										this.textext = "\\Huge\\int\\ \\sin{" + this.a + "x}\\sin{x}dx";
										this.htext_1 = "Using the productsum formula";
										this.hinttext_1 = "\\sin{" + this.a + "x}\\sin{x} =\\frac{1}{2}(\\cos(" + an + "x)- \\cos{" + ap + "x})";
										this.htext_2 = "By the basic integration formula";
										this.hinttext_2 = "(\\cos(" + an + "x))' = -" + an + "\\sin(" + an + "x)";
										this.anstext = fl[this.r1] + "+ C";
									}
									else
									{
										this.textext = "\\Huge\\int\\ " + FL[this.r1] + "dx";
										this.htext_1 = "Using the productsum formula";
										this.hinttext_1 = "\\sin{" + this.a + "x}\\sin{" + this.b + "x} =\\frac{1}{2}(\\cos(" + an + "x)- \\cos{" + ap + "x})";
										this.htext_2 = "By the basic integration formula";
										this.hinttext_2 = "(\\cos(" + an + "x))' = -" + an + "\\sin(" + an + "x)";
										this.anstext = fl[this.r1] + "+ C";
									}
								}
							}
						}
					}
			}
			catch(Exception ex)
			{
				// Any error is only reported in a message box, and whatever fields were already
				// assigned keep their values.
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// コンテンツ格納のためのGIF画像ファイルへのパス
		/// </summary>
		protected override string GetGifFilePath()
		{
			// Each override returns a fixed name in the user's temporary directory, one per
			// rendered image.
			return Path.Combine(Path.GetTempPath(), "IntegTrig.gif");
		}
		/// <summary>
		/// コンテンツ格納のためのGIF画像ファイルへのパス
		/// </summary>
		protected override string GetHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "IntegTrigHint.gif");
		}
		/// <summary>
		/// コンテンツ格納のためのGIF画像ファイルへのパス
		/// </summary>
		protected override string GetMoreHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "IntegTrigMoreHint.gif");
		}
		/// <summary>
		/// コンテンツ格納のためのGIF画像ファイルへのパス
		/// </summary>
		protected override string GetAnsFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "IntegTrigAns.gif");
		}
		/// <summary>
		/// コンテンツ格納のためのGIF画像ファイルへのパス
		/// </summary>
		protected override string GetExpFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "IntegTrigExp.gif");
		}
	}
}
