/*
 * Gives the English version of the linear-system exercise by deriving from the Japanese form and
 * replacing its texts and image paths. The base constructor runs first, so the base layout is
 * applied before this class's InitializeComponent sets the English title and font scaling.
 * Probgens repeats the base flow with English strings: a random matrix, equation text, echelon and
 * reduced forms, and a rank counted from the echelon string. The file names end in "E" so English
 * renders do not overwrite the Japanese ones in the temp folder.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SylaRex;
using System.IO;

namespace CAMLProb
{
	public partial class MatrixEqnE : MatrixEqn
	{
		/// <summary>
		/// These fields are separate from the same-named private fields in MatrixEqn.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		double[,] x = new double[6, 6];
		int[,] y = new int[6, 6];
		string[] xrow = new string[10];
		string xmat = null;

		public MatrixEqnE()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}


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
			// MatrixEqnE
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(931, 730);
			this.Name = "MatrixEqnE";
			this.Text = "System of Equations";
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

		/// <summary>
		/// Replaces the base Probgens entirely and never calls base.Probgens, so a change to
		/// problem generation must be made in both classes.
		/// </summary>
		protected override void Probgens()
		{
			try
			{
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
				// The upper bound is exclusive, so this gives 2 or 3 rows.
				rows = r.Next(2, 4);
				// The upper bound is also exclusive here, giving 4 or 5 columns.
				cols = r.Next(4, 6);
				GenerateProblems p = new GenerateProblems();
				mat = p.generateMatrix(rows, cols);
				SylaRex.SylaRex g = new SylaRex.SylaRex();
				matex = g.generateMatEqn(mat);
				echelon = g.gaussianElimination(mat);
				reducedEchelon = g.gaussjordanElimination(mat);
				// The rank is read from the echelon form, not from the reduced form shown in the
				// third deeper hint.
				rank = countRank(echelon);

				lblQuestion.Text = "Answer the following questions about the system of equations.";
				
				textext = "\\begin{array}{l}" + matex + "\\end{array}";



				//[問1] 拡大係数作成
				lblQuestion1.Text = "Find the augmented matrix the system";
				hinttext_1 = "Augmented matrix consists of the matrix of coefficients and the constants";
				dhinttext_1 = "(" + mat + ")";
				anstext1 = "(" + mat + ")";



				//[問2] 簡約化
				lblQuestion2.Text = "Reduce the augmented matrix to echelon form";
				hinttext_2 = "Make the nonzero entry in the first column to 1. Then make all entries under this are 0";
				dhinttext_2 = "(" +echelon+ ")";
				anstext2 = "(" +reducedEchelon + ")";


				// [Q3 行列の階数]
				lblQuestion3.Text = "Find the rank．";
				hinttext_3 = "Count the number of the leading one";
				dhinttext_3 = "("+ reducedEchelon + ")";    
				anstext3 = string.Format("{0:#}", rank);

			}
			catch(System.Exception e) 
			{		
				MessageBox.Show(e.Message );
			}	
		}

		/// <summary>
		/// Counts the same way as the base class. It splits rows on '@' and stops at the first row
		/// lacking "1&amp;". It drops '&amp;', skips leading '0' characters and counts the row if a
		/// '1' follows. For "0&amp;0&amp;1&amp;5@0&amp;0&amp;0&amp;0", the first row becomes "0015"
		/// and counts; the second has no "1&amp;", so the result is 1.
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
			return Path.Combine(Path.GetTempPath(), "MatrixEqnE.gif");
		}

		protected override string GetQuestion1HintPath()
		{
			return Path.Combine(Path.GetTempPath(), "MatrixEqnQ1HintE.gif");
		}

		protected override string GetQuestion2HintPath()
		{
			return Path.Combine(Path.GetTempPath(), "MatrixEqnQ2HintE.gif");
		}

		protected override string GetQuestion3HintPath()
		{
			return Path.Combine(Path.GetTempPath(), "MatrixEqnQ3HintE.gif");
		}

		protected override string GetHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "MatrixEqnHintE.gif");
		}

		protected override string GetMoreHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "MatrixEqnMoreHintE.gif");
		}

		protected override string GetAnsFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "MatrixEqnAnsE.gif");
		}

		protected override string GetExpFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "MatrixEqnExpE.gif");
		}
	}
}
