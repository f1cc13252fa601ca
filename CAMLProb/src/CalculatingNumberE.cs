/*
 * Builds one randomly drawn three-fraction arithmetic problem for the form inherited from ECALC.
 * Probgens draws the numbers and writes four kinds of output: the TeX problem to textext, two hint
 * captions to htext_1 and htext_2, two TeX hint steps to hinttext_1 and hinttext_2, and the answer
 * to anstext. The answer is made by writing the same fractions as an operator expression,
 * evaluating it with EvaluateExpression, parsing the result back to a double and passing it to
 * DecimalToFrac.DecToRat. The five path overrides return fixed file names in the temp folder, each
 * ending in "E".
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SylaRex;

namespace CAMLProb
{
    /// <summary>
    /// CalculatingNumber の概要の説明です。
    /// </summary>
    public class CalculatingNumberE : ECALC
    {
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public CalculatingNumberE()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// One operator optn is used between all three terms, and a layout optn2 is drawn: 0 gives
		/// a/b op c/d op e/f, and 1 puts the last two terms in parentheses. Hints are worked out
		/// per operator; for example a=1, b=2, c=3, d=4, e=5, f=6 with optn 0 and optn2 0 gives
		/// 4/8+6/8+5/6, then 10/8+5/6.
		/// </summary>
		protected override void Probgens()
		{
            try
            {
                int ctime = (int)SetTime.Value;

                // SetTime holds minutes, and multiplying by 60000 gives the timer interval in
                // milliseconds, so 3 becomes 180000.
                timer1.Interval = ctime * 60000;            // set time of testing
                Random r = new Random();                    //create randam number
                // The upper bound of Random.Next is exclusive, so numerators fall in 1..9 and
                // denominators in 2..9, and no denominator is zero or one.
                int a = r.Next(1, 10);                      //create numerator a
                int b = r.Next(2, 10);                      //create denominator b
                int c = r.Next(1, 10);                      //create numerator c
                int d = r.Next(2, 10);                      //create denominator d
                int e = r.Next(1, 10);                      //create numerator e
                int f = r.Next(2, 10);                      //create denominator f
                string[] mark = { "+", "-", @"\times", @"\div" };             //array of calculation mark in tex
                string[] mark2 = { "+", "-", "*", "/" };                      //array of calculation mark in C#
                int optn = r.Next(0, 4);                                    //operation 0:+,1:-,2:*,3:/
                int optn2 = r.Next(0, 2);                                        //2 or 3 terms in one problem

                //avoid double a
                while (a == b)
                {
                    // A numerator is redrawn until it differs from its denominator, so no fraction
                    // equals 1; the denominators are kept as drawn.
                    a = r.Next(1, 10);
                }

                //avoid double c
                while (c == d)
                {
                    c = r.Next(1, 10);
                }

                //avoid double e
                while (e == f)
                {
                    e = r.Next(1, 10);
                }

                EvaluateExpression exp = new EvaluateExpression();  //evaluate the expression inside of txt
                DecimalToFrac change = new DecimalToFrac();                //NET to convert decimal to fraction

                //text for display
                lblQuestion.Text = "Simplify the following equation ";
                lbl.Text = "Answer";

                // Every operand is at least 1, so the "#" format always prints its digits; a
                // difference, which can be 0, takes "0".
                if (optn2 == 0)
                {
                    //display the numbers and conditions
                    textext = @"\Huge \frac{" + $"{a:#}" + "}{" + $"{b:#}" + "}"
                            + mark[optn] + @"\frac{" + $"{c:#}" + "}{" + $"{d:#}"
                            + "}" + mark[optn] + @"\frac{" + $"{e:#}" + "}{" +
                            $"{f:#}" + "}";

                    //sentence for drawing hint
                    if (optn == 1)
                    {
                        // For subtraction, as for addition below, the first two fractions are
                        // raised to the shared denominator b*d before they are combined; e/f stays
                        // as drawn.
                        htext_1 = "Reducing the fractions";
                        htext_2 = "Simplifying the equation";
                        hinttext_1 = @"\frac{" + $"{a * d:#}" + "}{" + $"{b * d:#}" + "}"
                                + mark[optn] + @"\frac{" + $"{b * c:#}" + "}{" +
                                $"{b * d:#}" + "}" + mark[optn] + @"\frac{" + $"{e:#}" + "}{" +
                                $"{f:#}" + "}";
                        // The difference a*d-b*c can be zero or negative, so it uses the "0"
                        // format, which prints 0 and keeps the minus sign where "#" would print
                        // nothing for zero; a=1, b=2, c=3, d=4 gives -2 over 8.
                        hinttext_2 = @"\frac{" + $"{(a * d) - (b * c):0}" + "}{" + $"{b * d:#}" + "}"
                                + mark[optn] + @"\frac{" + $"{e:#}" + "}{" +
                                $"{f:#}" + "}";
                    }
                    else if (optn == 3)
                    {
                        // Division is shown as multiplying by each reciprocal, so d/c and f/e swap
                        // their parts, and the next step merges the first pair into (a*d)/(b*c);
                        // 1/2 ÷ 3/4 ÷ 5/6 becomes 4/6 × 6/5.
                        htext_1 = "Dividing is the same as multiplying the reciprocal";
                        htext_2 = "Calculate the first two terms";
                        hinttext_1 = @"\frac{" + $"{a:#}" + "}{" +$"{b:#}" + "}" + 
                                mark[2] + @"\frac{"  + $"{d:#}" + "}{" + $"{c:#}" + "}" + mark[2] + 
                                @"\frac{" + $"{f:#}" + "}{" + $"{e:#}" + "}";
                        hinttext_2 = @"\frac{" + $"{a * d:#}" + "}{" + $"{b * c:#}" + "}"
                               + mark[2] + @"\frac{" + $"{f:#}" + "}{" +
                               $"{e:#}" + "}";
                    }
                    else if (optn == 2)
                    {
                        // Multiplication merges numerators and denominators directly: 1/2 × 3/4 ×
                        // 5/6 gives 3/8 × 5/6, then 15/48.
                        htext_1 = "Calculate the first two terms";
                        htext_2 = "Multiplying the rest";
                        hinttext_1 = @"\frac{" + $"{a * c:#}" + "}{" + $"{b * d:#}" + "}"
                                + mark[2] + @"\frac{" + $"{e:#}" + "}{" +
                                $"{f:#}" + "}";
                        hinttext_2 = @"\frac{" + $"{a * c * e:#}" + "}{" + $"{b * d * f:#}" + "}";
                    }
                    else
                    {
                        htext_1 = "Reducing the fractions in ";
                        htext_2 = "Simplifying the equation";
                        hinttext_1 = @"\frac{" + $"{a * d:#}" + "}{" + $"{b * d:#}" + "}"
                                + mark[optn] + @"\frac{" + $"{b * c:#}" + "}{" +
                                $"{b * d:#}" + "}" + mark[optn] + @"\frac{" + $"{e:#}" + "}{" +
                                $"{f:#}" + "}";
                        // For addition the sum a*d+b*c is always at least 2, so the plain "#"
                        // format is enough here.
                        hinttext_2 = @"\frac{" + $"{(a * d) + (b * c):#}" + "}{" + $"{b * d:#}" + "}"
                                + mark[optn] + @"\frac{" + $"{e:#}" + "}{" +
                                $"{f:#}" + "}";
                    }

                    //calculate answer in txt format
                        anstext = @"\frac{" + $"{a:#}" + "}{" + $"{b:#}" + "}"
                            + mark2[optn] + @"(\frac{" + $"{c:#}" + "}{" + $"{d:#}"
                            + "})" + mark2[optn] + @"(\frac{" + $"{e:#}" + "}{" +
                            $"{f:#}" + "})";

                    // anstext is first written with the C# marks from mark2, with the second and
                    // third fractions in parentheses. It is then replaced by the evaluator's
                    // result as text, and finally by DecToRat's result after that text is parsed
                    // back to a double.
                    anstext = exp.EvaluateExp(anstext).ToString();             //3-txt to number
                    anstext = change.DecToRat(Double.Parse(anstext));    //number to 5/33
                }
                else if(optn2 == 1)
                {
                    // In this layout the hints first reduce c/d op e/f to one fraction and then
                    // remove the parentheses; htext_1 is shared by all four operators.
                    textext = @"\Huge \frac{" + $"{a:#}" + "}{" + $"{b:#}" + "}"
                            + mark[optn] + @"(\frac{" + $"{c:#}" + "}{" + $"{d:#}"
                            + "}" + mark[optn] + @"\frac{" + $"{e:#}" + "}{" +
                            $"{f:#}" + "})";

                    htext_1 = "Calculate inside of the parenthesis";
                    if (optn == 1)
                    {
                        // The inner difference c*f-d*e over d*f can be negative or zero, and
                        // "#;-#;0" keeps its sign and prints 0 for zero. When it is negative, the
                        // next step shows minus a negative as a plus: c=1, d=2, e=3, f=4 gives
                        // (-2/8) inside, then +2/8 outside.
                        hinttext_1 = @"\frac{" + $"{a:#}" + "}{" + $"{b:#}" + "}" 
                            +  mark[1] +  @"(\frac{" + $"{c * f - d * e:#;-#;0}" + "}{" +
                                $"{d * f:#}" + "})";
                        htext_2 = "Removing the parenthesis";
                        if(c*f- d*e < 0)
                            hinttext_2 = @"\frac{" + $"{a:#}" + "}{" + $"{b:#}" + "}" 
                            +  mark[0] +  @"\frac{" + $"{d * e - c * f:#}" + "}{" +
                                    $"{d * f:#}" + "}";
                        else
                            hinttext_2 = @"\frac{" + $"{a:#}" + "}{" + $"{b:#}" + "}" 
                            +  mark[1] +  @"\frac{" + $"{c * f - d * e:0}" + "}{" +
                                    $"{d * f:#}" + "}";
                    }
                    else if(optn == 2)
                    {
                        // The product c*e over d*f is always positive, so "#;-#" prints it just as
                        // "#" would.
                        hinttext_1 = @"\frac{" + $"{a:#}" + "}{" + $"{b:#}" + "}" 
                            +  mark[2] +  @"(\frac{" + $"{c * e:#;-#}" + "}{" +
                                $"{d * f:#}" + "})";
                        htext_2 = "Removing the parenthesis";
                        hinttext_2 = @"\frac{" + $"{a:#}" + "}{" + $"{b:#}" + "}" 
                            +  mark[2] +  @"\frac{" + $"{c * e:#}" + "}{" +
                                    $"{d * f:#}" + "}";
                    }
                    else if(optn == 3)
                    {
                        // Inside the parentheses c/d ÷ e/f becomes c/d × f/e. Removing the
                        // parentheses then divides a/b by (c*f)/(d*e), which is shown as
                        // multiplying by its reciprocal (d*e)/(c*f).
                        hinttext_1 = @"\frac{" + $"{a:#}" + "}{" + $"{b:#}" + "}" 
                            +  mark[3] +  @"(\frac{" + $"{c:#;-#}" + "}{" +
                                $"{d:#}" + "}" + mark[2] +
                                @"\frac{" + $"{f:#;-#}" + "}{" + $"{e:#}" + "})" ;
                        htext_2 = "Removing the parenthesis";
                        hinttext_2 = @"\frac{" + $"{a:#}" + "}{" + $"{b:#}" + "}" 
                            +  mark[2] +  @"\frac{" + $"{d * e:#}" + "}{" +
                                    $"{c * f:#}" + "}" ;
                    }
                    else
                    {
                        // c*f+d*e is always positive, so the "+#;-#" format prints it with a
                        // leading plus sign; c=1, d=3, e=4, f=2 shows +14 over 6.
                        hinttext_1 = @"\frac{" + $"{a:#}" + "}{" + $"{b:#}" + "}" 
                            +  mark[0] +  @"(\frac{" + $"{c * f + d * e:+#;-#}" + "}{" +
                                $"{d * f:#}" + "})";
                        htext_2 = "Removing the parenthesis";
                        hinttext_2 = @"\frac{" + $"{a:#}" + "}{" + $"{b:#}" + "}" 
                            +  mark[0] +  @"\frac{" + $"{c * f + d * e:#}" + "}{" +
                                $"{d * f:#}" + "}";
                    }

                    // The answer expression nests the last two fractions in an extra pair of
                    // parentheses, matching the problem layout, before it is evaluated and
                    // converted as in the other layout.
                    anstext = @"(\frac{" + $"{a:#}" + "}{" + $"{b:#}" + "})"
                            + mark2[optn] + @"((\frac{" + $"{c:#}" + "}{" + $"{d:#}"
                            + "})" + mark2[optn] + @"(\frac{" + $"{e:#}" + "}{" +
                            $"{f:#}" + "}))";

                    anstext = exp.EvaluateExp(anstext).ToString();             //3-txt to number
                    anstext = change.DecToRat(Double.Parse(anstext));        //number to 5/33
                }
            }
            catch(System.Exception ex)
            {
                // Any exception during generation is only reported in a message box. Fields
                // assigned before the failing step keep their new values, and the rest keep their
                // earlier ones.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

		}
		
		/// <summary>
		/// Each path override returns a fixed name in the folder from Path.GetTempPath, so every
		/// generated problem reuses the same five paths.
		/// </summary>
		protected override string GetGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "NumEqnE.gif");
		}

		protected override string GetHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "NumEqnHintE.gif");
		}

		protected override string GetMoreHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "NumEqnMoreHintE.gif");
		}

		protected override string GetAnsFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "NumEqnAnsE.gif");
		}

		protected override string GetExpFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "NumEqnExpE.gif");
		}

		

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on explicit disposal, and the base form is
			// then always given the chance to release its own resources.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void  InitializeComponent()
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
            // CalculatingNumberE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(935, 691);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "CalculatingNumberE";
            this.Text = "Arithmetic";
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
	}
}
