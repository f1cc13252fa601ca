/*
 * Builds a random tangent-line exercise. Probgens picks a quadratic or cubic with small integer
 * coefficients and a point x = p, then computes f(p), the slope f'(p) and the intercept with
 * integer arithmetic. It writes the question, hints and answer as TeX strings into fields
 * inherited from CALC. Term formats each signed term, and the leading '+' is trimmed once the
 * terms are joined.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using SylaRex;

namespace CAMLProb
{
	/// <summary>
	/// 導関数の応用 (曲線の接線の方程式) の演習
	/// </summary>
	public class TangentLine : CALC
	{
		private System.ComponentModel.IContainer components = null;

		public TangentLine()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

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
			// TangentLine
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(564, 688);
			this.Name = "TangentLine";
			this.Text = "導関数の応用";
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

		/// <summary>
		/// 係数 k の項 (v は x^{2}, x, 空文字) を符号付きで返す。k = ±1 の係数は書かず、0 の項は空文字
		/// </summary>
		private static string Term(int k, string v)
		{
			if(k == 0)
			{
				return "";
			}
			// Term(-1, "x") gives "-x", Term(1, "") gives "+1" because a constant keeps its 1, and
			// Term(3, "x^{2}") gives "+3x^{2}".
			return (k > 0 ? "+" : "-") + (Math.Abs(k) == 1 && v != "" ? "" : Math.Abs(k).ToString()) + v;
		}

		/// <summary>
		/// 曲線 y = ax^3 + bx^2 + cx + d 上の x = p における接線 y = mx + n を問う。r = 0 は2次関数 (a = 0)、r = 1 は3次関数
		/// </summary>
		protected override void Probgens()
		{
			try
			{
				int timemin = (int)this.SetTime.Value;
				this.timer1.Interval = timemin * 60000;

				Random rand = new Random();
				int r = rand.Next(0,2);
				// For a cubic, a is ±1 or ±2. For a quadratic, a is 0 and b on the next line is
				// drawn as ±1..±3, never 0. Either way the leading term is present, so f and df
				// are never empty.
				int a = r == 0 ? 0 : rand.Next(1,3) * (rand.Next(0,2) == 0 ? 1 : -1);
				int b = r == 0 ? rand.Next(1,4) * (rand.Next(0,2) == 0 ? 1 : -1) : rand.Next(-3,4);
				int c = rand.Next(-4,5);
				int d = rand.Next(-4,5);
				int p = rand.Next(-2,3);

				string f = (Term(a,"x^{3}") + Term(b,"x^{2}") + Term(c,"x") + Term(d,"")).TrimStart('+');
				string df = (Term(3 * a,"x^{2}") + Term(2 * b,"x") + Term(c,"")).TrimStart('+');
				int fp = a * p * p * p + b * p * p + c * p + d;
				// For example, a = 0, b = 1, c = -2, d = 3, p = 2 gives fp = 3 and m = 2, so n = 3
				// - 4 = -1 and the answer is "2x-1".
				int m = 3 * a * p * p + 2 * b * p + c;
				// y - f(p) = m(x - p) を整理した切片
				int n = fp - m * p;

				lblQuestion.Text = "次の曲線上の x = " + p + " の点における接線の方程式を求めよ";
				lbl.Text = "y =";
				textext = @"\Large y=" + f + @"\quad(x=" + p + ")";
				htext_1 = "接線の方程式は";
				// Term(-p, "") writes the shift with its sign: p = 2 gives (x-2) and p = 0 gives
				// (x).
				hinttext_1 = "y-f(" + p + ")=f'(" + p + ")(x" + Term(-p,"") + ")";
				htext_2 = "導関数と接点の値を求めると";
				hinttext_2 = "f'(x)=" + df + @",\ f'(" + p + ")=" + m + @",\ f(" + p + ")=" + fp;
				htext_3 = "正解は次のようになります";
				anstext = (Term(m,"x") + Term(n,"")).TrimStart('+');
				// Both terms are empty when m = n = 0, e.g. y = x^2 at p = 0, whose tangent is y =
				// 0.
				if(anstext == "")
				{
					anstext = "0";
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		protected override string GetGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "TangentLine.gif");
		}

		protected override string GetHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "TangentLineHint.gif");
		}

		protected override string GetMoreHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "TangentLineMoreHint.gif");
		}

		protected override string GetAnsFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "TangentLineAns.gif");
		}

		protected override string GetExpFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "TangentLineExp.gif");
		}
	}
}
