/*
 * Generates an exercise asking for the inverse of a random 2x2 or 3x3 integer matrix. Probgens
 * builds the matrix and fills the question, hint and answer fields, with each answer cell written
 * as an exact fraction by Frac. Each Get*Path method returns a fixed file name in the temp folder,
 * and InitializeComponent sets the form's size and title.
 */
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using SylaRex;

namespace CAMLProb
{
	/// <summary>
	/// Inverse-matrix form: the inverse of a generated 2x2 or 3x3 matrix, in exact fractions.
	/// </summary>
	public class InverseMatrixE : ECALC
    {        
	
        private System.ComponentModel.IContainer components = null;

        public InverseMatrixE()
        {
              InitializeComponent();
        }

        /// <summary>
        /// Builds a 2x2 or 3x3 matrix with a nonzero determinant and asks for its inverse, the
        /// transposed cofactor matrix divided by the determinant.
        /// </summary>
        protected override void Probgens()
        {
            try
            {
                // SetTime holds minutes and the timer needs milliseconds, so 5 minutes becomes
                // 300000.
                timer1.Interval = (int)SetTime.Value * 60000;
                int n = new System.Random().Next(2, 4);
                GenerateProblems gp = new GenerateProblems();
                SylaRex.SylaRex sr = new SylaRex.SylaRex();
                string mat;
                int det;
                // A new matrix is drawn until the determinant is nonzero, because every answer
                // entry is divided by it.
                do
                {
                    mat = gp.generateMatrix(n, n);
                    det = sr.determinant(mat);
                } while (det == 0);
                int[,] cof = MatrixText.Parse(sr.cofactor(mat));

                lblQuestion.Text = "Find the inverse of the following matrix";
                textext = "A=(" + mat + ")";
                htext_1 = "The inverse is the transpose of the cofactor matrix divided by |A|";
                // The index order is swapped to (j+1)(i+1), so the cell at row i, column j names
                // Delta_ji, which is the transposed cofactor.
                hinttext_1 = "A^{-1}=\\frac{1}{|A|}(" + MatrixText.Build(n, n, (i, j) => "\\Delta_{" + (j + 1) + (i + 1) + "}") + ")";
                htext_2 = "The determinant and the transposed cofactor matrix are";
                hinttext_2 = "|A|=" + det + ",\\ (" + MatrixText.Build(n, n, (i, j) => cof[j, i].ToString()) + ")";
                // Each cell is cof[j,i] divided by det, in lowest terms. For example, a cofactor
                // of 2 with det -4 is shown as -1/2.
                anstext = "(" + MatrixText.Build(n, n, (i, j) => Frac(cof[j, i], det)) + ")";
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// p/q in lowest terms: "2", "\frac{1}{2}" or "-\frac{1}{2}".
        /// </summary>
        private static string Frac(int p, int q)
        {
            // Traced for Frac(2,-4): g = Gcd(2,4) = 2, the sign moves up to give -2/4, and
            // dividing gives -1/2. For Frac(6,3): g = 3, so q becomes 1 and the result is "2".
            int g = Gcd(System.Math.Abs(p), System.Math.Abs(q));
            // The sign is moved to the numerator, so the denominator is always positive and a
            // single leading minus can be printed.
            if (q < 0) { p = -p; q = -q; }
            p /= g; q /= g;
            if (q == 1) return p.ToString();
            return (p < 0 ? "-" : "") + "\\frac{" + System.Math.Abs(p) + "}{" + q + "}";
        }

        private static int Gcd(int a, int b)
        {
            // This is Euclid's algorithm. Gcd(0,5) returns 5, so a zero numerator reduces to 0/1
            // and prints as "0".
            return b == 0 ? a : Gcd(b, a % b);
        }

        /// <summary>
        /// Each image file name is unique to this form, which keeps its pictures from clashing with
        /// those of the other exercise forms in the temp folder.
        /// </summary>
        protected override string GetGifFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "InverseMatrixE.gif");
        }

        protected override string GetHintGifFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "InverseMatrixHintE.gif");
        }

        protected override string GetMoreHintGifFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "InverseMatrixnMoreHintE.gif");
        }

        protected override string GetAnsFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "InverseMatrixAnsE.gif");
        }

        protected override string GetExpFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "InverseMatrixExpE.gif");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form's size, name and title are set between BeginInit/EndInit on the inherited
        /// controls and inside SuspendLayout/ResumeLayout, so layout runs once with the final
        /// values.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.Name = "InverseMatrixE";
            this.Text = "Inverse Matrix";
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
