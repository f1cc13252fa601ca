using System.Drawing;
using System.Windows.Forms;
using System.IO;
using SylaRex;

namespace CAMLProb
{
	/// <summary>
	/// Inverse-matrix form. Its problem generation is not overridden here, so this class only sets
	/// up the window and chooses the temp image file names.
	/// </summary>
	public class InverseMatrixE : ECALC
    {        
    	private int[,] x = new int[100,100];
        private int[,] y = new int[100,100];
	
        private System.ComponentModel.IContainer components = null;

        public InverseMatrixE()
        {
              InitializeComponent();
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
