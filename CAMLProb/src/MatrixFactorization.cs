/*
 * Builds a matrix row-reduction exercise with three sub-questions and supplies fixed
 * temp-directory image paths for the inherited display code. Probgens draws a random size and gets
 * a matrix string from GenerateProblems. It passes that same string to three SylaRex routines: one
 * for the first-column step, one for the echelon form and one for the reduced echelon form. Each
 * result fills both the detailed hint and the answer of its sub-question.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SylaRex;
using System.IO;

namespace CAMLProb
{
	public partial class MatrixFactorization : CALC
	{
		double[,] x = new double[6,6];
		string[,] xst = new string[6,6];
		int[,] y = new int [6,6];
		string[] xrow = new string[10];
		/// <summary>
		/// Set from selectCmat on each new matrix and overwritten by every Probgens call.
		/// </summary>
		string xmat=null;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public MatrixFactorization()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void Probgens()
		{
			try
			{
				int setTime = (int)this.SetTime.Value;
				// SetTime is in minutes and the timer interval is in milliseconds, so 3 becomes
				// 180000.
				timer1.Interval = setTime*60000;
				
				
				System.Random rr = new System.Random();
				// Random.Next excludes its upper bound, so trow is 2 or 3 and tcol is 4 or 5.
				int trow = rr.Next(2,4);
				int tcol = rr.Next(4,6);
				GenerateProblems gp = new GenerateProblems();
				string mat = gp.generateMatrix(trow, tcol);
				xmat = selectCmat(mat);
				SylaRex.SylaRex yp = new SylaRex.SylaRex();
				// Each of the three calls receives the original mat string, not the output of the
				// previous step.
				string echelon = yp.gaussianElimination(mat);
				string reducedEchelon = yp.gaussjordanElimination(mat);
				string firstColumnStep = yp.gaussianOnce(mat);

				lblQuestion.Text = "次の行列を簡約化せよ.";
				// The parentheses turn each matrix string into a bracketed matrix for display.
				this.textext =  "(" + mat + ")";
				lblQuestion1.Text = "行基本変形を行って，１列目を１と０だけ用いて表せ．";
				hinttext_1 = "主成分が0でないところを探し，主成分を1にする行基本変形を行うと，";
				dhinttext_1 = "(" + firstColumnStep + ")";
				// The answer strings equal the detailed hints, so a sub-question's expected answer
				// is exactly the step the hint shows.
				anstext1 = "("+firstColumnStep+")";
				lblQuestion2.Text = "Gaussの消去法を用いて，主成分の下を0にせよ．";
				hinttext_2 = "主成分を1にし，その下の成分を0にすると，次のようになる";
				dhinttext_2 = "("+echelon+")";
				anstext2 = "("+echelon+")";
				lblQuestion3.Text = "Jordanの消去法を用いて，主成分の上を0にせよ．";
				hinttext_3 = "下から上に向けて主成分の上を0にする．";
				dhinttext_3 = "("+reducedEchelon+")";
				anstext3 = "("+reducedEchelon+")";
			}		
			catch(Exception ex)
			{
				// If any step throws, Probgens shows the message and returns, and fields set
				// before the failure keep their new values.
				MessageBox.Show(ex.Message);
			}
		}
		protected override string GetGifFilePath()
		{
			// Each getter returns a fixed file name under the temp directory, so successive
			// problems from this form reuse the same paths.
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "MatrixFactorization.gif");
		}
		protected override string GetQuestion1HintPath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "MatrixFactorizationQ1Hint.gif");
		}
		protected override string GetQuestion2HintPath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "MatrixFactorizationQ2Hint.gif");
		}
		protected override string GetQuestion3HintPath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "MatrixFactorizationQ3Hint.gif");
		}
		protected override string GetHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"MatrixFactorizationHint.gif");
		}
		protected override string GetMoreHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"MatrixFactorizationMoreHint.gif");
		}
		protected override string GetAnsFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"MatrixFactorizationAns.gif");
		}
		protected override string GetExpFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"MatrixFactorizationExp.gif");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only designer-created components are disposed here; the base class handles the rest.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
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
			((System.ComponentModel.ISupportInitialize)(this.picDrawGraph)).BeginInit();
			this.SuspendLayout();
			// 
			// picGraph
			// 
			this.picGraph.Size = new System.Drawing.Size(562, 83);
			// 
			// lblRightAnswer
			// 
			this.lblRightAnswer.Location = new System.Drawing.Point(-1, 501);
			// 
			// picAnswer
			// 
			this.picAnswer.Location = new System.Drawing.Point(-2, 678);
			this.picAnswer.Size = new System.Drawing.Size(562, 88);
			// 
			// lblHint
			// 
			this.lblHint.Location = new System.Drawing.Point(0, 525);
			// 
			// picHint
			// 
			this.picHint.Location = new System.Drawing.Point(-1, 545);
			// 
			// picMoreHint
			// 
			this.picMoreHint.Location = new System.Drawing.Point(-2, 611);
			// 
			// lblMoreHint
			// 
			this.lblMoreHint.Location = new System.Drawing.Point(-1, 590);
			// 
			// lblAnswer
			// 
			this.lblAnswer.Location = new System.Drawing.Point(-1, 656);
			// 
			// MatrixFactorization
			// 
			this.ClientSize = new System.Drawing.Size(931, 746);
			this.Name = "MatrixFactorization";
			this.Text = "行列の簡約化";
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
		#endregion
	}
}
