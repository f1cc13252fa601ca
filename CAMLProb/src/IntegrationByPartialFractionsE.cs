/*
 * Generates a random exercise that asks for the integral of (cx+d)/((x-a)(x-b)). The exercise is a
 * form derived from ECALC. Probgens draws the integers and computes the partial-fraction
 * coefficients A and B. It converts A and B to TeX fraction text with DecimalToFrac and StrToTeX,
 * then fills the inherited question, hint and answer strings. The overridden path methods name the
 * image files in the temp folder.
 */
namespace CAMLProb
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.IO;
    using SylaRex;

    public class IntegrationByPartialFractionsE : ECALC
    {
        /// <summary>
        /// Roots a and b of the denominator, and the numerator cx+d; all are set together by
        /// Probgens.
        /// </summary>
        private int a = 0;
        private int b = 0;
        private int c = 0;
        private int d = 0;
        private int r1 = 0;
        private int r2 = 0;
        /// <summary>
        /// Exact coefficients A and B; coeA and coeB hold their TeX text with a leading space.
        /// </summary>
        private double coA;
        private double coB;
        private string coeA;
        private string coeB;

        private Container components = null;

        public IntegrationByPartialFractionsE()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        protected override void Probgens()
        {
            try
            {
                // SetTime is in minutes, so a value of 3 gives a 180000 ms interval.
                int newtime = (int)SetTime.Value;
                timer1.Interval = newtime * 60000;

                Random generator = new Random();
                // Upper bounds of Next are exclusive, so a and b fall in -4..4, c in 0..5 and d in
                // 1..5; d is never zero.
                a = generator.Next(-4, 5);
                b = generator.Next(-4, 5);
                c = generator.Next(0, 6);
                d = generator.Next(1, 6);
                // Both roots are redrawn until they differ, because a-b is the divisor of A and B
                // below.
                while (a == b)
                {
                    a = generator.Next(-4, 5);
                    b = generator.Next(-4, 5);
                }

                r1 = generator.Next(0, 5);
                r2 = generator.Next(0, 5);
                // Cover-up values: A=(ca+d)/(a-b). For example, a=2, b=-1, c=1, d=3 gives A=5/3
                // and B=-2/3, and A+B=c. Since d≥1, A and B can't both be zero.
                coA = ((double)(c * a + d) / (a - b));
                coB = ((double)(c * b + d) / (b - a));
                DecimalToFrac testfrac = new DecimalToFrac();
                coeA = testfrac.DecToRat(coA);
                coeB = testfrac.DecToRat(coB);
                StrToTeX strToTeX = new StrToTeX();
                coeA = " " + strToTeX.ToTeX(coeA);
                coeB = " " + strToTeX.ToTeX(coeB);

                lblQuestion.Text = "Calculate the following integrals";
                lbl.Text = "Answer";
                // A section for negatives drops the minus sign, so a+b=1 prints "-1x" and ab=-2
                // prints "-2", giving x^2-1x-2; zero values print nothing.
                textext = @"\Huge " + @"\int {\frac{" + String.Format("{0:#x;-#x;#}{1:+#;-#;#}", c, d) 
                    + "}{x^2 " + String.Format("{0:-#x;+#x;#}{1:+#;-#;#}", a + b, a * b) + "}}\\; dx";

                htext_1 = "Applying the partial fraction expansion";
                // Each factor prints as x minus the root: a=2 gives "(x-2)" and a=-1 gives
                // "(x+1)".
                hinttext_1 = @"\frac{" + String.Format("{0:#x;-#x;#}{1:+#;-#;#}", c, d) 
                    + "}{(x" + String.Format("{0:-#;+#;#}", a) + ")(x" + String.Format("{0:-#;+#;#}", b)
                    + ")}=\\frac{A}{x" + String.Format("{0:-#;+#;#}", a) + "} + \\frac{B}{x" 
                    + String.Format("{0:-#;+#;#}", b) + "}";

                htext_2 = "Using Heaviside's theorem to find A,B";
                hinttext_2 = "A = (x" + String.Format("{0:-#;+#;#}", a)
                    + ")[\\frac{" + String.Format("{0:#x;-#x;#}{1:+#;-#;#}", c, d) + "}{(x"
                    + String.Format("{0:-#;+#;#}", a) + ")(x" + String.Format("{0:-#;+#;#}", b)
                    + ")}]_{x = " + a + "}=" + String.Format("{0:+#;-#;#0}", coeA)
                    + ",B = (x" + String.Format("{0:-#;+#;#}", b) + ")[\\frac{"
                    + String.Format("{0:#x;-#x;#}", c) + String.Format("{0:+#;-#;#}", d)
                    + "}{(x" + String.Format("{0:-#;+#;#}", a) + ")(x" + String.Format("{0:-#;+#;#}", b)
                    + ")}]_{x = " + b + "}=" + String.Format("{0:+#;-#;#0}", coeB);

                htext_3 = "The correct answer is as follows．";
                // Picks the answer layout. When B is 1 and A is nonzero, the B log is shown
                // without a coefficient. When A or B is zero, only the other term is shown.
                if (coB == 1 && coA != 0)
                {
                    // Format specifiers have no effect on string arguments. coeA and coeB
                    // therefore appear as ToTeX returned them, with a leading space, and any
                    // sign must come from that text or the literals.
                    anstext = " " + String.Format("{0:#}", coeA) + "\\log|x" + String.Format("{0:-#;+#;#}", a)
                        + "|+ \\log|x" + String.Format("{0:-#;+#;#}", b) + "| + C";
                }
                else
                {
                    if (coB == 0)
                        anstext = " " + String.Format("{0:#}", coeA) + "\\log|x" + String.Format("{0:-#;+#;#}", a) + "| + C";
                    else
                    {
                        if (coA == 0)
                            anstext = " " + String.Format("{0:+#;-#;#}", coeB) + "\\log|x" + String.Format("{0:-#;+#;#}", b) + "|+ C";
                        else
                        {
                            // A literal plus is added only for positive B; otherwise the sign has
                            // to come from coeB's text.
                            if (coB > 0)
                                anstext = " " + String.Format("{0:#}", coeA) + "\\log|x" + String.Format("{0:-#;+#;#}", a)
                                    + "|+ " + String.Format("{0:+#;-#;#}", coeB) + "\\log|x" + String.Format("{0:-#;+#;#}", b) + "|+ C";
                            else
                                anstext = " " + String.Format("{0:#}", coeA) + "\\log|x" + String.Format("{0:-#;+#;#}", a)
                                    + "|" + String.Format("{0:#}", coeB) + "\\log|x" + String.Format("{0:-#;+#;#}", b) + "|+ C";
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // A failure leaves the strings set before it unchanged and only reports the
                // message.
                MessageBox.Show(e.Message);
            }

        }

        protected override string GetGifFilePath()
        {
            // The file name is fixed, so every instance of this form uses the same path.
            return Path.Combine(Path.GetTempPath(), "IntegbyParE.gif");
        }

        protected override string GetHintGifFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "IntegbyParHintE.gif");
        }

        protected override string GetMoreHintGifFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "IntegbyParMoreHintE.gif");
        }

        protected override string GetAnsFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "IntegbyParAnsE.gif");
        }

        protected override string GetExpFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "IntegbyParExpE.gif");
        }

        /// <summary>
        /// The designer container is released only on explicit disposal, before the base class
        /// cleans up.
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
        /// BeginInit/EndInit bracket the inherited controls, and layout is suspended so the form is
        /// laid out once after its size and title are set.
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
            // IntegrationByPartialFractionsE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(935, 691);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "IntegrationByPartialFractionsE";
            this.Text = "Integration by Partial Fractions";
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
