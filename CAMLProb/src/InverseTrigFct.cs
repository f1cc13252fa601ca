/*
 * Builds random inverse sine, cosine or tangent problems for a Windows form. Probgens picks a
 * function, an argument and a sign from small tables, then writes the problem, two hint lines and
 * an answer expression as TeX strings. It evaluates the answer expression to a number and replaces
 * it with fraction text. The path overrides name the GIF files for each image in the temp folder.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CAMLProb
{
	public class InverseTrigFct : CALC
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Index into trigfctname: 0 is sine, 1 is cosine and 2 is tangent.
		/// </summary>
		private int r1=0;
		/// <summary>
		/// Index into fctname1, used only for sine and cosine.
		/// </summary>
		private int r2=0;
		/// <summary>
		/// Index into fctname2, used only for tangent; r3 picks a blank or minus sign.
		/// </summary>
		private int r22=0;
		private int r3=0;

		public InverseTrigFct()
		{
			//
			// InitializeComponent : コンポーネント デザイナ サポートに必要です。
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
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナの生成したコード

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
			// InverseTrigFct
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(564, 688);
			this.Name = "InverseTrigFct";
			this.Text = "逆三角関数";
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
		protected override void Probgens()
		{
			try
			{
				//タイマーのインターバル(分)
				int minu = (int)SetTime.Value;
				// SetTime is in minutes and Interval in milliseconds, so 3 minutes gives 180000.
				timer1.Interval = minu * 60000;

				Random randam = new Random();
				// Next excludes its upper bound, so each pick is a valid index into its table.
				r1 = randam.Next(0,3);
				r2 = randam.Next(0,5);
				r22 = randam.Next(0,4);
				r3 = randam.Next(0,2);
				
				string[] trigfctname = {"\\sin^{-1}","\\cos^{-1}","\\tan^{-1}"};
                string[] fctname1 = { "0", "\\frac{1}{2}", "\\frac{1}{\\sqrt{2}}", "\\frac{\\sqrt{3}}{2}", "1" };
				string[] fctname2 = {"0","\\frac{1}{\\sqrt{3}}","1","\\sqrt{3}"};
				string[] sign = { " ", "-"};

				lblQuestion.Text = "次の逆三角関数の値を求めよ";
				lbl.Text = "解答";

				SylaRex.EvaluateExpression EE = new SylaRex.EvaluateExpression();
				
				// A zero argument gets its own branch that drops the sign, so "-0" never appears,
				// and its hint looks for the angle whose value is 0.
				if(r1 == 0 && r2 ==0)
				{
					textext = "\\Huge\\ " + trigfctname[r1] + "(" + fctname1[r2] + ")";
					htext_1 = "アークサインの主値は";
					hinttext_1= @"[-\frac{\pi}{2}, \frac{\pi}{2}]";
					htext_2 = "サインをとったとき0になる角で主値の中に入っているものを探す";
					hinttext_2 = @"y = \sin^{-1}{0} \Leftrightarrow 0 = \sin{y}";
					anstext = trigfctname[r1]+"{"+fctname1[r2]+"}"; 
				}
				else if(r1 == 0)
				{
					textext = "\\Huge\\ " + trigfctname[r1] + "(" + sign[r3] + fctname1[r2] + ")";
					htext_1 = "アークサインの主値は";
					hinttext_1= @"[-\frac{\pi}{2}, \frac{\pi}{2}]";
					htext_2 = "サインとアークサインの関係は";
					hinttext_2 = @"y = \sin^{-1}(" + sign[r3] + fctname1[r2] + @") \Leftrightarrow"
						+ sign[r3] + fctname1[r2] + @"  = \sin{y}";
					// Sine is odd, so the minus sign moves outside the function in the answer;
					// tangent does the same, while cosine keeps it inside.
					anstext = sign[r3] + trigfctname[r1]+"{("+fctname1[r2]+")}"; 
				}
				else if(r1 == 1 && r2 == 0)
				{
					textext =  "\\Huge\\ " + trigfctname[r1] + "(" + fctname1[r2] + ")";
					htext_1 = "アークコサインの主値は";
					hinttext_1 = @"[0, \pi]";
					htext_2 = "コサインをとったとき0になる角で主値の中に入っているものを探す";
					hinttext_2 = @"y = \cos^{-1}{0} \Leftrightarrow 0 = \cos{y}";
					anstext = trigfctname[r1]+"{"+fctname1[r2]+"}"; 
				}
				else if(r1 == 1)
				{
					textext = "\\Huge\\ " + trigfctname[r1] + "(" + sign[r3] + fctname1[r2] + ")";
					htext_1 = "アークコサインの主値は";
					hinttext_1 = @"[0, \pi]";
					htext_2 = "コサインとアークコサインの関係は";
					hinttext_2 = @"y = \cos^{-1}(" + sign[r3] + fctname1[r2] + @") \Leftrightarrow"
						+ sign[r3] + fctname1[r2] + @"  = \cos{y}";
					// For example, r2=1 and r3=1 give the problem \cos^{-1}(-\frac{1}{2}) and the
					// answer \cos^{-1}{-\frac{1}{2}}.
					anstext = trigfctname[r1]+"{"+sign[r3] + fctname1[r2]+"}"; 
				}
				else if(r1==2 && r22 ==0)
				{
					textext = "\\Huge\\ " + trigfctname[r1] + "(" + fctname2[r22] + ")";
					htext_1 = "アークタンジェントの主値は";
					hinttext_1 =@"(-\frac{\pi}{2}, \frac{\pi}{2})";
					htext_2 = "タンジェントをとったとき0になる角で主値の中に入っているものを探す";
					hinttext_2 = @"y = \tan^{-1}{0} \Leftrightarrow 0 = \tan{y}";
					anstext = trigfctname[r1]+"{"+fctname2[r22]+"}"; 
				}
				else
				{
					textext = "\\Huge\\ " + trigfctname[r1] + "(" + sign[r3] + fctname2[r22] + ")";
					htext_1 = "アークタンジェントの主値は";
					hinttext_1 =@"(-\frac{\pi}{2}, \frac{\pi}{2})";
					htext_2 = "タンジェントとアークタンジェントの関係は";
					hinttext_2 = @"y = \tan^{-1}(" + sign[r3] + fctname2[r22] + @") \Leftrightarrow"
						+ sign[r3] + fctname2[r22] + @"  = \tan{y}";
					anstext = sign[r3] + trigfctname[r1]+"{" + fctname2[r22] + "}"; 
				}
				
				// anstext ends as DecToRat's text for the evaluated number, not as the TeX
				// expression.
				double dou = EE.EvaluateExp(anstext);
				SylaRex.DecimalToFrac DF = new SylaRex.DecimalToFrac();
				anstext = DF.DecToRat(dou);
			}
			catch (Exception e)
			{
				// A failure is only shown in a message box, and fields set before it keep their
				// new values.
				MessageBox.Show(e.Message);
			}
		}

		/// <summary>
		/// Each path override returns a fixed file name in the user's temp folder.
		/// </summary>
		protected override string GetGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "InvTrigFct.gif");
		}

		protected override string GetHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "InvTrigFctHint.gif");
		}

		protected override string GetMoreHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "InvTrigFctMoreHint.gif");
		}

		protected override string GetAnsFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "InvTrigFctAns.gif");
		}

		protected override string GetExpFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "InvTrigFctExp.gif");
		}
	}
}
