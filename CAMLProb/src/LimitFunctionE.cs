/*
 * Generates a random limit problem with two hints and an answer. numQuad picks the approach point
 * xapp, the roots alpha and beta and a coefficient, and writes the numerator text. denQuad then
 * writes the matching denominator from those values, so it must run after numQuad. Probgens calls
 * both, builds the LaTeX limit for textext, and picks the hints and answer from xapp and alpha.
 * These cover sine or arcsine forms at 0, absolute values from the left at 2, a square-root
 * quotient at 4, and otherwise a ratio of two quadratics that share the root xapp.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using SylaRex;



namespace CAMLProb
{
	public class LimitFunctionE : ECALC
    {        
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// xapp is the point x approaches. alpha and beta are the other roots of the numerator and
        /// denominator quadratics, and a and a_2 are their leading coefficients. b and c are
        /// scratch coefficients that both builders overwrite.
        /// </summary>
        private int xapp  = 0;
        public int alpha  = 0;
        public int beta  = 0;
        private int a = 0;
        private int a_2 = 0;
        private int b = 0;
        private int c = 0;
        /// <summary>
        /// One generator is shared by every draw in numQuad, denQuad and NoZeroRondom.
        /// </summary>
        private System.Random rRam1 = new Random();
        private string numtext;
        private string dentext;
        public int ran = 0;

        public LimitFunctionE()
        {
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
            this.Name = "LimitFunctionE";
            this.Text = "Limit of Function";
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


        /// <summary>
        /// Redraws until the value is nonzero; Next(-2, 3) excludes 3, so the result is one of -2,
        /// -1, 1 or 2.
        /// </summary>
        private int NoZeroRondom()
        {
            int r;
            do
            {
                r = rRam1.Next(-2, 3);
            }
            while (r == 0);
            return r;
        }


        public void numQuad()
        {

            // Exclusive upper bounds give xapp in -4..5 and alpha in -4..4.
            xapp = rRam1.Next(-4, 6);              
            alpha = rRam1.Next(-4, 5);
            beta = NoZeroRondom();

            // Keeps beta different from alpha; beta stays nonzero because every redraw goes
            // through NoZeroRondom.
            while (alpha == beta)
            {
                beta = NoZeroRondom();
            }


            a = NoZeroRondom();
            // At 0, alpha only chooses the numerator form: 2 or more gives sin(alpha x), 1 gives
            // sin x, 0 gives arcsin x, and a negative value gives the square-root difference.
            if (xapp == 0)
            {
                if (alpha >= 2)
                {
                    numtext = "\\sin{" + alpha + "x}";
                }
                else if (alpha == 1)
                {
                    numtext = @"\sin{x}";
                }
                else if (alpha == 0)
                {
                    numtext = @"\sin^{-1}{x}";
                }
                else
                {
                    numtext = @"\sqrt{1+x} - \sqrt{1-x}";

                }
            }
            else if (xapp == 2)
            {
                if (alpha >= 0)
                {
                    numtext = "|x -" + xapp + "|";
                }
                else
                {
                    numtext = @"|\sqrt{x} -\sqrt{2}|";
                }
            }
            else if (xapp == 4)
            {
                numtext = @"x - " + xapp;
            }

            else
            {
                // Expands a(x - xapp)(x - alpha), so the numerator is zero at xapp; for example, a
                // = 2, xapp = 1, alpha = 3 gives b = -8, c = 6 and the text 2x^2-8x+6.
                b = -a * (xapp + alpha);
                c = a * xapp * alpha;

                // The three-section formats put a sign before each value and print nothing for
                // zero, so a zero b or c term drops out; a keeps its digit even when it is 1 or
                // -1.
                numtext =
                    string.Format("{0:#x^2}", a)
                    + string.Format("{0:+#x;-#x;#}", b)
                    + string.Format("{0:+#;-#;#}", c);

            }
        }

        /// <summary>
        /// Reads the xapp and beta that numQuad leaves behind; run on its own, it would use stale
        /// or zero values.
        /// </summary>
        public void denQuad()
        {
            if (xapp == 0)
            {
                if (beta == 1)
                {
                    dentext = "x";
                }
                else if (beta == -1)
                {
                    dentext = "-x";
                }
                else
                {
                    // Here beta is 2 or -2, since 1 and -1 are handled above; -2 gives -2x.
                    dentext = string.Format("{0:#x;-#x;#}", beta);
                }

            }
            else if (xapp == 2)
            {
                dentext = @"x -" + xapp;
            }
            else if (xapp == 9)
            {
                dentext = @"\sqrt{x} - 3";
            }
            else if (xapp == 4)
            {
                dentext = @"\sqrt{x} - 2";
            }
            else
            {
                // a_2 is drawn only in this branch, and the quadratic case of Probgens reads it
                // from here.
                a_2 = NoZeroRondom();

                // Expands a_2(x - xapp)(x - beta), so the denominator also vanishes at xapp; when
                // beta equals xapp that root is double.
                b = -a_2 * (xapp + beta);
                c = a_2 * xapp * beta;

                dentext =
                    string.Format("{0:#x^2}", a_2)
                    + string.Format("{0:+#x;-#x;#}", b)
                    + string.Format("{0:+#;-#;#}", c);

            }
        }


        protected override void Probgens()
        {
            try
            {
                int minutes = (int)SetTime.Value;
                timer1.Interval = (minutes * 60000);
                numQuad();
                denQuad();

                Random rd = new Random();
                ran = rd.Next(0, 2);

                lblQuestion.Text = "Find the limit";
                lbl.Text = "Answer";

                SylaRex.EvaluateExpression EE = new SylaRex.EvaluateExpression();
                if (xapp != 2)
                {
                    // Only the xapp == 2 case puts a minus after the limit point, asking for the
                    // left-hand limit that the absolute-value hints depend on.
                    this.textext = @"\Huge \lim_{x \to " + xapp + @"}\  \frac{" + numtext + "}{" + dentext + "}";
                }
                else
                {
                    this.textext = @"\Huge \lim_{x \to " + xapp + @"-}\  \frac{" + numtext + "}{" + dentext + "}";
                }


                if (xapp == 0)
                {
                    if (alpha >= 1)
                    {
                        htext_1 = "Finding the limit of trig function, the following limit is essential";
                        hinttext_1 = @"\lim_{x \to 0}\frac{\sin{x}}{x} = 1";

                        htext_2 = "Divide the sine function by the argument to use the above limit.";

                        hinttext_2 = @"\lim_{x \to 0}\frac{\sin{" + alpha + "x}}{" + alpha + "x} = 1";

                        // The fraction alpha/beta is replaced by the result of EvaluateExp; for
                        // example, alpha 3 and beta -2 is the limit of sin 3x over -2x.
                        this.anstext = @"\frac{" + alpha + "}{" + beta + "}";

                        this.anstext = EE.EvaluateExp(this.anstext).ToString();
                    }
                    else if (alpha == 0)
                    {
                        htext_1 = "Set y = arcsin x ";
                        hinttext_1 = @"y = \sin^{-1}{x} \Rightarrow x = \sin{y}";

                        htext_2 = "Rewriting the equation";
                        hinttext_2 = @"\lim_{y \to 0}\frac{y}{" + beta + @"\sin{y}}";

                        // y over beta sin y tends to 1/beta, which is kept as an unevaluated LaTeX
                        // fraction.
                        this.anstext = @"\frac{1}{" + beta + "}";
                    }
                    else
                    {
                        htext_1 = "Using rationalization";
                        hinttext_1 = @"\frac{1+x - (1-x)}{" + beta + "x(\\sqrt{1+x}+\\sqrt{1-x})}";

                        htext_2 = "Rewriting the equation";
                        hinttext_2 = @"\frac{1+x - (1-x)}{" + beta + "x} = \\frac{2x}{" + beta + "x(\\sqrt{1+x}+\\sqrt{1-x})}";

                        this.anstext = @"\frac{1}{" + beta + "}";
                    }
                }
                else if (xapp == 2)
                {
                    if (alpha >= 0)
                    {
                        htext_1 = "When x approaches 2 from the left, the inside of the absolute value becomes negative";
                        hinttext_1 = "|x-2| = -(x-2)";

                        htext_2 = "x is not equal to 2. ";
                        hinttext_2 = @"\frac{-(x-2)}{x-2} = -1";

                        this.anstext = @"-1";
                    }
                    else
                    {
                        htext_1 = "When x approaches 2 from the left, the inside of the absolute value becomes negative. ";
                        hinttext_1 = @"|\sqrt{x}-\sqrt{2}| = -(\sqrt{x}-\sqrt{2})";

                        htext_2 = "Indeterminate of the form 0/0. Rationalize the numerator";
                        hinttext_2 = @"-\frac{(\sqrt{x}-\sqrt{2})}{x-2} = -\frac{x-2}{(\sqrt{x} + \sqrt{2})(x-2)}";

                        this.anstext = @"-\frac{1}{2\sqrt{2}}";
                    }
                }
                else if (xapp == 4)
                {
                    htext_1 = "As x approaches 4, we get 0/0. So, rationalize the denominator";
                    hinttext_1 = @"\frac{x-4}{\sqrt{x}-2} = \frac{(x-4)(\sqrt{x}+2)}{x-4}";

                    htext_2 = "Simplifying the equation";
                    hinttext_2 = @"\frac{(x-4)(\sqrt{x}+2)}{x-4} = \sqrt{x} + 2";

                    this.anstext = @"4";

                }
                else
                {
                    // When beta equals xapp, the denominator has a double root but the numerator
                    // only a single one. After one factor cancels, the denominator still tends to
                    // zero while the numerator does not, so the answer is DNE.
                    if (xapp - alpha != 0 && xapp - beta == 0)
                    {
                        htext_1 = "Check the limit of the numerator and the denominator";
                        hinttext_1 = "\\lim_{x \\to" + xapp + "}" + numtext + "= " + "0" + ", \\lim_{x \\to" + xapp + "}" + dentext + "= " + "0";

                        htext_2 = "Factoring the numerator";
                        hinttext_2 = "\\lim_{x \\to" + xapp + "}" + @"\frac{" + a * (xapp - alpha) + "}{" + a_2 * (xapp - beta) + "}";

                        anstext = @"DNE";
                    }

                    else
                    {
                        htext_1 = "Chacke the limit of the numerator and the denominator";
                        hinttext_1 = "\\lim_{x \\to" + xapp + "}" + numtext + "= " + "0" + ", \\lim_{x \\to" + xapp + "}" + dentext + "= " + "0";

                        htext_2 = "Factoring the numerator";
                        hinttext_2 = @"\lim_{x \to" + xapp + "}" + @"\frac{f(x)}{g(x)} = (\frac{0}{0}) \Rightarrow \lim_{x \to" +
                                                          xapp + @"}\frac{(x-" + xapp + ")" + "f_{1}(x)}" + @"{(x-" + xapp +
                                                          ")" + "g_{1}(x)}";

                        // After (x - xapp) cancels, the limit is a(xapp - alpha) over a_2(xapp -
                        // beta). For example, a = 2, xapp = 1, alpha = 3, a_2 = 1, beta = -1 gives
                        // -4 over 2, which evaluates to -2. When alpha equals xapp, the numerator
                        // is 0.
                        this.anstext = @"\frac{" + a * (xapp - alpha) + "}{" + a_2 * (xapp - beta) + "}";

                        this.anstext = EE.EvaluateExp(this.anstext).ToString();
                    }
                }
            }
            catch (Exception Exc)
            {
                MessageBox.Show(Exc.Message);
            }
        }

        /// <summary>
        /// Each image role is written to its own fixed file name in the temp folder.
        /// </summary>
        protected override string GetGifFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "LimitFctE.gif");
        }

        protected override string GetHintGifFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "LimitFctHintE.gif");
        }

        protected override string GetMoreHintGifFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "LimitFctMoreHintE.gif");
        }

        protected override string GetAnsFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "LimitFctAnsE.gif");
        }

        protected override string GetExpFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "LimitFctExpE.gif");
        }
    }
}
