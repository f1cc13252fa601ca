namespace CAMLProb
{
    using System.Windows.Forms;
    using System.ComponentModel;

    /// <summary>
    /// Exponential equation screen. It overrides neither Probgens nor the image paths, so ECALC's
    /// versions apply.
    /// </summary>
    public class ExponentialEqnE : ECALC
    {
        private Container components = null;

        public ExponentialEqnE()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.picDrawGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoreHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnswer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProblemDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // ExponentialEqnE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(935, 691);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "ExponentialEqnE";
            this.Text = "Solving Exponential Equation";
            ((System.ComponentModel.ISupportInitialize)(this.picDrawGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoreHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnswer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProblemDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
