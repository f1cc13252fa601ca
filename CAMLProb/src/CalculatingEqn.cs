/*
 * Builds a binomial expansion problem for the CALC window. Probgens picks a product and writes the
 * question, hints and answer as TeX, and CALC renders them into the temp GIFs named by the path
 * overrides. Term writes every signed term, so zero terms vanish and unit coefficients are
 * dropped.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace CAMLProb
{
	/// <summary>
	/// 式の計算（展開）の問題。
	/// </summary>
	public class CalculatingEqn : CALC
	{
		private System.ComponentModel.IContainer components = null;

		public CalculatingEqn()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 係数 c の項 (v は文字の部分) を書く。0 は消え，係数 1 は文字だけになる。
		/// first でない項には + を付ける。例: (-1,"x",false) は "-x"，(3,"",false) は "+3"。
		/// </summary>
		internal static string Term(int c, string v, bool first)
		{
			if(c == 0)
				return "";
			string s = c < 0 ? "-" : (first ? "" : "+");
			// The digit 1 is kept only for a constant: Term(1,"",false) gives "+1", while
			// Term(-1,"x^{2}",true) gives "-x^{2}".
			if(Math.Abs(c) != 1 || v == "")
				s += Math.Abs(c);
			return s + v;
		}

		/// <summary>
		/// 問題を生成する: (ax+b)(cx+d)，(ax+b)^2，(ax+b)(ax-b) のどれかを展開させる。
		/// </summary>
		protected override void Probgens()
		{
			try
			{
				// SetTime は分，タイマーはミリ秒
				int minutes = (int)SetTime.Value;
				timer1.Interval = minutes * 60000;

				Random rnd = new Random();
				// kind 0 is (ax+b)(cx+d), kind 1 is the square (ax+b)^2, and kind 2 is the sum
				// times the difference.
				int kind = rnd.Next(0, 3);
				int a = rnd.Next(1, 4);
				// The second factor is -1 or +1, so b and d lie in ±1..±5 and are never zero.
				int b = rnd.Next(1, 6) * (rnd.Next(0, 2) * 2 - 1);
				int c = rnd.Next(1, 4);
				int d = rnd.Next(1, 6) * (rnd.Next(0, 2) * 2 - 1);
				if(kind == 1)
				{
					c = a;
					d = b;
				}
				else if(kind == 2)
				{
					c = a;
					d = -b;
				}
				string f1 = Term(a, "x", true) + Term(b, "", false);
				string f2 = Term(c, "x", true) + Term(d, "", false);

				lblQuestion.Text = "次の式を展開せよ";
				lbl.Text = "解答";

				if(kind == 1)
				{
					textext = "\\Huge (" + f1 + ")^{2}";
					hinttext_1 = "(a+b)^{2}=a^{2}+2ab+b^{2}";
				}
				else if(kind == 2)
				{
					// For a=2 and b=3 this is (2x+3)(2x-3). Here ad+bc is 0, so Term drops the
					// middle term and the answer is 4x^{2}-9.
					textext = "\\Huge (" + f1 + ")(" + f2 + ")";
					hinttext_1 = "(a+b)(a-b)=a^{2}-b^{2}";
				}
				else
				{
					textext = "\\Huge (" + f1 + ")(" + f2 + ")";
					hinttext_1 = "(a+b)(c+d)=ac+ad+bc+bd";
				}
				htext_1 = "展開の公式は";
				// Example a=2, b=3, c=1, d=-4: hinttext_2 is 2x^{2}-8x+3x-12, and the answer is
				// 2x^{2}-5x-12.
				htext_2 = "各項を掛けると";
				// 同類項をまとめる前の４つの項
				hinttext_2 = Term(a * c, "x^{2}", true) + Term(a * d, "x", false) + Term(b * c, "x", false) + Term(b * d, "", false);
				htext_3 = "同類項をまとめると，正解は次のようになります．";
				// b,d は 0 でないので定数項が残り，a*c も 0 でない
				anstext = Term(a * c, "x^{2}", true) + Term(a * d + b * c, "x", false) + Term(b * d, "", false);
			}
			catch(Exception ex)
			{
				// Fields left null by a failure produce no image when Start renders them.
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
			// CalculatingEqn
			// 
			this.ClientSize = new System.Drawing.Size(564, 688);
			this.Name = "CalculatingEqn";
			this.Text = "式の計算";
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
			return Path.Combine(Path.GetTempPath(), "CalcEqn.gif");
		}

		protected override string GetHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "CalcEqnHint.gif");
		}

		protected override string GetMoreHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "CalcEqnMoreHint.gif");
		}

		protected override string GetAnsFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "CalcEqnAns.gif");
		}

		protected override string GetExpFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "CalcEqnExp.gif");
		}
	}
}
