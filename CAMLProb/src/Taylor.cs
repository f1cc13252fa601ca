/*
 * Builds a three-part Taylor expansion exercise for one function chosen from the SylaRex list
 * families. Probgens sets the timer from the SetTime minutes and picks index r1. It evaluates the
 * function and its first three derivatives at x = 0 with EqnEvaluate, then fills the question,
 * hint and answer strings for f'''(0), the remainder R4 and the cubic Taylor polynomial. The path
 * methods return fixed file names in the temp folder.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace CAMLProb
{
	/// <summary>
	/// Taylor の概要の説明です。
	/// </summary>
	public class Taylor : CALC
	{
		private System.ComponentModel.Container components = null;
		private int a = 0;
		private int b = 0;
		private int r1;
		private int r2;

		public Taylor()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		protected override void Probgens()
		{
			try
			{
				//演習時間設定
				int n = (int) SetTime.Value;
				//タイマーインターバール
				timer1.Interval = n*60000;

				//Taylor展開の乱数化
				SylaRex.GenerateProblems gp = new SylaRex.GenerateProblems();
				// The lists fg1, dg1, d2g1, d3g1 and R4g must share one order, since all are
				// indexed by the same r1.
				ArrayList fg = gp.GenFunc();
				ArrayList fg1 = gp.GenFunc1();
				ArrayList dg1 = gp.DGenFunc1();
				ArrayList d2g1 = gp.D2GenFunc1();
				ArrayList d3g1 = gp.D3GenFunc1();
				ArrayList R4g = gp.R4GenFunc1();

				//問題生成用乱数
				System.Random r = new Random();
				// r1 picks one of the first four functions.
				r1 = r.Next(0,4);
				r2 = r.Next(0,2);
				a = r.Next(1,6);
				b = r.Next(1,6);

				//三階微分の値を入手する
				SylaRex.EvaluateExpression ee = new SylaRex.EvaluateExpression();
				// Each expression is passed with ",0" appended, so it is evaluated at x = 0; f1 to
				// f4 are f(0), f'(0), f''(0) and f'''(0).
				double f1 = ee.EqnEvaluate(fg1[r1] + "," + "0");
				double f2 = ee.EqnEvaluate(dg1[r1] + "," + "0");
				double f3 = ee.EqnEvaluate(d2g1[r1] + "," + "0");
				double f4 = ee.EqnEvaluate(d3g1[r1] + "," + "0");
				lblQuestion.Text = "次の関数について以下の問いに答えよ．";
				textext = "f(x) = " + fg1[r1].ToString();
				lblQuestion1.Text = "f'''(0)を求めよ．";
				hinttext_1 = "f(x)を3回微分すると";
				// The hint shows the third derivative expression, and its value at 0 is the answer
				// for the first sub-question.
				dhinttext_1 = d3g1[r1].ToString();
				anstext1 = f4.ToString();
				lblQuestion2.Text = "剰余項R4をθを用いて求めよ．";
				hinttext_2 = "剰余項R4は次の式で与えられる．";
				dhinttext_2 = "\\frac{f^{(4)}(\\theta x)}{4!}x^4";
				// A zero fourth derivative makes the remainder term 0, so the fraction is not
				// shown.
				if(R4g[r1].ToString() == "0")
					anstext2 = "0";
				else
					anstext2 = "\\frac{" + R4g[r1].ToString() + "x^4}{4!}";
				lblQuestion3.Text = "3次のTaylor多項式P3[x]を求めよ．";
				hinttext_3 = "3次のTaylor多項式は次の式で与えられる．";
  				// In the answer that follows, each value is formatted with an empty zero section,
  				// so zero terms vanish; f(0) = 1, f'(0) = 0, f''(0) = -1, f'''(0) = 0 gives
  				// "1-1x^2/2".
  				dhinttext_3 = "f(0) + f'(0)x + \\frac{f''(0)}{2}x^2 + \\frac{f'''(0)}{3!}x^3";
				//マクローリン展開の計算と問題の表示
				anstext3 = string.Format("{0:#;-#;#}",int.Parse(f1.ToString())) +
					string.Format("{0:+#x;-#x;#}",int.Parse(f2.ToString())) +
					string.Format("{0:+#x^2/2;-#x^2/2;#}",int.Parse(f3.ToString())) +
					string.Format("{0:+#x^3/3!;-#x^3/3!;#}",int.Parse(f4.ToString()));
			}
			catch(Exception e)
			{
				// If any value at 0 prints as a non-integer, such as 0.5, the int.Parse calls
				// above throw, and only the message is shown.
				MessageBox.Show(e.Message);
			}
		}
		/// <summary>
		/// Each call returns the same temp file name, so every new exercise overwrites the previous
		/// image.
		/// </summary>
		protected override string GetGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"Taylor.gif");
		}
		/// <summary>
		/// Each of the three sub-questions has its own hint image path.
		/// </summary>
		protected override string GetQuestion1HintPath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"TaylorQ1Hint.gif");
		}
		protected override string GetQuestion2HintPath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"TaylorQ2Hint.gif");
		}
		protected override string GetQuestion3HintPath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"TaylorQ3Hint.gif");
		}
		protected override string GetMoreHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"TaylorMoreHint.gif");
		}
		protected override string GetAnsFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"TaylorAns.gif");
		}
		protected override string GetExpFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"TaylorExp.gif");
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
			((System.ComponentModel.ISupportInitialize)(this.picDrawGraph)).BeginInit();
			this.SuspendLayout();
			// 
			// Taylor
			// 
			this.ClientSize = new System.Drawing.Size(564, 688);
			this.Name = "Taylor";
			this.Text = "Taylor展開";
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
	}
}
