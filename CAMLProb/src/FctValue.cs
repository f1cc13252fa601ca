/*
 * Generates a random function-value exercise. Probgens picks a quadratic or a linear fraction with
 * small integer coefficients and an integer k, then fills the question, three hint steps and the
 * answer. The answer comes from evaluating the same TeX string f that is displayed. The path
 * overrides name fixed GIF files in the temp folder.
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
	/// 関数の値を求める問題。
	/// </summary>
	public class FctValue : CALC
	{
		private System.ComponentModel.IContainer components = null;

		public FctValue()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 問題を生成する: ２次関数か１次分数関数 f(x) と整数 k を選び，f(k) を求めさせる。
		/// </summary>
		protected override void Probgens()
		{
			try
			{
				// SetTime は分，タイマーはミリ秒
				int minutes = (int)SetTime.Value;
				timer1.Interval = minutes * 60000;

				Random rnd = new Random();
				int kind = rnd.Next(0, 2);
				// a is 1, 2 or 3 with a random sign, so it is never 0; d is 1 to 3 and k is -3 to
				// 3.
				int a = rnd.Next(1, 4) * (rnd.Next(0, 2) * 2 - 1);
				int b = rnd.Next(-5, 6);
				int c = rnd.Next(-5, 6);
				int d = rnd.Next(1, 4);
				int k = rnd.Next(-3, 4);
				string f;

				lblQuestion.Text = "関数 f(x) について，次の値を求めよ";
				lbl.Text = "解答";

				// In the fraction case d ≥ 1, so at most one k makes dk+c zero and the retry loop
				// below always ends; e.g. d=2, c=-4 rejects k=2.
				if(kind == 0)
				{
					// ２次関数 ax^2+bx+c
					f = CalculatingEqn.Term(a, "x^{2}", true) + CalculatingEqn.Term(b, "x", false) + CalculatingEqn.Term(c, "", false);
					htext_2 = "各項を計算すると";
					// The substituted terms appear already multiplied out, e.g. a=2, b=-3, k=2
					// gives the terms 8 and -6.
					hinttext_2 = a * k * k + CalculatingEqn.Term(b * k, "", false) + CalculatingEqn.Term(c, "", false);
				}
				else
				{
					// １次分数関数 (ax+b)/(dx+c)。分母が 0 になる k は選び直す
					while(d * k + c == 0)
						k = rnd.Next(-3, 4);
					f = "\\frac{" + CalculatingEqn.Term(a, "x", true) + CalculatingEqn.Term(b, "", false) + "}{" + CalculatingEqn.Term(d, "x", true) + CalculatingEqn.Term(c, "", false) + "}";
					htext_2 = "分子と分母を計算すると";
					hinttext_2 = "\\frac{" + (a * k + b) + "}{" + (d * k + c) + "}";
				}
				textext = "\\Huge f(x)=" + f + ",\\ f(" + k + ")";
				htext_1 = "x に " + k + " を代入すると";
				// Every x in f becomes (k), so with k=-2 the x^{2} turns into (-2)^{2}.
				hinttext_1 = "f(" + k + ")=" + f.Replace("x", "(" + k + ")");
				htext_3 = "したがって，正解は次のようになります．";

				// "式,値" の形を渡すと x にその値を入れて評価する
				EvaluateExpression ev = new EvaluateExpression();
				DecimalToFrac dec = new DecimalToFrac();
				anstext = dec.DecToRat(ev.EqnEvaluate(f + "," + k));
			}
			catch(Exception ex)
			{
				// Any exception is shown in a message box, and the fields set before it keep their
				// values.
				MessageBox.Show(ex.Message);
			}
		}

		//終了処理を行う関数（オーバーライド）
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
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
			// FctValue
			// 
			this.ClientSize = new System.Drawing.Size(564, 688);
			this.Name = "FctValue";
			this.Text = "関数の値";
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

		protected override string GetGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "FctValue.gif");
		}

		protected override string GetHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "FctValueHint.gif");
		}

		protected override string GetMoreHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "FctValueMoreHint.gif");
		}

		protected override string GetAnsFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "FctValueAns.gif");
		}

		protected override string GetExpFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "FctValueExp.gif");
		}
	}
}
