/*
 * Generates a random recurrence exercise. Probgens picks an arithmetic sequence, a geometric
 * sequence or one of the form a_{n+1}=ra_{n}+c, all with small integer parameters. It writes the
 * recurrence and two hint steps in TeX and stores the closed form in n as the answer. Geometric
 * writes every p·r^{n-1} term.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace CAMLProb
{
	/// <summary>
	/// 漸化式から数列の一般項を求める問題。
	/// </summary>
	public class Recurrece : CALC
	{
		private System.ComponentModel.IContainer components = null;

		public Recurrece()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// p r^{n-1} を書く。例: (3,2) は "3\times2^{n-1}"，(-1,-2) は "-(-2)^{n-1}"。
		/// </summary>
		private string Geometric(int p, int r)
		{
			// p = -3 with r = 2 gives -3\times2^{n-1}; the callers below never pass p = 0.
			string s = p == 1 ? "" : (p == -1 ? "-" : p + "\\times");
			return s + (r < 0 ? "(" + r + ")" : r.ToString()) + "^{n-1}";
		}

		/// <summary>
		/// 問題を生成する: 等差数列，等比数列，a_{n+1}=ra_{n}+c の形の漸化式のどれか。
		/// 一般項は n の式で答える。
		/// </summary>
		protected override void Probgens()
		{
			try
			{
				// SetTime は分，タイマーはミリ秒
				int i = (int)SetTime.Value;
				timer1.Interval = i * 60000;

				Random rnd = new Random();
				int kind = rnd.Next(0, 3);
				// p and d are 1 to 5 with a random sign, so neither is 0; r is never 0, 1 or -1.
				int p = rnd.Next(1, 6) * (rnd.Next(0, 2) * 2 - 1);
				int d = rnd.Next(1, 6) * (rnd.Next(0, 2) * 2 - 1);
				int[] ratio = {-3, -2, 2, 3};
				int r = ratio[rnd.Next(0, 4)];

				lblQuestion.Text = "次の漸化式で定まる数列の一般項を求めよ";
				lbl.Text = "a_n =";
				htext_3 = "したがって，正解は次のようになります．";

				if(kind == 0)
				{
					// 等差数列: 公差 d
					textext = "\\Huge a_{1}=" + p + ",\\ a_{n+1}=a_{n}" + CalculatingEqn.Term(d, "", false);
					htext_1 = "公差 d の等差数列の一般項は";
					hinttext_1 = "a_{n}=a_{1}+(n-1)d";
					htext_2 = "初項と公差を代入すると";
					hinttext_2 = "a_{n}=" + p + "+(n-1)\\times(" + d + ")";
					// a_n = p+(n-1)d = dn+(p-d); e.g. p=4, d=-3 gives -3n+7.
					anstext = CalculatingEqn.Term(d, "n", true) + CalculatingEqn.Term(p - d, "", false);
				}
				else if(kind == 1)
				{
					// 等比数列: 公比 r
					textext = "\\Huge a_{1}=" + p + ",\\ a_{n+1}=" + r + "a_{n}";
					htext_1 = "公比 r の等比数列の一般項は";
					hinttext_1 = "a_{n}=a_{1}r^{n-1}";
					htext_2 = "初項と公比は";
					hinttext_2 = "a_{1}=" + p + ",\\ r=" + r;
					anstext = Geometric(p, r);
				}
				else
				{
					// a_{n+1}=ra_{n}+c の形。c=al(1-r) とすれば a_{n}-al は公比 r の等比数列になる
					r = ratio[rnd.Next(2, 4)];
					// r was redrawn from the last two entries, so it is 2 or 3 here. p is then
					// redrawn until it differs from al, which keeps p-al nonzero so the answer
					// always has a geometric part.
					int al = rnd.Next(1, 4) * (rnd.Next(0, 2) * 2 - 1);
					while(p == al)
						p = rnd.Next(1, 6) * (rnd.Next(0, 2) * 2 - 1);
					textext = "\\Huge a_{1}=" + p + ",\\ a_{n+1}=" + r + "a_{n}" + CalculatingEqn.Term(al * (1 - r), "", false);
					htext_1 = "α=" + r + "α" + CalculatingEqn.Term(al * (1 - r), "", false) + " の解 α=" + al + " を使って変形すると";
					hinttext_1 = "a_{n+1}" + CalculatingEqn.Term(-al, "", false) + "=" + r + "(a_{n}" + CalculatingEqn.Term(-al, "", false) + ")";
					htext_2 = "数列 a_n" + CalculatingEqn.Term(-al, "", false) + " は公比 " + r + " の等比数列なので";
					hinttext_2 = "a_{n}" + CalculatingEqn.Term(-al, "", false) + "=" + Geometric(p - al, r);
					// Example: p=5, r=2, al=1 gives c=-1, so a_{n+1}=2a_{n}-1. Then a_n-1 =
					// 4·2^{n-1} and the answer is 4\times2^{n-1}+1, which matches a_1=5 and a_2=9.
					anstext = Geometric(p - al, r) + CalculatingEqn.Term(al, "", false);
				}
			}
			catch(Exception ex)
			{
				// Any exception is shown in a message box, and the fields keep whatever was
				// assigned before it.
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
			// Recurrece
			// 
			this.ClientSize = new System.Drawing.Size(564, 688);
			this.Name = "Recurrece";
			this.Text = "数列の一般項";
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
			return Path.Combine(Path.GetTempPath(), "Recurrece.gif");
		}

		protected override string GetHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "RecurreceHint.gif");
		}

		protected override string GetMoreHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "RecurreceMoreHint.gif");
		}

		protected override string GetAnsFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "RecurreceAns.gif");
		}

		protected override string GetExpFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "RecurreceExp.gif");
		}
	}
}
