/*
 * Builds one characteristic-equation problem for a random 2x2 or 3x3 matrix. Probgens gets the
 * matrix text, its characteristic polynomial, the A - xE text and an integer from SylaRex. It
 * writes them into the inherited question label, two hint caption/formula pairs, textext and
 * anstext. The Get...FilePath overrides name the GIF files for each role in the user's temp
 * folder.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using SylaRex;

namespace CAMLProb
{
	public class EigenValueE : ECALC
	{
	    private System.ComponentModel.IContainer components = null;

	    public EigenValueE()
	    {
	        InitializeComponent();
	    }

        /// <summary>
        /// Every step runs inside one try block, so a throw from any SylaRex call is shown in a
        /// message box, and fields already set before the throw keep their new values.
        /// </summary>
        protected override void Probgens() {
            try {
                int minutes = (int)SetTime.Value;
                // Converts the chosen minutes to timer milliseconds; for example, 3 minutes gives
                // 180000.
                timer1.Interval = (minutes * 60000);

                Random rd = new Random();
                // The upper bound is exclusive, so dim is 2 or 3, and the else branch below
                // handles only the 3x3 case.
                int dim = rd.Next(2,4);
	
                SylaRex.GenerateProblems GPC = new SylaRex.GenerateProblems();
	
                string fx = GPC.generateMatrix(dim,dim);

                SylaRex.SylaRex par = new SylaRex.SylaRex();
                string cpoly = par.charPoly(fx);
                string fxx = par.charEqn(fx);
                // Only the 2x2 hint shows this integer, labelled ad - bc; the 3x3 branch shows the
                // charEqn text instead.
                int det = par.determinant(fx);

                lblQuestion.Text = "Find the characteristic equation of the following matrix";
	
			    if(dim == 2){
				    htext_1 = "For 2x2 matrix, the characteristic equation can be obtained by the following formula．";
				    hinttext_1 = @"A = \begin{pmatrix}a&b@c&d\end{matrix},|A - xE| = x^2 - (a+d)x + ad - bc";
	
				    htext_2 = "Calculate ad - bc, we obtain";
				    hinttext_2 = @"ad-bc ="+det.ToString();
	
				    // Both branches wrap the matrix text in parentheses for display and use the
				    // same charPoly result as the answer.
				    this.textext = @"("+fx+")";
				    this.anstext = cpoly;		
			    }
			    else{
				    htext_1 = "For 3x3 matrix A, the characteristic equation can be obtained by calculating．";
				    hinttext_1 = @"|A - xE| ";
	
				    htext_2 = "Here，|A - xE| is the determinant of A-xE．";
				    hinttext_2 = @"A - xE ="+fxx;
	
				    this.textext = @"("+fx+")";
				    this.anstext = cpoly;		
			    }
	
            } catch (Exception Exc) {
                MessageBox.Show(Exc.Message);
            }

	
	
        }

        /// <summary>
        /// Each image role gets its own fixed file name in the temp folder.
        /// </summary>
        protected override string GetGifFilePath() {
            return Path.Combine(Path.GetTempPath(),"EigenValueE.gif");
        }

        protected override string GetHintGifFilePath()
        {
            return Path.Combine(Path.GetTempPath(),"EigenValueHintE.gif");
        }

        protected override string GetMoreHintGifFilePath() {
            return Path.Combine(Path.GetTempPath(),"EigenValueMoreHintE.gif");
        }

        protected override string GetAnsFilePath() {
            return Path.Combine(Path.GetTempPath(), "EigenValueAnsE.gif");
        }

        protected override string GetExpFilePath(){
            return Path.Combine(Path.GetTempPath(), "EigenValueExpE.gif");
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent() {
            ((System.ComponentModel.ISupportInitialize)(this.picDrawGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoreHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnswer)).BeginInit();
            this.SetTime.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProblemDisplay)).BeginInit();
            this.QuestionNumber.BeginInit();
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(935, 691);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "EigenValueE";
            this.Text = "Eigen Value";
            ((System.ComponentModel.ISupportInitialize)(this.picDrawGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoreHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnswer)).EndInit();
            this.SetTime.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProblemDisplay)).EndInit();
            this.QuestionNumber.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
