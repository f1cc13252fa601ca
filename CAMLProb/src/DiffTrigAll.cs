/*
 * Generates one random exercise: find the derivative of a sum of two terms taken from lists built
 * by SylaRex.GenerateProblems. Probgens sets the timer and draws two inner coefficients and two
 * list indices. It uses the fg1/dg1 entries as they stand when both coefficients are 1, and
 * otherwise the fg/dg entries with an inner argument such as 2x. It then writes the question,
 * hints and answer into inherited fields. The path overrides return fixed .gif names in the temp
 * folder.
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
	/// DiffTrigAll の概要の説明です。
	/// </summary>
	public class DiffTrigAll : CALC
	{
		private System.ComponentModel.Container components = null;
		private int a = 0;
		private int b = 0;
		private int r1 = 0;
		private int r2 = 0;

		public DiffTrigAll()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiffTrigAll));
			((System.ComponentModel.ISupportInitialize)(this.SetTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.QuestionNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ProblemDisplay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picGraph)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picAnswer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picHint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picMoreHint)).BeginInit();
			this.SuspendLayout();
			// 
			// picGraph
			// 
			this.picGraph.Image = ((System.Drawing.Image)(resources.GetObject("picGraph.Image")));
			// 
			// DiffTrigAll
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(564, 688);
			this.Name = "DiffTrigAll";
			this.Text = "三角関数の導関数";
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

		/// <summary>
		/// Returns a value from -3 to 3, never 0, using a new Random on each call.
		/// </summary>
		private int NoZero()
		{
			System.Random r = new Random();
			int n  =r.Next(-3,4);
			while(n==0)
				n = r.Next(-3,4);
			return n;
		}

		protected override void Probgens()
		{
			try
			{
				//演習時間設定
				int minutes = (int) SetTime.Value;
				//タイマーインターバール
				timer1.Interval = minutes*60000;
				htext_1 = "Recall the derivative of a sum is the sum of the derivatives";
				htext_2 = "Carefully applying the chain rule";
				htext_3 = "Correct answer is as follows";
				//問題生成用乱数
				System.Random r = new Random();
				// Inner coefficients of the two terms, each from 1 to 3.
				a = r.Next(1,4);
				b = r.Next(1,4);
				int c = NoZero();
				int d = r.Next(1,4);
				// r1 indexes entries 1 to 4 and r2 entries 5 to 7, so every list used here must
				// hold at least eight items. A shorter list throws, which lands in the catch
				// below.
				r1 = r.Next(1,5);
				r2 = r.Next(5,8);
				while(r1 == r2)
					r2 = r.Next(5,8);
				if(r1 > r2)
				{
					int k = r1;
					r1 = r2;
					r2 = k;
				}
				SylaRex.GenerateProblems gp = new SylaRex.GenerateProblems();
				ArrayList fg = gp.GenFunc();
				ArrayList dg = gp.DGenFunc();
				ArrayList fg1 = gp.GenFunc1();
				ArrayList dg1 = gp.DGenFunc1();
				lblQuestion.Text = "Find the derivative of the following";
				lbl.Text = "f' =";
				// With both coefficients equal to 1, the fg1 and dg1 entries are used as they
				// stand, with no inner argument.
				if(a == 1 && b == 1)
				{
					textext = "\\Huge f(x) = " + fg1[r1] + "+" + fg1[r2];
					hinttext_1 = "(" + fg1[r1] + ")\'+(" + fg1[r2] + ")\'";
					hinttext_2 = "(" + dg1[r1] + ")+(" + fg1[r2] + ")\'";
					anstext = "(" + dg1[r1] + ")+(" + dg1[r2] + ")";}
				else{
					// The inner argument is appended in braces, so a=2 puts {2x} after fg[r1].
					textext = "\\Huge f(x) = " + fg[r1] + "{" + string.Format("{0:#x}",a) + "}+" + fg[r2] + "{" + string.Format("{0:#x}",b) + "}";
					hinttext_1 = "(" + fg[r1] + "{" + string.Format("{0:#x}",a) + "})\'+(" + fg[r2] + "{" + string.Format("{0:#x}",b) + "})\'";
					// dg[r2] is overwritten with the chain-rule factor b and the derivative at bx.
					// For indices 5 and 6 a trailing tan or cot factor is added, so anstext can
					// append the entry as is. For example, b=3 and r2=7 give +3(dg[7]{3x}).
					if(r2 == 5)
					{
						dg[r2] = "" + string.Format("{0:+#;-#}",b) + "(" + dg[r2] + "{" + string.Format("{0:#x}",b) + "})tan{" + string.Format("{0:#x}",b) + "}";
					}else
					if(r2 == 6)
					{
						dg[r2] = "" + string.Format("{0:+#;-#}",b) + "(" + dg[r2] + "{" + string.Format("{0:#x}",b) + "})cot{" + string.Format("{0:#x}",b) + "}";
					}else
					{
						dg[r2] = "" + string.Format("{0:+#;-#}",b) + "(" + dg[r2] + "{" + string.Format("{0:#x}",b) + "})";
					}
					// This hint differentiates only the first term, multiplying by a, and leaves
					// the second term in prime notation.
					hinttext_2 = "" + a + "(" + dg[r1] + "{" + string.Format("{0:#x}",a) + "})+(" + fg[r2] + "(" + string.Format("{0:#x}",b) + "))\'";
					anstext = "" + a + "(" + dg[r1] + "{" + string.Format("{0:#x}",a) + "})" + dg[r2];				
				}
			}
			catch(Exception e)
			{
				// On any error the message is shown, and the fields stay as far as they were set.
				MessageBox.Show(e.Message);
			}
		}
		/// <summary>
		/// These names differ from those used by the other two forms.
		/// </summary>
		protected override string GetGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"DiffTrigAll.gif");
		}
		protected override string GetHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"DiffTrigAllHint.gif");
		}
		protected override string GetMoreHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"DiffTrigAllMoreHint.gif");
		}
		protected override string GetAnsFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"DiffTrigAllAns.gif");
		}
		protected override string GetExpFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"DiffTrigAllExp.gif");
		}
	}
}
