/*
 * Builds a random three-fraction arithmetic exercise for a form derived from CALC. Probgens draws
 * three fractions, one operator and one of two layouts. It then fills the inherited fields textext
 * (the LaTeX question), htext_1/htext_2 with hinttext_1/hinttext_2 (two worked steps) and anstext
 * (the answer). The answer comes from rebuilding the expression with plain operators, evaluating
 * it with EvaluateExpression and turning the resulting double into a fraction string with
 * DecimalToFrac. The path overrides put the question, hint, answer and explanation images in the
 * system temp folder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using SylaRex;

namespace CAMLProb
{
	/// <summary>
	/// NumCalc の概要の説明です。
	/// </summary>
	public class CalculatingNumber : CALC
	{
		/// <summary>
		/// Designer container, disposed in Dispose only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent wraps the inherited controls in BeginInit/EndInit and sets the
		/// form's size, name and title.
		/// </summary>
		public CalculatingNumber()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}


		protected override void Probgens()
		{
			try{
				// SetTime is read in minutes and converted to the timer's milliseconds, so 5 gives
				// 5*60*1000 = 300000.
				int minutes=(int)SetTime.Value;
				timer1.Interval=minutes*60*1000;

				System.Random ram=new Random();

				//数字問題を作る
				int i1=ram.Next(1,10);
				// Random.Next excludes its upper bound, so numerators fall in 1..9 and
				// denominators in 2..9, which keeps every denominator nonzero.
				int j1=ram.Next(2,10);
				int i2=ram.Next(1,10);
				int j2=ram.Next(2,10);
				int i3=ram.Next(1,10);
				int j3=ram.Next(2,10);

				//分母と分子が８未満でも同じにはしない
				while(i1==j1){
					i1=ram.Next(1,10);
				}

				while(i2==j2){
					i2=ram.Next(1,10);
				}

				while(i3==j3){
					i3=ram.Next(1,10);
				}

				//演算の種類を決める
				string[] SyMark1={"+","-","\\times","\\div"};
				// SyMark1 holds the LaTeX symbols for display and SyMark2 the plain operators for
				// evaluation; the same index j picks both, so one operator is used for the whole
				// expression.
				string[] SyMark2={"+","-","*","/"};

				int j=ram.Next(0,4);

				//整理するときの演算の種類を決める
				int k=ram.Next(0,2);

				EvaluateExpression ev=new EvaluateExpression();
				DecimalToFrac dec=new DecimalToFrac();

				//問題文
				lblQuestion.Text="次の式を計算せよ";

				//解答を出す欄の見出し
				lbl.Text="解答";

				//演算の種類が掛け算および割り算と足し算または引き算の混合ならば
				if(k==0){
					textext = @"\Huge \frac{" + string.Format("{0:#}",i1) + "}{" + string.Format("{0:#}",j1) + "}" + SyMark1[j] + @"\frac{" + string.Format("{0:#}",i2) + "}{" + string.Format("{0:#}",j2) + "}" + SyMark1[j] + @"\frac{" + string.Format("{0:#}",i3) + "}{" + string.Format("{0:#}",j3) + "}";

					if(j==1){
						htext_1="最初の２項を通分すると";
						htext_2="式を整理すると";

						hinttext_1 = @"\frac{" + string.Format("{0:#}",i1*j2) + "}{" + string.Format("{0:#}",j1*j2) + "}" + SyMark1[j] + @"\frac{" + string.Format("{0:#}",j1*i2) + "}{" + string.Format("{0:#}",j1*j2) + "}" + SyMark1[j] + @"\frac{" + string.Format("{0:#}",i3) + "}{" + string.Format("{0:#}",j3) + "}";
						// Format {0:0} is used because the difference can be zero, which {0:#}
						// would print as an empty string. For example, 1/2 - 1/3 gives 3/6 - 2/6
						// and then 1/6.
						hinttext_2 = @"\frac{" + string.Format("{0:0}",i1*j2-j1*i2) + "}{" + string.Format("{0:#}",j1*j2) + "}" + SyMark1[j] + @"\frac{" + string.Format("{0:#}",i3) + "}{" + string.Format("{0:#}",j3) + "}";
					}
					else if(j==3){
						htext_1="分数の割り算を掛け算に直すと";
						htext_2="最初の２項を計算すると";

						// Each divisor fraction is flipped to its reciprocal so the step reads as
						// multiplication, for example 1/2 ÷ 3/4 becomes 1/2 × 4/3.
						hinttext_1 = @"\frac{" + string.Format("{0:#}",i1) + "}{" + string.Format("{0:#}",j1) + "}" + SyMark1[2] + @"\frac{" + string.Format("{0:#}",j2) + "}{" + string.Format("{0:#}",i2) + "}" + SyMark1[2] + @"\frac{" + string.Format("{0:#}",j3) + "}{" + string.Format("{0:#}",i3) + "}";
						hinttext_2 = @"\frac{" + string.Format("{0:#}",i1*j2) + "}{" + string.Format("{0:#}",j1*i2) + "}" + SyMark1[2] + @"\frac{" + string.Format("{0:#}",j3) + "}{" + string.Format("{0:#}",i3) + "}";
					}
					else if(j==2){
						htext_1="最初の２項の計算を行うと";
						htext_2="残りの掛け算を行うと";

						// Products are shown without reducing, so 1/2 × 1/3 × 1/5 appears as 1/6 ×
						// 1/5 and then 1/30.
						hinttext_1 = @"\frac{" + string.Format("{0:#}",i1*i2) + "}{" + string.Format("{0:#}",j1*j2) + "}" + SyMark1[2] + @"\frac{" + string.Format("{0:#}",i3) + "}{" + string.Format("{0:#}",j3) + "}";
						hinttext_2 = @"\frac{" + string.Format("{0:#}",i1*i2*i3) + "}{" + string.Format("{0:#}",j1*j2*j3) + "}";
					}
					else{
						htext_1="最初の２つの分数を通分すると";
						htext_2="式を整理すると";

						hinttext_1 = @"\frac{" + string.Format("{0:#}",i1*j2) + "}{" + string.Format("{0:#}",j1*j2) + "}" + SyMark1[j] + @"\frac{" + string.Format("{0:#}",j1*i2) + "}{" + string.Format("{0:#}",j1*j2) + "}" + SyMark1[j] + @"\frac{" + string.Format("{0:#}",i3) + "}{" + string.Format("{0:#}",j3) + "}";
						hinttext_2 = @"\frac{" + string.Format("{0:#}",i1*j2+j1*i2) + "}{" + string.Format("{0:#}",j1*j2) + "}" + SyMark1[j] + @"\frac{" + string.Format("{0:#}",i3) + "}{" + string.Format("{0:#}",j3) + "}";
					}

					// The second and third fractions are wrapped in parentheses so that each
					// fraction stays one operand when the string is evaluated.
					anstext=@"\frac{" + string.Format("{0:#}",i1) + "}{" + string.Format("{0:#}",j1) + "}" + SyMark2[j] + @"(\frac{" + string.Format("{0:#}",i2) + "}{" + string.Format("{0:#}",j2) + "})" + SyMark2[j] + @"(\frac{" + string.Format("{0:#}",i3) + "}{" + string.Format("{0:#}",j3) + "})";

					// The evaluation result goes through ToString and double.Parse before DecToRat
					// produces the fraction text stored in anstext.
					anstext=ev.EvaluateExp(anstext).ToString();
					anstext=dec.DecToRat(double.Parse(anstext));
				}
				else if(k==1){
					textext = @"\Huge \frac{" + string.Format("{0:#}",i1) + "}{" + string.Format("{0:#}",j1) + "}" + SyMark1[j] + @"(\frac{" + string.Format("{0:#}",i2) + "}{" + string.Format("{0:#}",j2) + "}" + SyMark1[j] + @"\frac{" + string.Format("{0:#}",i3) + "}{" + string.Format("{0:#}",j3) + "})";
					htext_1="カッコ内を先に計算すると";
					if(j==1){
						// The {0:#;-#;0} format keeps a minus sign on a negative combined numerator
						// and prints a zero numerator as 0.
						hinttext_1=@"\frac{" + string.Format("{0:#}",i1) + "}{" + string.Format("{0:#}",j1) + "}" + SyMark1[1] + @"(\frac{" + string.Format("{0:#;-#;0}",i2*j3-j2*i3) + "}{" + string.Format("{0:#}",j2*j3) + "})";
						htext_2="カッコを外すと";
						// A negative bracket value is shown as addition of its absolute value. For
						// example, i2=1, j2=3, i3=1, j3=2 gives 2-3 = -1, so the hint reads 1/j1 +
						// 1/6 rather than minus a negative.
						if(i2*j3-j2*i3<0){
							hinttext_2 = @"\frac{" + string.Format("{0:#}",i1) + "}{" + string.Format("{0:#}",j1) + "}" + SyMark1[0] + @"\frac{" + string.Format("{0:#}",j2*i3-i2*j3) + "}{" + string.Format("{0:#}",j2*j3) + "}";
						}
						else
							hinttext_2 = @"\frac{" + string.Format("{0:#}",i1) + "}{" + string.Format("{0:#}",j1) + "}" + SyMark1[1] + @"\frac{" + string.Format("{0:0}",i2*j3-j2*i3) + "}{" + string.Format("{0:#}",j2*j3) + "}";
					}
					else if(j==2){
						hinttext_1=@"\frac{" + string.Format("{0:#}",i1) + "}{" + string.Format("{0:#}",j1) + "}" + SyMark1[2] + @"(\frac{" + string.Format("{0:#;-#}",i2*i3) + "}{" + string.Format("{0:#}",j2*j3) + "})";
						htext_2="カッコを外すと";
						hinttext_2 = @"\frac{" + string.Format("{0:#}",i1) + "}{" + string.Format("{0:#}",j1) + "}" + SyMark1[2] + @"\frac{" + string.Format("{0:#}",i2*i3) + "}{" + string.Format("{0:#}",j2*j3) + "}";
					}
					else if(j==3){
						hinttext_1=@"\frac{" + string.Format("{0:#}",i1) + "}{" + string.Format("{0:#}",j1) + "}" + SyMark1[3] + @"(\frac{" + string.Format("{0:#;-#}",i2) + "}{" + string.Format("{0:#}",j2) + "}" + SyMark1[2] + @"\frac{" + string.Format("{0:#;-#}",j3) + "}{" + string.Format("{0:#}",i3) + "})";
						htext_2="カッコを外すと";
						// The bracket i2/j2 ÷ i3/j3 equals (i2*j3)/(j2*i3), and dividing by it
						// becomes multiplying by its reciprocal (j2*i3)/(i2*j3).
						hinttext_2 = @"\frac{" + string.Format("{0:#}",i1) + "}{" + string.Format("{0:#}",j1) + "}" + SyMark1[2] + @"\frac{" + string.Format("{0:#}",j2*i3) + "}{" + string.Format("{0:#}",i2*j3) + "}";
					}
					else{
						// The sum is always positive, so {0:+#;-#} prints it with a leading plus
						// sign.
						hinttext_1=@"\frac{" + string.Format("{0:#}",i1) + "}{" + string.Format("{0:#}",j1) + "}" + SyMark1[0] + @"(\frac{" + string.Format("{0:+#;-#}",i2*j3+j2*i3) + "}{" + string.Format("{0:#}",j2*j3) + "})";
						htext_2="カッコを外すと";
						hinttext_2 = @"\frac{" + string.Format("{0:#}",i1) + "}{" + string.Format("{0:#}",j1) + "}" + SyMark1[0] + @"\frac{" + string.Format("{0:#}",i2*j3+j2*i3) + "}{" + string.Format("{0:#}",j2*j3) + "}";
					}

					// Both the outer operand and the bracketed pair get their own parentheses so
					// the grouping shown in textext is kept when the string is evaluated.
					anstext=@"(\frac{" + string.Format("{0:#}",i1) + "}{" + string.Format("{0:#}",j1) + "})" + SyMark2[j] + @"((\frac{" + string.Format("{0:#}",i2) + "}{" + string.Format("{0:#}",j2) + "})" + SyMark2[j] + @"(\frac{" + string.Format("{0:#}",i3) + "}{" + string.Format("{0:#}",j3) + "}))";

					anstext=ev.EvaluateExp(anstext).ToString();
					anstext=dec.DecToRat(double.Parse(anstext));
				}
			}
			catch(Exception ex){
				// Any failure in generation or parsing is shown in a message box. Fields assigned
				// before the failure keep their new values, and the rest keep their previous ones.
				MessageBox.Show(ex.Message);
			}
		}

		//終了処理を行う関数（オーバーライド）
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit dispose, not from a finalizer.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			// The base form's dispose still runs in both cases.
			base.Dispose(disposing);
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
			// NumCalc
			// 
			this.ClientSize = new System.Drawing.Size(564, 688);
			this.Name = "NumCalc";
			this.Text = "数の計算";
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


		//数を計算させるための式のファイルのパスを指定する関数（オーバーライド）
		protected override string GetGifFilePath()
		{
			// gifファイルのパスを決める
			return Path.Combine( System.IO.Path.GetTempPath(), "NumEqn.gif" );
		}

		//ヒントのテキストのファイルのパスを指定する関数（オーバーライド）
		protected override string GetHintGifFilePath()
		{
			// gifファイルのパスを決める
			return Path.Combine( System.IO.Path.GetTempPath(), "NumEqnHint.gif" );
		}

		//もっと詳しいヒントのテキストのファイルのパスを指定する関数（オーバーライド）
		protected override string GetMoreHintGifFilePath()
		{
			// gifファイルのパスを決める
			return Path.Combine( System.IO.Path.GetTempPath(), "NumEqnMoreHint.gif" );
		}

		//解答のファイルのパスを指定する関数（オーバーライド）
		protected override string GetAnsFilePath()
		{
			// gifファイルのパスを決める
			return Path.Combine( System.IO.Path.GetTempPath(), "NumEqnAns.gif" );
		}

		//解説のテキストのファイルのパスを指定する関数（オーバーライド）
		protected override string GetExpFilePath()
		{
			// gifファイルのパスを決める
			return Path.Combine( System.IO.Path.GetTempPath(), "NumEqnExp.gif" );
		}
	}
}
