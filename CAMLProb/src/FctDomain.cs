/*
 * Builds random exercises that ask for the domain of f(x) = 1/g(x) or f(x) = 1/sqrt(g(x)) and
 * gives the answer in interval notation. g is either the linear x-d or the quadratic c(x-a)(x-b),
 * shown expanded. Probgens draws the coefficients into the fields, then fills the LaTeX strings
 * for the problem (textext), the hint pairs (htext_n/hinttext_n) and the answer (anstext), all
 * inherited from CALC. The Get...FilePath overrides supply the temp-folder image names.
 */
namespace CAMLProb
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.IO;

	public class FctDomain : CALC
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// a and b are the quadratic's roots, and c is its leading coefficient (0 selects the
		/// linear form). d is the excluded or boundary point of the linear form, and r1 picks 1/g
		/// (0) or 1/sqrt(g) (1).
		/// </summary>
		int  a = 0,b = 0,c = 0,d = 0,r1 = 0,r2 = 0; //扱っている関数を指定する番号に使用する。

		//引数が正で「-」があいまいにならない形になるようにした。2005/01/04

		public FctDomain()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。 
		/// このメソッドの内容は 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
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
			// FctDomain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(564, 688);
			this.Name = "FctDomain";
			this.Text = "定義域";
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
		/// <summary>
		/// Draws from -4 to 4 and redraws on 0, so d is never zero and the zero section of the x-#
		/// formats is not reached for it.
		/// </summary>
		private int noZero()
		{
			Random rnd = new Random();
			int i = rnd.Next(-4,5);
			while(i == 0)
			{
				i = rnd.Next(-4,5);
			}
			return i;
		}

		protected override void Probgens()
		{
			
			//問題作成に必要な変数を
			//初期化しインスタンスを生成する
			
			try
			{
				int TimerLimit =(int)this.SetTime.Value;
				
				// Minutes to milliseconds: a SetTime of 3 gives 180000.
				this.timer1.Interval = TimerLimit*60000; //回答時間を変更する。分単位にしておく。


				Random rnd = new Random();
				//関数を指定する乱数生成
				a = rnd.Next(-4,5);
				b = rnd.Next(-4,5);
				c = rnd.Next(-2,3);
				d = noZero();
				r1 = rnd.Next(0,2);
				r2 = rnd.Next(0,5);
            
				//問題の種類を設定

				this.lblQuestion.Text = "次の関数の定義域を求め，区間表示せよ";
				this.lbl.Text= "D(f) =";

				//1
				if(r1 == 0)
				{
					//1
					if(c == 0 || (a == 0 && c == 0))
					{
						//問題文生成
						this.textext = @"\Huge f(x) = \frac{1}{" + string.Format("{0:x-#;x+#;x-#}",d) + "}";
					
						//ヒント生成
						this.htext_1 = @"定義域とは，関数の値が実数となるような変数xの集合なので";
						this.hinttext_1 = @"\{x : \frac{1}{" + string.Format("{0:x-#;x+#;x-#}",d) + @"}\in R\}"; 
						this.htext_2 = @"分母が０のとき，f(x)は実数とならないことに注意すると";
						this.hinttext_2 =@"\{x :" + string.Format("{0:x-#;x+#;x#}",d) + @"\neq 0\}";
						this.htext_3 = @"正解は次のようになります．";
						// Only the pole is removed: d = 3 gives (-\infty,3)\cup(3,\infty).
						this.anstext = @"(-\infty,"+d+")\\cup("+d+@",\infty)";
					}

					else
					{
						// The terms expand c(x-a)(x-b) = cx^2-(a+b)cx+abc. Each format section
						// writes its own sign and prints nothing for zero, so a=1, b=2, c=1 gives
						// "1x^2-3x+2", and a=-1, b=1 drops the x term.
						this.textext = @"\Huge f(x) = \frac{1}{" + string.Format("{0:#x^2;-#x^2;#}{1:-#x;+#x;#}{2:+#;-#;#}",c,(a+b)*c,a*b*c) + "}";
						this.htext_1 = @"定義域とは，関数の値が実数となるような変数xの集合なので";
						this.hinttext_1 = @"\{x : \frac{1}{" + string.Format("{0:#x^2;-#x^2;#}{1:-#x;+#x;#}{2:+#;-#;#}",c,(a+b)*c,a*b*c) + @"}\in R\}"; 
						this.htext_2 = @"分母が０のとき，f(x)は実数とならないことに注意すると";
						// The hint shows the factored form: a=2 becomes x-2, a=-3 becomes x+3 and
						// a=0 becomes plain x.
						this.hinttext_2 =@"\{x : (" + string.Format("{0:x-#;x+#;x#}",a) +")("+ string.Format("{0:x-#;x+#;x#}",b)+@")\neq 0\}";
						this.htext_3 = @"正解は次のようになります．";

						// Roots are listed in increasing order, and a double root (a=b) leaves
						// just two intervals.
						if(a < b)
						{
							this.anstext = @"(-\infty,"+a+")\\cup("+a+","+@""+b+@")\cup("+b+@",\infty)";
						}

						if(a > b)
						{
							this.anstext = @"(-\infty,"+b+")\\cup("+b+","+@""+a+@")\cup("+a+@",\infty)";
						}

						if(a == b)
						{
							this.anstext = @"(-\infty,"+a+")\\cup("+a+@",\infty)";
						}
					}
				}
				//2
				else
				{
					// Under the root with c=0, x-d must be strictly positive because it is also a
					// denominator, so the domain is (d,\infty).
					if(c == 0)
					{
						this.textext = @"\Huge f(x) = \frac{1}{\sqrt{" + string.Format("{0:x-#;x+#;x-#}",d) + "}}";
						this.htext_1 = @"定義域とは，関数の値が実数となるような変数xの集合なので";
						this.hinttext_1 = @"\{x : \frac{1}{\sqrt{" + string.Format("{0:x-#;x+#;x#}",d) + @"}}\in R\}"; 
						this.htext_2 = @"平方根の中は０以上であることと分母が０以外のとき，f(x)は実数となることに注意すると";
						this.hinttext_2 = @"\{x :" + string.Format("{0:x-#;x+#;x#}",d)+@"> 0\}";
						this.htext_3 = @"正解は次のようになります．";
						this.anstext ="("+d+@",\infty)";

					}
					else
					{
						this.textext = @"\Huge f(x) = \frac{1}{\sqrt{" + string.Format("{0:#x^2;-#x^2;#}{1:-#x;+#x;#}{2:+#;-#;#}",c,(a+b)*c,a*b*c) + "}}";
						this.htext_1 = @"定義域とは，関数の値が実数となるような変数xの集合なので";
						this.hinttext_1 = @"\{x : \frac{1}{\sqrt{" + string.Format("{0:#x^2;-#x^2;#}{1:-#x;+#x;#}{2:+#;-#;#}",c,(a+b)*c,a*b*c) + @"}}\in R\}"; 
						this.htext_2 = @"平方根の中が正で分母が０以外のとき，f(x)は実数となることに注意すると";
						this.hinttext_2 =@"\{x : (" + string.Format("{0:x-#;x+#;x#}",a) +")("+ string.Format("{0:x-#;x+#;x#}",b)+@")> 0\}";
						this.htext_3 = @"正解は次のようになります．";

						// For c>0 the radicand is positive outside the roots: a=-1, b=2 gives
						// (-\infty,-1)\cup(2,\infty).
						if(c > 0)
						{	
							if(a <= b)
							{
								this.anstext = @"(-\infty,"+a+")\\cup("+b+@",\infty)";
							}

							if(a > b)
							{
								this.anstext = @"(-\infty,"+b+")\\cup("+a+@",\infty)";
							}
						}
						else
						{
							// For c<0, dividing by c flips the inequality to (x-a)(x-b)<0, so
							// hinttext_2 uses "< 0" and the domain lies between the roots.
							this.htext_1 = @"定義域とは，関数の値が実数となるような変数xの集合なので";
							this.hinttext_1 = @"\{x : \frac{1}{\sqrt{" + string.Format("{0:#x^2;-#x^2;#}{1:-#x;+#x;#}{2:+#;-#;#}",c,(a+b)*c,a*b*c) + @"}}\in R\}"; 
							this.htext_2 = @"平方根の中が正で分母が０以外のとき，f(x)は実数となることに注意すると";
							this.hinttext_2 =@"\{x : (" + string.Format("{0:x-#;x+#;x#}",a) +")("+ string.Format("{0:x-#;x+#;x#}",b)+@")< 0\}";
							this.htext_3 = @"正解は次のようになります．";

							if(a < b)
							{
								this.anstext ="("+a+","+b+")";
							}

							if(a > b)
							{
								this.anstext ="("+b+","+a+")";
							}

							if(a == b)
							{
								// Equal roots with c<0 leave no x with a positive radicand, so the
								// answer is the empty set.
								this.anstext = @"\phi";
							}

						}
					}
				}
			}
			catch(Exception e)
			{
				// An exception is shown and swallowed; fields not yet assigned keep their previous
				// values.
				MessageBox.Show(e.Message);
			}
		}		
		#region Math関係変数保存
		protected override string GetGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "FctDomain.gif");
		}
		protected override string GetHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "FctDomainHint.gif");

		}
		protected override string GetMoreHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "FctDomainMoreHint.gif");

		}
		protected override string GetAnsFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "FctDomainAns.gif");
		}

		protected override string GetExpFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "FctDomainExp.gif");
		}
		#endregion
	}
}
