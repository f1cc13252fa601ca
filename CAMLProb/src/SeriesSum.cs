/*
 * Builds one random infinite-series problem for the form inherited from CALC, summing num/den^n,
 * num2^n/den^n or both for n from 0. Probgens draws the three integers and redraws them until the
 * ratio num2/den has absolute value below 1 and num and num2 are not both zero. It then writes the
 * TeX problem, the geometric-series formula hint and the answer into the inherited fields. The
 * answer splits the series into num times a geometric sum in 1/den plus a geometric sum in
 * num2/den. The path overrides name fixed GIF files in the temp folder.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SylaRex;

namespace CAMLProb
{
    /// <summary>
    /// SeriesSum の概要の説明です。
    /// </summary>
    public class SeriesSum : CALC
    {
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public SeriesSum()
        {
            InitializeComponent();
        }

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if(components != null)
					components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void  InitializeComponent()
		{
            ((System.ComponentModel.ISupportInitialize)(this.SetTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProblemDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnswer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoreHint)).BeginInit();
            this.SuspendLayout();
            // 
            // SeriesSum
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(564, 688);
            this.Name = "SeriesSum";
            this.Text = "級数の和";
            ((System.ComponentModel.ISupportInitialize)(this.SetTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProblemDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnswer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoreHint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		
		#endregion

		//create random numbers exept zero
		private int noZero()
		{
			// Draws from -4..4 (the upper bound is exclusive) and redraws on 0, so the result is
			// one of ±1..±4.
			Random r = new Random();
			int i = r.Next(-4,5);
			while(i==0)
			{
				i = r.Next(-4,5);
			}
			return i;
		}

		protected override void Probgens()
		{
            try
            {
                Random r = new Random();
                int num = r.Next(-4, 5);		//create numerator between -4 and 4
                int num2 = r.Next(-4, 5);		//create second numerator(only for denomirator
                int den = noZero();				//create denominator between -4 and 4 but not zero

                lblQuestion.Text = "次の級数の和を求めよ";
                lbl.Text = "S =";

                // num2 is never 1, and den is redrawn until its magnitude is 2..4, so den-1 in the
                // answers is never zero.
                while (num2 == 1)				//a & b #1
                {
                    num2 = r.Next(-4, 5);
                }
                while (Math.Abs(den) == 1)
                {
                    den = noZero();
                }
                // The formula in hinttext_1 needs |num2/den| < 1, so the whole draw repeats until
                // |den| > |num2| and num and num2 are not both 0; den=3 with num2=-4 is rejected.
                // After this den-num2 is never zero either.
                if (Math.Abs(den) <= Math.Abs(num2) || (num == 0 && num2 == 0))
                {
                    //if |x| <= ax or if numerator and ax are zero
                    do
                    {
                        num = r.Next(-4, 5);
                        num2 = r.Next(-4, 5);
                        den = noZero();
                        while (num2 == 1)				//b & d #1
                        {
                            num2 = r.Next(-4, 5);
                        }
                        while (Math.Abs(den) == 1)
                        {
                            den = noZero();
                        }
                    } while (Math.Abs(den) <= Math.Abs(num2) || (num == 0 && num2 == 0));
                }	//if |x| <= ax			end

                htext_1 = "幾何級数の和の公式を復習すると ";
                hinttext_1 = @"\sum_{n=0}^{\infty}x^{n} = \frac{1}{1-x}, |x| < 1";
                htext_2 = "問題に上の公式を当てはめると ";


                // With num2 = 0 only num/den^n is shown, and its sum is num*den/(den-1); num=2 and
                // den=-3 give -6/-4. This branch leaves anstext as a TeX fraction and does not
                // pass it to the evaluator.
                if (num2 == 0)				//if a=0
                {
                    // The "#;(-#);#" format wraps a negative den in parentheses, so the power
                    // reads (-3)^{n}.
                    textext = @"\Huge \ S = \sum_{n=0}^{\infty}\frac{"
                                 + num + @"}{" + $"{den:#;(-#);#}" + "^{n}}";

                    hinttext_2 = @"\sum_{n=0}^{\infty}\frac{1}{" + $"{den:#;(-#);#}"
                                  + "^{n}} = \\frac{" + $"{den:#;-#;#}" + @"}{"
                                  + $"{(den - 1):#;-#;#}" + "}";

                    anstext = @"\frac{" + $"{(num * den):#;-#;#}" + "}{"
                                    + $"{(den - 1):#;-#;#}" + "}";

                }	//if a=0		    end

                else
                {
                    if (num == 0)				//if num=0 but not a
                    {
                        // With num = 0 only the geometric part remains, and 1/(1-num2/den) equals
                        // den/(den-num2); num2=2 and den=-3 give -3/-5.
                        textext = @"\Huge \ S = \sum_{n=0}^{\infty}\frac{"
                                + $"{num2:#;(-#);#}" + @"^{n}}{" + $"{den:#;(-#);#}"
                                + "^{n}}";

                        hinttext_2 = @"\sum_{n=0}^{\infty}\frac{" +
                                     $"{num2:#;(-#);#}" + "^{n}}{" + $"{den:#;(-#);#}" + @"^{n}} = \frac{"
                                      + $"{den:#}" + "}{" + $"{(den - num2):#}" + "}";

                        anstext = @"\frac{" + $"{den:#}" + "}{"
                                        + $"{(den - num2):#}" + "}";

                    }                //if num=0 but not a    end

                    else				    //if num and ax are not zero
                    {
                        textext = @"\Huge \ S = \sum_{n=0}^{\infty}\frac{" + num + "+"
                                       + $"{num2:#;(-#);#}" + @"^{n}}{" + $"{den:#;(-#);#}" + "^{n}}";

                        hinttext_2 = @"\sum_{n=0}^{\infty}\frac{" +
                                     $"{num2:#;(-#);#}" + "^{n}}{" + $"{den:#;(-#);#}" + @"^{n}} = \frac{"
                                      + $"{den:#}" + "}{" + $"{(den - num2):#}" + "}";

                        // The answer adds both parts; num=2, num2=-1 and den=3 give 6/2 + 3/4, and
                        // that whole string is then evaluated.
                        anstext = @"\frac{"
                                       + $"{(num * den):#;-#;#}" + "}{"
                                       + $"{(den - 1):#;-#;#}" + "}+\\frac{" + $"{den:#}" + "}{"
                                       + $"{(den - num2):#}" + "}";

                    }//if none of numerators are zero e

                    EvaluateExpression exp = new EvaluateExpression();  //evaluate the expression inside of txt
                    anstext = exp.EvaluateExp(anstext).ToString();             //3-txt to number
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

		}

		/// <summary>
		/// Each override returns a fixed name in the folder from Path.GetTempPath, so every problem
		/// reuses the same five paths.
		/// </summary>
		protected override string GetGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SeriesSum.gif");
		}

		protected override string GetHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SeriesSumHint.gif");
		}

		protected override string GetMoreHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SeriesSumMoreHint.gif");
		}

		protected override string GetAnsFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SeriesSumAns.gif");
		}

		protected override string GetExpFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SeriesSumExp.gif");
		}

	}

}
