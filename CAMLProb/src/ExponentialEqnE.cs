/*
 * Sets up a screen for solving an exponential equation. Probgens draws a base and integer
 * parameters, writes the equation, two hint strings and the root as TeX-like text into inherited
 * fields, and computes the root as num/den before turning it into a fraction string. One Random
 * instance supplies every draw, and the third case redraws until its parameters give a single
 * root.
 */
namespace CAMLProb
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using SylaRex;

    /// <summary>
    /// Exponential equation screen. It does not override the image paths, so ECALC's versions
    /// apply.
    /// </summary>
    public class ExponentialEqnE : ECALC
    {
        /// <summary>
        /// Designer component container; nothing shown assigns it, so Dispose skips it while it
        /// stays null.
        /// </summary>
        private Container components = null;

        public ExponentialEqnE()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the container only on an explicit Dispose, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Same designer pattern as the other screens: controls are wrapped in BeginInit and
        /// EndInit around the form's size, name and title.
        /// </summary>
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

        /// <summary>
        /// Makes an equation whose sides are powers of one base c (2 or 3): r = 0 gives
        /// c^{px+q} = c^k, r = 1 gives (1/c)^{px+q} = c^k, r = 2 gives (c^m)^{x+q} = (c^n)^{x+s}.
        /// </summary>
        protected override void Probgens()
        {
            try
            {
                int timeask = (int)SetTime.Value;
                // Minutes from SetTime become milliseconds, so 2 gives 120000.
                timer1.Interval = timeask * 60000;

                Random r1 = new Random();
                // Next excludes its upper bound, so r is 0 to 2, c is 2 or 3, p is 1 to 3, q is -3
                // to 3 and k is 1 to 4.
                int r = r1.Next(0, 3);
                int c = r1.Next(2, 4);
                int p = r1.Next(1, 4);
                int q = r1.Next(-3, 4);
                int k = r1.Next(1, 5);
                // The zero section of "{0:+#;-#;#}" prints nothing, so q = 0 leaves only the x
                // term; p = 2, q = -2 gives "2x-2".
                string expo = (p == 1 ? "x" : p + "x") + string.Format("{0:+#;-#;#}", q);
                int num, den;

                lblQuestion.Text = "Solve the following exponential equation";
                lbl.Text = "x =";
                htext_1 = "Write both sides as powers of the same base";
                htext_2 = "Compare the exponents";
                htext_3 = "The answer is as follows";

                if (r == 0)
                {
                    // The right side is c^k as a number, so c = 2, k = 3 gives 2^{2x-2}=8.
                    textext = "\\Huge " + c + "^{" + expo + "}=" + Math.Pow(c, k);
                    hinttext_1 = c + "^{" + expo + "}=" + c + "^{" + k + "}";
                    hinttext_2 = expo + "=" + k;
                    // px+q = k gives x = (k-q)/p, which is (3+2)/2 = 2.5 in the example; p is at
                    // least 1, so den is never zero.
                    num = k - q;
                    den = p;
                }
                else if (r == 1)
                {
                    textext = "\\Huge (\\frac{1}{" + c + "})^{" + expo + "}=" + Math.Pow(c, k);
                    hinttext_1 = c + "^{-(" + expo + ")}=" + c + "^{" + k + "}";
                    hinttext_2 = "-(" + expo + ")=" + k;
                    // Because (1/c)^{px+q} = c^{-(px+q)}, solving -(px+q) = k gives x = (-k-q)/p.
                    num = -k - q;
                    den = p;
                }
                else
                {
                    // The exponents m and n of the two bases differ, so the equation m(x+q) = n(x+s)
                    // has exactly one root.
                    int m = r1.Next(1, 4);
                    int n = r1.Next(1, 4);
                    while (n == m)
                    {
                        n = r1.Next(1, 4);
                    }
                    int s = r1.Next(-3, 4);
                    // q and s are redrawn as a pair until neither is zero, so both exponents show
                    // a constant.
                    while (q == 0 || s == 0)
                    {
                        q = r1.Next(-3, 4);
                        s = r1.Next(-3, 4);
                    }
                    string e1 = "x" + string.Format("{0:+#;-#;#}", q);
                    string e2 = "x" + string.Format("{0:+#;-#;#}", s);
                    // The bases are c^m and c^n, so c = 2, m = 1, n = 3, q = 1, s = -1 gives
                    // 2^{x+1}=8^{x-1}.
                    textext = "\\Huge " + Math.Pow(c, m) + "^{" + e1 + "}=" + Math.Pow(c, n) + "^{" + e2 + "}";
                    // A power of 1 is written without its factor, giving (x+1) and 3(x-1) in that
                    // example.
                    string m1 = (m == 1 ? "" : m.ToString()) + "(" + e1 + ")";
                    string n1 = (n == 1 ? "" : n.ToString()) + "(" + e2 + ")";
                    hinttext_1 = c + "^{" + m1 + "}=" + c + "^{" + n1 + "}";
                    hinttext_2 = m1 + "=" + n1;
                    // m(x+q) = n(x+s) rearranges to (m-n)x = ns-mq, so the example gives -4/-2 =
                    // 2.
                    num = n * s - m * q;
                    den = m - n;
                }

                // DecToRat writes the root as an integer or a reduced fraction, e.g. "-\frac{1}{2}".
                anstext = new DecimalToFrac().DecToRat((double)num / den);
            }
            catch (Exception ex)
            {
                // The exception is only reported, and strings already set for this problem keep
                // their new values.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
