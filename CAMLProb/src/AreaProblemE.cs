/*
 * Builds random "area between two curves" exercises for an ECALC form. Probgens draws integer
 * coefficients into the fields and builds f and g so that they cross exactly at x = c and x = d.
 * It then writes the question, the hint steps and the answer into inherited TeX text fields. The
 * r1 field picks the problem type: two parabolas, or a parabola and a line. The Get*FilePath
 * overrides give each image a fixed file name in the temp folder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XmlToTeX;
using System.IO;

namespace CAMLProb
{
	/// <summary>
	/// AreaProblemE の概要の説明です。
	/// </summary>
	public class AreaProblemE : CAMLProb.ECALC
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// a and b are the leading coefficients of f and g. Probgens keeps a nonzero and different
		/// from b, so f - g is never identically zero.
		/// </summary>
		private int a = 0;
		private int b = 0;
		/// <summary>
		/// c and d are the two x values where the curves meet. c lies in 0..3 and d in 1..3, and
		/// Probgens keeps them unequal.
		/// </summary>
		private int c = 0;
		private int d = 0;
		/// <summary>
		/// r1 selects the problem type: 0 for two parabolas, 1 for a parabola and the line cx + d.
		/// </summary>
		private int r1 = 0;
		public AreaProblemE()
		{
            InitializeComponent();
		}


        #region Windows フォーム デザイナで生成されたコード
        /// <summary> 
        ///デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        ///コード エディタで変更しないでください。
        /// </summary>
        /// 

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
            ((System.ComponentModel.ISupportInitialize)(this.SetTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProblemDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionNumber)).BeginInit();
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(935, 691);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "AreaProblemE";
            this.Text = "AreaProblem";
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
        #endregion
        /// <summary>
        /// Redraws from -3..3 until the value is nonzero, so the result is one of ±1, ±2, ±3.
        /// </summary>
        private int NoZero()
        {
            System.Random r = new System.Random();
            int no = r.Next(-3, 4);
            while (no == 0)
            {
                no = r.Next(-3, 4);
            }
            return no;
        }
        protected override void Probgens()
        {
            try
            {
                // SetTime is read as minutes, so a value of 2 gives an interval of 120000 ms.
                int minutes = (int)this.SetTime.Value;
                timer1.Interval = minutes * 60000;///////use the number for the minutes
                System.Random rn = new System.Random();

                a = NoZero();
                b = rn.Next(-3, 4);
                c = rn.Next(0, 4);
                d = rn.Next(1, 4);
                r1 = rn.Next(0, 2);
                // Both values are redrawn together until they differ. b may still be 0, which
                // makes g the line cx + d.
                while (a == b)
                {
                    a = NoZero();
                    b = rn.Next(-3, 4);
                }
                // c and d must differ, or the region would shrink to a single point with zero
                // area.
                while (c == d)
                {
                    c = rn.Next(0, 4);
                    d = rn.Next(1, 4);
                }
                // h is (x - c)(x - d) written out; for c=1 and d=3 it gives "x^2-4x+3". The zero
                // section "#" prints nothing, so a zero term drops out.
                string h = "x^2" + String.Format("{0:+#x;-#x;#}{1:+#;-#;#}", -(c + d), c * d);

                SylaRex.EvaluateExpression EE = new SylaRex.EvaluateExpression();
                SylaRex.DecimalToFrac DTF = new SylaRex.DecimalToFrac();
                // The area between the roots of k(x - c)(x - d) is |k||d - c|^3/6. With k = a - b,
                // a=2, b=-1, c=1 and d=3, this is 3·8/6 = 4.
                double area = Math.Abs(a - b) * Math.Abs(Math.Pow(d - c, 3)) / 6;
                // This is the same formula with k = a, because in the line case f - g = a(x - c)(x
                // - d).
                double lineArea = Math.Abs(a) * Math.Abs(Math.Pow(d - c, 3)) / 6;
                this.lblQuestion.Text = "Find the area of the region bounded by the following cureves";
                lbl.Text = "Answer";
                if (r1 == 0)
                {
                    // f is a(x - c)(x - d) + cx + d, and gX uses b the same way, so f - g = (a -
                    // b)(x - c)(x - d). For a=2, c=1 and d=3, f is "2x^2-7x+9".
                    string fX = String.Format("{0:#x^2;-#x^2;#}{1:+#x;-#x;#}{2:+#;-#;#}", a, -(a * c + a * d - c), a * c * d + d);
                    
                    string gX = String.Format("{0:#x^2;-#x^2;#}{1:+#x;-#x;#}{2:+#;-#;#}", b, -(b * c + b * d - c), b * c * d + d);
                    this.textext = "\\Huge f(x) =" + String.Format("{0:#x^2;-#x^2;#}{1:+#x;-#x;#}{2:+#;-#;#}", a, -(a * c + a * d - c), a * c * d + d) + ", g(x) = " + String.Format("{0:#x^2;-#x^2;#}{1:+#x;-#x;#}{2:+#;-#;#}", b, -(b * c + b * d - c), b * c * d + d);
                    this.htext_1 = "Finding the intersection of two curves";
                    this.hinttext_1 = "f(x) = g(x) \\Rightarrow x = " + String.Format("{0:#;-#;#0}", c) + ", x =" + String.Format("{0:#;-#;#0}", d);
                    double mid = (double)(c + d) / 2;
                    // Comparing f and g at the midpoint between the roots shows which curve is on
                    // top over the whole interval, since they do not cross inside it.
                    double fMid = EE.EqnEvaluate(fX + "," + mid.ToString());
                    double gMid = EE.EqnEvaluate(gX + "," + mid.ToString());
                    if (fMid > gMid)
                    {
                        this.htext_2 = "Using the vertical simple method, the height of the small rectangle is f(x) - g(x). Thus the definite integral is as follows";
                        // The integral limits are written smaller-first because c may be larger
                        // than d.
                        if (c < d)
                        {
                            this.hinttext_2 = String.Format("{0:#;-#;#}", (a - b)) + "\\int_{" + c + "}^{" + d + "}{(" + h + ")}dx";
                        }
                        else
                        {
                            this.hinttext_2 = String.Format("{0:#;-#;#}", (a - b)) + "\\int_{" + d + "}^{" + c + "}{(" + h + ")}dx";
                        }
                    }
                    else
                    {
                        this.htext_2 = "Using the vertical simple method, the height of the small rectangle is g(x) - f(x). Thus the definite integral is as follows";
                        if (c < d)
                        {
                            this.hinttext_2 = String.Format("{0:#;-#;#}", (b - a)) + "\\int_{" + c + "}^{" + d + "}{(" + h + ")}dx";
                        }
                        else
                        {
                            this.hinttext_2 = String.Format("{0:#;-#;#}", (b - a)) + "\\int_{" + d + "}^{" + c + "}{(" + h + ")}dx";
                        }
                    }                    
                    this.htext_3 = "The answer is follows:";
                    this.anstext = String.Format("{0:#;-#;#}", DTF.DecToRat(area));
                    
                }
                else if (r1 == 1)
                {

                    // g is printed as cx + d with a leading sign, for example "+1x+3" when c=1 and
                    // d=3.
                    this.textext = "\\Huge f(x) =" + String.Format("{0:#x^2;-#x^2;#}{1:+#x;-#x;#}{2:+#;-#;#}", a, -(a * c + a * d - c), a * c * d + d) + ", g(x) = " + String.Format("{0:+#x;-#x;#}{1:+#;-#;#}", c, d);
                    this.htext_1 = "Finding the intersection point of f(x) and g(x)";
                    this.hinttext_1 = "f(x) = g(x) \\Rightarrow x = " + String.Format("{0:#;-#;#0}", c) + ", x =" + String.Format("{0:#;-#;#0}", d);
                    
                    // Between the roots f - g = a(x - c)(x - d) takes the sign of -a.
                    if (a < 0)
                    {
                        this.htext_2 = "Using the vertical simple method, the height of the small rectangle is f(x) - g(x). Thus the definite integral is as follows";
                    }
                    else
                    {
                        this.htext_2 = "Using the vertical simple method, the height of the small rectangle is g(x) - f(x). Thus the definite integral is as follows";
                    }
                    if (c < d)
                    {
                        // -|a| is used so the hint's integral has the same sign as lineArea.
                        this.hinttext_2 = String.Format("{0:#;-#;#}", -Math.Abs(a)) + "\\int_{" + c + "}^{" + d + "}{(" + h + ")}dx";
                    }
                    else
                    {
                        this.hinttext_2 = String.Format("{0:#;-#;#}", -Math.Abs(a)) + "\\int_{" + d + "}^{" + c + "}{(" + h + ")}dx";
                    }
                    this.htext_3 = "The answer is as follows:";
                    this.anstext = String.Format("{0:#;-#;#}", DTF.DecToRat(lineArea));
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown in a message box. Fields set before the failure keep
                // their new values.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Each override returns the same path on every call, so a later problem overwrites the
        /// earlier image.
        /// </summary>
        protected override string GetGifFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "AreaProblemE.gif");
        }
        protected override string GetHintGifFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "AreaProblemHintE.gif");
        }
        protected override string GetMoreHintGifFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "AreaProblemMoreHintE.gif");
        }
        protected override string GetAnsFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "AreaProblemAnsE.gif");
        }
        protected override string GetExpFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "AreaProblemExpE.gif");
        }        
    }
}
