/*
 * Generates a random logarithmic-equation exercise. Probgens chooses one of three forms with small
 * bases and exponents, writes the equation and two hint steps in TeX, and stores the root x as the
 * answer. The parameters are chosen so that x is always an integer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace CAMLProb
{
	/// <summary>
	/// 対数方程式の問題 (底の変換を含む)。
	/// </summary>
	public class LogEqn : CALC
	{
		private System.ComponentModel.IContainer components = null;

		public LogEqn()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 問題を生成する: log_b(x+c)=m，log_{b^2}(x+c)=log_b(k)，log_b(x)+log_b(x+c)=m のどれか。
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
				int b = rnd.Next(2, 4);
				int m = rnd.Next(2, 4);
				// b and m are each 2 or 3, so pw is 4, 8, 9 or 27.
				int pw = (int)Math.Pow(b, m);
				int c = rnd.Next(-5, 6);
				int x;

				lblQuestion.Text = "次の方程式を解け";
				lbl.Text = "x =";

				if(kind == 0)
				{
					string arg = c == 0 ? "x" : "(x" + CalculatingEqn.Term(c, "", false) + ")";
					textext = "\\Huge \\log_{" + b + "}{" + arg + "}=" + m;
					htext_1 = "対数の定義より";
					hinttext_1 = "\\log_{a}{M}=p \\Leftrightarrow M=a^{p}";
					htext_2 = "これを使うと";
					hinttext_2 = "x" + CalculatingEqn.Term(c, "", false) + "=" + b + "^{" + m + "}";
					// x + c equals b^m, so the log argument is positive; e.g. b=2, m=3, c=-1 gives
					// x-1=8 and x=9.
					x = pw - c;
				}
				else if(kind == 1)
				{
					// 底 b^2 を底 b に変換すると log_b(x+c) = 2 log_b(k) = log_b(k^2)
					int k = rnd.Next(2, 6);
					string arg = c == 0 ? "x" : "(x" + CalculatingEqn.Term(c, "", false) + ")";
					textext = "\\Huge \\log_{" + b * b + "}{" + arg + "}=\\log_{" + b + "}{" + k + "}";
					htext_1 = "底の変換公式より";
					hinttext_1 = "\\log_{" + b * b + "}{M}=\\frac{\\log_{" + b + "}{M}}{\\log_{" + b + "}{" + b * b + "}}=\\frac{\\log_{" + b + "}{M}}{2}";
					htext_2 = "両辺を２倍すると";
					hinttext_2 = "\\log_{" + b + "}{" + arg + "}=2\\log_{" + b + "}{" + k + "}=\\log_{" + b + "}{" + k * k + "}";
					// Example: b=3, k=2, c=1 gives log_9(x+1)=log_3 2, so x+1=4 and x=3.
					x = k * k - c;
				}
				else
				{
					// x(x+c) = b^m の正の解 x = b^e とし，c = b^m/x - x (e を m/2 にすると c = 0)
					int e = rnd.Next(0, m + 1);
					while(2 * e == m)
						e = rnd.Next(0, m + 1);
					x = (int)Math.Pow(b, e);
					// x = b^e divides b^m because e ≤ m, so c is an integer. For example, b=2,
					// m=3, e=1 gives x=2, c=8/2-2=2 and the equation log_2 x + log_2(x+2)=3.
					c = pw / x - x;
					textext = "\\Huge \\log_{" + b + "}{x}+\\log_{" + b + "}{(x" + CalculatingEqn.Term(c, "", false) + ")}=" + m;
					htext_1 = "真数は正なので";
					// The roots of x(x+c)=b^m have product -b^m, so one root is negative. The
					// positive x is therefore the only solution, and x+c=b^m/x is positive too.
					hinttext_1 = "x>0,\\ x" + CalculatingEqn.Term(c, "", false) + ">0";
					htext_2 = "対数の和の公式を使うと";
					hinttext_2 = "x(x" + CalculatingEqn.Term(c, "", false) + ")=" + b + "^{" + m + "}";
				}
				htext_3 = "したがって，正解は次のようになります．";
				anstext = x.ToString();
			}
			catch(Exception ex)
			{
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
			// LogEqn
			// 
			this.ClientSize = new System.Drawing.Size(564, 688);
			this.Name = "LogEqn";
			this.Text = "底の変換";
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
			return Path.Combine(Path.GetTempPath(), "LogEqn.gif");
		}

		protected override string GetHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "LogEqnHint.gif");
		}

		protected override string GetMoreHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "LogEqnMoreHint.gif");
		}

		protected override string GetAnsFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "LogEqnAns.gif");
		}

		protected override string GetExpFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "LogEqnExp.gif");
		}
	}
}
