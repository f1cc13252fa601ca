/*
 * Builds a random linear-system exercise for the base form. A random augmented matrix string
 * becomes equation text, a row echelon form and a reduced row echelon form. These fill the
 * question, hint and answer fields that the base class displays. Probgens drives the flow, and
 * countRank reads the rank from the echelon string. The path overrides name fixed GIF files in the
 * temp folder.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SylaRex;
using System.IO;

namespace CAMLProb
{
	public partial class MatrixEqn : CALC
	{
		private System.ComponentModel.IContainer components = null;

		double[,] x = new double[6, 6];
		int[,] y = new int[6, 6];
		string[] xrow = new string[10];
		string xmat = null;

		public MatrixEqn()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}


		/// <summary>
		/// Disposes the designer container only on an explicit dispose, then always passes the call
		/// on so the base form frees its controls.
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
			// picAnswer
			// 
			this.picAnswer.Location = new System.Drawing.Point(1, 643);
			this.picAnswer.Size = new System.Drawing.Size(562, 84);
			// 
			// picMoreHint
			// 
			this.picMoreHint.Location = new System.Drawing.Point(0, 576);
			this.picMoreHint.Size = new System.Drawing.Size(562, 48);
			// 
			// lblMoreHint
			// 
			this.lblMoreHint.Location = new System.Drawing.Point(0, 553);
			// 
			// lblAnswer
			// 
			this.lblAnswer.Location = new System.Drawing.Point(0, 621);
			// 
			// InputSolution3
			// 
			this.InputSolution3.Location = new System.Drawing.Point(-1, 357);
			// 
			// lbl
			// 
			this.lbl.Size = new System.Drawing.Size(156, 31);
			// 
			// InputSolution
			// 
			this.InputSolution.Location = new System.Drawing.Point(12, 358);
			this.InputSolution.Size = new System.Drawing.Size(564, 37);
			// 
			// MatrixEqn
			// 
			this.ClientSize = new System.Drawing.Size(931, 730);
			this.Name = "MatrixEqn";
			this.Text = "連立１次方程式";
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

		protected override void Probgens()
		{
			try
			{
				// SetTime is in minutes and the timer takes milliseconds, so a value of 5 gives
				// 300000.
				int time = (int)SetTime.Value;
				timer1.Interval = time * 60000;
				string matex;
				int rows;
				int cols;
				string mat;
				string echelon;
				string reducedEchelon;
				int rank = 0;
				Random r = new Random();
				rows = r.Next(2, 4);
				cols = r.Next(4, 6);
				GenerateProblems p = new GenerateProblems();
				mat = p.generateMatrix(rows, cols);
				SylaRex.SylaRex g = new SylaRex.SylaRex();
				matex = g.generateMatEqn(mat);
				echelon = g.gaussianElimination(mat);
				reducedEchelon = g.gaussjordanElimination(mat);
				// The rank is counted from the echelon form, while the third question's deeper
				// hint shows the reduced form.
				rank = countRank(echelon);

				lblQuestion.Text = "次の連立１次方程式について，以下の問いに答えよ.";
				
				textext = "\\begin{array}{l}" + matex + "\\end{array}";



				//[問1] 拡大係数作成
				lblQuestion1.Text = "拡大係数行列を求めよ";
				hinttext_1 = "拡大係数行列とは連立方程式の係数と定数項で構成されている行列";
				dhinttext_1 = "(" + mat + ")";
				anstext1 = "(" + mat + ")";



				//[問2] 簡約化
				lblQuestion2.Text = "拡大係数行列を簡約化しなさい";
				hinttext_2 = "主成分を1にし，その下の成分を0にすると，次のようになる";
				dhinttext_2 = "(" +echelon+ ")";
				anstext2 = "(" +reducedEchelon + ")";


				// [Q3 行列の階数]
				lblQuestion3.Text = "行列の階数を求めよ．";
				hinttext_3 = "主成分が1である行の個数が階数である";
				dhinttext_3 = "("+ reducedEchelon + ")";    
				// With the "#" format, a rank of 2 becomes "2" and a rank of 0 becomes an empty
				// string.
				anstext3 = string.Format("{0:#}", rank);

			}
			catch(System.Exception e) 
			{		
				// Any failure here only shows its message; fields assigned before the failure keep
				// their new values.
				MessageBox.Show(e.Message );
			}	
		}

		/// <summary>
		/// Rows are split on '@' and entries on '&amp;', and scanning stops at the first row with
		/// no "1&amp;". For "1&amp;2&amp;3@0&amp;1&amp;4" both rows qualify and become "123" and
		/// "014". Leading zeros are skipped to reach a '1' each time, so the result is 2.
		/// </summary>
		private int countRank(string mat)
		{
			int i = 0;
			int j = 0;

			string[] b = mat.Split('@');

			while (i < b.Length && b[i].IndexOf("1&") >= 0)
			{

				b[i] = b[i].Replace("&", "");

				int n = 0;
				while (b[i].Substring(n, 1) == "0")
				{
					n++;
				}

				if (b[i].Substring(n, 1) == "1")
				{
					j++;
				}

				i++;
			}

			return j;

		}

		protected override string GetGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "MatrixEqn.gif");
		}

		protected override string GetQuestion1HintPath()
		{
			return Path.Combine(Path.GetTempPath(), "MatrixEqnQ1Hint.gif");
		}

		protected override string GetQuestion2HintPath()
		{
			return Path.Combine(Path.GetTempPath(), "MatrixEqnQ2Hint.gif");
		}

		protected override string GetQuestion3HintPath()
		{
			return Path.Combine(Path.GetTempPath(), "MatrixEqnQ3Hint.gif");
		}

		protected override string GetHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "MatrixEqnHint.gif");
		}

		protected override string GetMoreHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "MatrixEqnMoreHint.gif");
		}

		protected override string GetAnsFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "MatrixEqnAns.gif");
		}

		protected override string GetExpFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "MatrixEqnExp.gif");
		}
	}
}
