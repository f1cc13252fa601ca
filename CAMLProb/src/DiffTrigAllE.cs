/*
 * Builds a random differentiation problem f(x) = g(ax) + h(bx), taking g and h by index from the
 * GenerateProblems lists and their derivatives from the matching derivative lists. Probgens sets
 * the timer, draws the coefficients and indices into fields, then writes the question, two hints
 * and the answer as TeX-like strings into inherited fields. The path overrides name the image
 * files under the temp folder.
 */
namespace CAMLProb
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.IO;
    using System.Collections;
    using SylaRex;

    /// <summary>
    /// Screen asking for the derivative of a sum of two trigonometric terms, with sum-rule and
    /// chain-rule hints.
    /// </summary>
    public class DiffTrigAllE : ECALC
    {
        /// <summary>
        /// Designer component container; nothing shown assigns it, so Dispose skips it while it
        /// stays null.
        /// </summary>
        private Container components = null;
        /// <summary>
        /// Coefficients of x in the first and second terms, each 1, 2 or 3 after Probgens runs.
        /// </summary>
        private int a = 0;
        private int b = 0;
        /// <summary>
        /// Indices of the two chosen functions in the lists; r1 ends up below r2.
        /// </summary>
        private int r1 = 0;
        private int r2 = 0;
        /// <summary>
        /// Only runs the designer setup; the problem text is built later by Probgens.
        /// </summary>
        public DiffTrigAllE()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Returns a nonzero integer from -3 to 3.
        /// </summary>
        private int NoZero()
        {
            // Next(-3, 4) excludes 4, and the loop retries on 0, so the result is one of the six
            // values -3 to -1 and 1 to 3.
            Random generator = new Random();
            int retvalue = generator.Next(-3, 4);
            while (retvalue == 0)
            {
                retvalue = generator.Next(-3, 4);
            }

            return retvalue;
        }

        /// <summary>
        /// Sets the timer first, then the coefficients and indices, then the text. Any exception,
        /// such as an index past the end of a list, is shown in a message box, and strings set
        /// before it keep their new values.
        /// </summary>
        protected override void Probgens()
        {
            try
            {
                int newtime = (int)SetTime.Value;
                // SetTime is in minutes and Interval in milliseconds.
                timer1.Interval = newtime * 60000;

                htext_1 = "Recall the derivative of a sum is the sum of the derivatives";
                htext_2 = "Recall the chain rule";
                htext_3 = "The correct answer is as follows";

                Random generator = new Random();
                // Next(1, 4) excludes 4, so a and b are 1, 2 or 3; both equal to 1 selects the
                // plain-x branch below.
                a = generator.Next(1, 4);
                b = generator.Next(1, 4);
                int c = NoZero();
                int d = generator.Next(1, 4);
                // r1 picks entries 1 to 4 and r2 entries 5 to 7, so each list needs at least eight
                // entries and the two terms always come from different parts of it.
                r1 = generator.Next(1, 5);
                r2 = generator.Next(5, 8);
                while (r1 == r2)
                    r2 = generator.Next(5, 8);
                if (r1 > r2)
                {
                    int t;
                    t = r1;
                    r1 = r2;
                    r2 = t;
                }

                // GenFunc and DGenFunc give terms that are followed by an argument in braces, and
                // GenFunc1 and DGenFunc1 give plain-x forms; r1 and r2 index all four the same
                // way.
                GenerateProblems gp = new GenerateProblems();
                System.Collections.ArrayList str = gp.GenFunc();
                System.Collections.ArrayList ansstr = gp.DGenFunc();

                System.Collections.ArrayList str1 = gp.GenFunc1();
                System.Collections.ArrayList ansstr1 = gp.DGenFunc1();

                lblQuestion.Text = "Find the derivative of the following functions";
                lbl.Text = "f' =";
                // With both coefficients 1, the plain-x lists from GenFunc1 and DGenFunc1 are
                // used, so no chain-rule factor is written.
                if (a == 1 && b == 1)
                {
                    textext = "\\Huge " + "f(x) = " + str1[r1] + "+" + str1[r2];
                    hinttext_1 = "(" + str1[r1] + ")'+(" + str1[r2] + ")'";
                    hinttext_2 = "(" + ansstr1[r1] + ")+(" + str1[r2] + ")'";
                    anstext = "(" + ansstr1[r1] + ")+(" + ansstr1[r2] + ")";
                }
                else
                {

                    // Each term is its list entry followed by its argument in braces, so a=2, b=3
                    // gives f(x) = str[r1]{2x}+str[r2]{3x}.
                    textext = "\\Huge " + "f(x) = " + str[r1] + "{" + String.Format("{0:#x}", a) + "}+" + str[r2] + "{" + String.Format("{0:#x}", b) + "}";
                    hinttext_1 = "(" + str[r1] + "{" + String.Format("{0:#x}", a) + "})'+(" + str[r2] + "{" + String.Format("{0:#x}", b) + "})'";
                    // Entries 5 and 6 get a trailing tan or cot of the same argument. Because b is
                    // 1 to 3, "{0:+#;-#}" always prints "+b", and that plus is the only join
                    // between the two terms in anstext; b=2 gives "+2(...{2x})".
                    if (r2 == 5)
                        ansstr[r2] = String.Format("{0:+#;-#}", b) + "(" + ansstr[r2] + "{" + String.Format("{0:#x}", b) + "})tan{" + String.Format("{0:#x}", b) + "}";
                    else if (r2 == 6)
                        ansstr[r2] = String.Format("{0:+#;-#}", b) + "(" + ansstr[r2] + "{" + String.Format("{0:#x}", b) + "})cot{" + String.Format("{0:#x}", b) + "}";
                    else
                        ansstr[r2] = String.Format("{0:+#;-#}", b) + "(" + ansstr[r2] + "{" + String.Format("{0:#x}", b) + "})";
                    // The first term is already differentiated, with its chain-rule factor a in
                    // front, while the second term is still left as a derivative to take.
                    hinttext_2 = a + "(" + ansstr[r1] + "{" + String.Format("{0:#x}", a) + "})+(" + str[r2] + "(" + String.Format("{0:#x}", b) + "))'";
                    // This reads ansstr[r2] as rewritten above, so it must stay after that
                    // rewrite.
                    anstext = a + "(" + ansstr[r1] + "{" + String.Format("{0:#x}", a) + "})" + ansstr[r2];
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Each path override returns a fixed file name in the user's temp folder, with a separate
        /// name for each image kind.
        /// </summary>
        protected override string GetGifFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "DiffTrigAllE.gif");
        }

        protected override string GetHintGifFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "DiffTrigAllHintE.gif");
        }

        protected override string GetMoreHintGifFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "DiffTrigAllMoreHintE.gif");
        }

        protected override string GetAnsFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "DiffTrigAllAnsE.gif");
        }

        protected override string GetExpFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "DiffTrigAllExpE.gif");
        }

        /// <summary>
        /// Disposes the container only on an explicit Dispose and not from a finalizer, then lets
        /// the base form release its own resources.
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
        /// Each inherited control enters initialization with BeginInit before the form's size, name
        /// and title are set and leaves it with EndInit afterward, all between SuspendLayout and
        /// ResumeLayout.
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
            // DiffTrigAllE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(935, 691);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "DiffTrigAllE";
            this.Text = "Differentiating All Trig Functions";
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
