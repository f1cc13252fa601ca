/*
 * Builds a sine, cosine or tangent exercise at one of sixteen angles from 0 to 11π/6, optionally
 * negated. It fills the question, a degree-conversion hint, the point on the unit circle and the
 * answer as TeX strings in fields inherited from CALC. Numeric values come from EvaluateExpression
 * on the same TeX angle text that is shown. Rounding residues below 1e-12 are cut to 0 before
 * DecToRat formats them.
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
	/// 三角関数の値を求める問題。
	/// </summary>
	public class TrigFctValue : CALC
	{
		private System.ComponentModel.IContainer components = null;

		public TrigFctValue()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 問題を生成する: 角 ±(nu/de)π (π/6，π/4 の倍数) の sin，cos，tan のどれか。
		/// </summary>
		protected override void Probgens()
		{
			try
			{
				// SetTime は分，タイマーはミリ秒
				int i = (int)SetTime.Value;
				timer1.Interval = i * 60000;

				Random rnd = new Random();
				// 角 nu[r]π/de[r]: 0 から 2π まで
				int[] nu = {0, 1, 1, 1, 1, 2, 3, 5, 1, 7, 5, 4, 3, 5, 7, 11};
				int[] de = {1, 6, 4, 3, 2, 3, 4, 6, 1, 6, 4, 3, 2, 3, 4, 6};
				string[] fct = {"\\sin", "\\cos", "\\tan"};
				int f = rnd.Next(0, 3);
				// r indexes both arrays together, e.g. r = 9 is 7π/6.
				int r = rnd.Next(0, 16);
				// π/2 と 3π/2 の tan は定義されないので選び直す
				while(f == 2 && de[r] == 2)
					r = rnd.Next(0, 16);
				string sign = rnd.Next(0, 2) == 0 ? "" : "-";
				string n = nu[r] == 1 ? "" : nu[r].ToString();
				// A numerator of 1 is not written. So r = 8 gives \pi, r = 1 gives \frac{\pi}{6},
				// and r = 0 gives a plain 0.
				string ang = nu[r] == 0 ? "0" : (de[r] == 1 ? n + "\\pi" : "\\frac{" + n + "\\pi}{" + de[r] + "}");
				// Clearing the sign for angle 0 keeps "-0" out of the question and hints.
				if(nu[r] == 0)
					sign = "";
				// Every denominator divides 180, so the integer division is exact: r = 9 gives
				// 7·180/6 = 210.
				int deg = nu[r] * 180 / de[r];

				lblQuestion.Text = "次の三角関数の値を求めよ";
				lbl.Text = "解答";
				textext = "\\Huge " + fct[f] + "{(" + sign + ang + ")}";
				htext_1 = "弧度法を度数法に直すと";
				hinttext_1 = sign + ang + "=" + sign + deg + "^{\\circ}";

				EvaluateExpression ev = new EvaluateExpression();
				DecimalToFrac dec = new DecimalToFrac();
				double th = ev.EvaluateExp(sign + ang);
				// 0 になるはずの値は丸めの誤差を消してから分数に直す
				htext_2 = "単位円周上の点 (cos, sin) は";
				string dg = "(" + sign + deg + "^{\\circ})";
				// cos(π/2) computed in doubles is about 6e-17, so without the cut DecToRat would
				// get that value instead of 0.
				hinttext_2 = "(\\cos{" + dg + "},\\sin{" + dg + "})=("
					+ dec.DecToRat(Math.Abs(Math.Cos(th)) < 1e-12 ? 0 : Math.Cos(th)) + ","
					+ dec.DecToRat(Math.Abs(Math.Sin(th)) < 1e-12 ? 0 : Math.Sin(th)) + ")";
				htext_3 = "したがって，正解は次のようになります．";
				double v = ev.EvaluateExp(fct[f] + "{(" + sign + ang + ")}");
				// tan(π) likewise comes out near -1.2e-16 and is cut to 0 here.
				anstext = dec.DecToRat(Math.Abs(v) < 1e-12 ? 0 : v);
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
			// TrigFctValue
			// 
			this.ClientSize = new System.Drawing.Size(934, 690);
			this.Name = "TrigFctValue";
			this.Text = "三角関数の値";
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
			return Path.Combine(Path.GetTempPath(), "TrigFctValue.gif");
		}

		protected override string GetHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "TrigFctValueHint.gif");
		}

		protected override string GetMoreHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "TrigFctValueMoreHint.gif");
		}

		protected override string GetAnsFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "TrigFctValueAns.gif");
		}

		protected override string GetExpFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "TrigFctValueExp.gif");
		}
	}
}
