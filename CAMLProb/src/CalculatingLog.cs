/*
 * Builds a logarithm problem for the CALC window. Probgens chooses one of three forms and writes
 * the question, two hints and their captions as TeX. The value is kept in ans, which becomes
 * anstext through DecToRat. CALC renders these into the temp GIFs named by the overrides and
 * grades the typed answer against anstext.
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
	/// 対数の値を計算する問題。
	/// </summary>
	public class CalculatingLog : CALC
	{
		private System.ComponentModel.IContainer components = null;

		public CalculatingLog()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 問題を生成する: log_b(b^m)，log_b(b^m s)-log_b(s)，log_{c^i}(c^j) のどれか。
		/// </summary>
		protected override void Probgens()
		{
			try
			{
				// SetTime は分，タイマーはミリ秒
				int minutes = (int)SetTime.Value;
				timer1.Interval = minutes * 60000;

				Random rnd = new Random();
				int kind = rnd.Next(0, 3);
				// Kinds 0 and 1 use 2, 3 or 5 as base b with exponent m in 1..3, so b^m is at most
				// 125, and ans starts as m.
				int[] bases = {2, 3, 5};
				int b = bases[rnd.Next(0, 3)];
				int m = rnd.Next(1, 4);
				double ans = m;

				lblQuestion.Text = "次の対数の値を求めよ";
				lbl.Text = "解答";

				if(kind == 0)
				{
					// 真数が b^m または 1/b^m
					int pw = (int)Math.Pow(b, m);
					if(rnd.Next(0, 2) == 0)
					{
						textext = "\\Huge \\log_{" + b + "}{" + pw + "}";
						hinttext_2 = pw + "=" + b + "^{" + m + "}";
					}
					else
					{
						textext = "\\Huge \\log_{" + b + "}{\\frac{1}{" + pw + "}}";
						// Example b=3, m=2: the problem is log_3(1/9), whose value is -2.
						hinttext_2 = "\\frac{1}{" + pw + "}=" + b + "^{-" + m + "}";
						ans = -m;
					}
					htext_1 = "対数の定義より";
					hinttext_1 = "\\log_{a}{a^{p}}=p";
					htext_2 = "真数を底の累乗で表すと";
				}
				else if(kind == 1)
				{
					// 底と異なる素数 s を掛けた真数から log_b(s) を引く
					int s = b == 3 ? 7 : 3;
					int pw = (int)Math.Pow(b, m);
					// Example b=2, m=3, s=3: log_2 24 - log_2 3 reduces to log_2 8 = 3, so ans
					// stays m.
					textext = "\\Huge \\log_{" + b + "}{" + pw * s + "}-\\log_{" + b + "}{" + s + "}";
					htext_1 = "対数の差の公式は";
					hinttext_1 = "\\log_{a}{M}-\\log_{a}{N}=\\log_{a}{\\frac{M}{N}}";
					htext_2 = "公式を使うと";
					hinttext_2 = "\\log_{" + b + "}{\\frac{" + pw * s + "}{" + s + "}}=\\log_{" + b + "}{" + b + "^{" + m + "}}";
				}
				else
				{
					// 底と真数が同じ数 c の累乗: log_{c^e}(c^j) = j/e
					int c = bases[rnd.Next(0, 2)];
					// c is only 2 or 3, because the index drawn stops at 1. With e up to 3 and j
					// up to 4, the numbers shown reach 27 and 81.
					int e = rnd.Next(2, 4);
					int j = rnd.Next(1, 5);
					// Drawing j again while it equals e keeps the value j/e from being 1. Example
					// c=2, e=3, j=2 gives log_8 4 = 2/3.
					while(j == e)
						j = rnd.Next(1, 5);
					textext = "\\Huge \\log_{" + Math.Pow(c, e) + "}{" + Math.Pow(c, j) + "}";
					htext_1 = "底の変換公式は";
					hinttext_1 = "\\log_{a}{b}=\\frac{\\log_{c}{b}}{\\log_{c}{a}}";
					htext_2 = "底を " + c + " にすると";
					hinttext_2 = "\\frac{\\log_{" + c + "}{" + c + "^{" + j + "}}}{\\log_{" + c + "}{" + c + "^{" + e + "}}}=\\frac{" + j + "}{" + e + "}";
					ans = (double)j / e;
				}
				htext_3 = "したがって，正解は次のようになります．";
				DecimalToFrac dec = new DecimalToFrac();
				anstext = dec.DecToRat(ans);
			}
			catch(Exception ex)
			{
				// On failure the message is shown, and fields left null produce no image.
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
			// CalculatingLog
			// 
			this.ClientSize = new System.Drawing.Size(564, 688);
			this.Name = "CalculatingLog";
			this.Text = "対数の計算";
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
			return Path.Combine(Path.GetTempPath(), "CalcLog.gif");
		}

		protected override string GetHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "CalcLogHint.gif");
		}

		protected override string GetMoreHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "CalcLogMoreHint.gif");
		}

		protected override string GetAnsFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "CalcLogAns.gif");
		}

		protected override string GetExpFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "CalcLogExp.gif");
		}
	}
}
