/*
 * Builds random integration-by-parts exercises as LaTeX strings. Probgens draws a, b, r1 and r2
 * and takes function lists from SylaRex.GenerateProblems. It then writes either an integral of x
 * times a list entry applied to ax, or one solved by one or two parts steps. It fills textext, the
 * hint pairs and anstext inherited from CALC, and the Get...FilePath overrides give fixed
 * temp-folder image names.
 */
namespace CAMLProb
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.IO;

	public class IntegrationByParts : CALC
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// a and b scale the arguments ax and bx, r1 picks the problem family, and r2 indexes the
		/// function lists.
		/// </summary>
		int  a = 0,b = 0,r1 = 0,r2 = 0; //扱っている関数を指定する番号に使用する。

		//引数が正で「-」があいまいにならない形になるようにした。2005/01/04

		public IntegrationByParts()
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
			// IntPart
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(564, 688);
			this.Name = "IntPart";
			this.Text = "部分積分法";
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
		protected override void Probgens()
		{
			
				//問題作成に必要な変数を
				//初期化しインスタンスを生成する
				
			try
			{
				int TimerLimit =(int)this.SetTime.Value;
				
				// Minutes to milliseconds, as in the other problem forms.
				this.timer1.Interval = TimerLimit*60000; //回答時間を変更する。分単位にしておく。


				Random rnd = new Random();
				//関数を指定する乱数生成
				a = rnd.Next(1,4);
				b = rnd.Next(1,7);
				// r1 is 0 or 1, so exactly one of the two unchained if blocks below runs.
				r1 = rnd.Next(0,2);
				r2 = rnd.Next(1,4);
				// The lists are indexed directly with r1 and r2. An index past a list's end throws
				// ArgumentOutOfRangeException, which ends in the message box below.
				SylaRex.GenerateProblems NeedFunc1 = new SylaRex.GenerateProblems();
				ArrayList func = NeedFunc1.GenFunc();
				ArrayList dfunc = NeedFunc1.DGenFunc();
				ArrayList func1 = NeedFunc1.GenFunc1();
				ArrayList dfunc1 = NeedFunc1.DGenFunc1();
				ArrayList ifunc = NeedFunc1.IGenFunc();
				ArrayList ifunc1 = NeedFunc1.IGenFunc1();
            
				//問題の種類を設定

				this.lblQuestion.Text = "次の積分を求めよ";
				this.lbl.Text= "解答";

				//Log型
				if(r1 == 0)
				{
					//1
					if(r2 == 1)
					{
						//問題文生成
						this.textext = @"\Huge\int x " + dfunc[r2] + "{" + string.Format("{0:#x}",a) + @"} dx";
					
						//ヒント生成
						this.htext_1 = @"f(x)とg'(x)を次のようにおく";
						// Parts with f = x and g' = dfunc[r2](ax). The code writes g as
						// (1/a)func[r2](ax), giving (1/a)x·g minus (1/a) times the integral of
						// func[r2](ax).
						this.hinttext_1 = @"f(x) = x, g'(x) =" + dfunc[r2] + "{" + string.Format("{0:#x}",a) + @"}";
						this.htext_2 = @"部分積分法を用いると";
						this.hinttext_2 = @"\int x " + dfunc[r2] + "{" + string.Format("{0:#x}",a) + @"}dx" + @" = \frac{1}{" + string.Format("{0:#}",a) + @"}x" + func[r2] + "{" + string.Format("{0:#x}",a) + @"}" + @"-\frac{1}{" + string.Format("{0:#}",a) + @"}\int " + func[r2]+ "{" + string.Format("{0:#x}",a) + @"}dx";
						// Integrating func[r2](ax) brings a second 1/a, hence 1/a^2 before
						// ifunc[r2]. For a=3 the answer has \frac{1}{3} and \frac{1}{9}.
						this.anstext = @"\frac{1}{" + string.Format("{0:#}",a) + @"}x" + func[r2] + "{" +string.Format("{0:#x}",a) + @"}" + @"-\frac{1}{" + string.Format("{0:#}",(a)*(a)) + @"}" + ifunc[r2] + "{" +string.Format("{0:#x}",a) + @"}" +  "+ C";
					}
					else if(r2 == 3)
					{
						//問題文生成
						this.textext = @"\Huge\int x( " + dfunc[r2] + "{" + string.Format("{0:#x}",a) + @"}) dx";
					
						//ヒント生成
						this.htext_1 = @"f(x)とg'(x)を次のようにおく";
						this.hinttext_1 = @"f(x) = x, g'(x) =" + dfunc[r2] + "{" + string.Format("{0:#x}",a) + @"}";
						this.htext_2 = @"部分積分法を用いると";
						this.hinttext_2 = @"\int x (" + dfunc[r2] + "{" + string.Format("{0:#x}",a) + @")}" +  @"dx" + @" = \frac{1}{" + string.Format("{0:#}",a) + @"}x(" + func[r2] + "{" + string.Format("{0:#x}",a) + @"}))" + @"-\frac{1}{" + string.Format("{0:#}",a) + @"}\int (" + func[r2]+ "{" + string.Format("{0:#x}",a) + @"})dx";
						this.anstext = @"\frac{1}{" + string.Format("{0:#}",a) + @"}x("+func[r2] + "{" + string.Format("{0:#x}",a) +  @"})" + @"-\frac{1}{" + string.Format("{0:#}",(a)*(a)) + @"}(" + ifunc[r2] + "{" + string.Format("{0:#x}",a) + @"})" + @"+ C";
					}
					else
					{
						//問題文生成
						this.textext = @"\Huge\int x" + @"(" + dfunc[r2] + "{" + string.Format("{0:#x}",a) + @"}) dx";
					
						//ヒント生成
						this.htext_1 = @"f(x)とg'(x)を次のようにおく";
						this.hinttext_1 = @"f(x) = x, g'(x) =" + dfunc[r2] + "{" + string.Format("{0:#x}",a) + @"}";
						this.htext_2 = @"部分積分法を用いると";
						this.hinttext_2 = @"\int x " + dfunc[r2] + "{" + string.Format("{0:#x}",a) + @"}dx" + @" = \frac{1}{" + string.Format("{0:#}",a) + @"}x" + "(" + func[r2] + "{" + string.Format("{0:#x}",a) + @"})" + @"-\frac{1}{" + string.Format("{0:#}",a) + @"}\int (" + func[r2]+ "{" + string.Format("{0:#x}",a) + @"})"+ @"dx";
						this.anstext = @"\frac{1}{" + string.Format("{0:#}",a) + @"}x(" + func[r2] + "{" +string.Format("{0:#x}",a) + @"})" + @"-\frac{1}{" + string.Format("{0:#}",(a)*(a)) + @"}(" + ifunc[r2] + "{" +string.Format("{0:#x}",a) + @"})" +  "+ C";
					}
				}
				
				//指数型
				if(r1 == 1)
				{
					//1
					if(r2 == 2 || r2 == 3)
					{
						//問題文生成
						this.textext = @"\Huge\int " + func[r1] + "{" + string.Format("{0:#x}",a) + @"}" + dfunc[r2] + "{" + string.Format("{0:#x}",b) + @"}dx";
					
						//ヒント生成
						this.htext_1 = @"部分積分法を用いると";
						// First step on func[r1](ax)·dfunc[r2](bx): integrating the second factor
						// gives 1/b, and differentiating the first brings out a, hence a/b before
						// the remaining integral.
						this.hinttext_1 = @"I = \frac{1}{" + string.Format("{0:#}",b) + @"}" + func[r1] + "{" + string.Format("{0:#x}",a) + @"}(" + func[r2] + string.Format("{0:#x}",b) + @")"+ @"-\frac{" + string.Format("{0:#}",a) + @"}{" + string.Format("{0:#}",b) + @"}\int " + func[r1] + "{" + string.Format("{0:#x}",a) + @"}(" + func[r2] + string.Format("{0:#x}",b) + @")dx";
						this.htext_2 = @"もう一度部分積分法を用いると";
						this.hinttext_2 = @"I = \frac{1}{" + string.Format("{0:#}",b) + @"}" + func[r1] + "{" + string.Format("{0:#x}",a) + @"}(" + func[r2] + string.Format("{0:#x}",b) + @")" + @"-\frac{" + string.Format("{0:#}",a) + @"}{" + string.Format("{0:#}",(b)*(b)) + @"}" + func[r1] + "{" + string.Format("{0:#x}",a) + @"}(" + ifunc[r2] + string.Format("{0:#x}",b) + @")"  + @"-\frac{" + string.Format("{0:#}",(a)*(a)) + @"}{" + string.Format("{0:#}",(b)*(b)) + @"}I";
						this.anstext = @"\frac{1}{" + string.Format("{0:#}",(a)*(a)+(b)*(b)) + @"}(" + string.Format("{0:#}",b) + func[r1] + "{" + string.Format("{0:#x}",a) + @"}(" + func[r2] + string.Format("{0:#x;-#x;#}",b) + @")" + @"-" + string.Format("{0:#}",a) + func[r1] + "{" +string.Format("{0:#x}",a) + @"}(" + ifunc[r2] + string.Format("{0:#x;-#x;#}",b) +@"))" +  @"+ C";
					}
					else if(r2 == 4)
					{
						//問題文生成
						this.textext = @"\Huge\int\tan^{-1}{x}dx";
					
						//ヒント生成
						this.htext_1 = @"部分積分法を用いると";
						this.hinttext_1 = @"\int\tan^{-1}{" + string.Format("{0:#x}",a) + @"}dx" + @" = x" + @" \tan^{-1}{" + string.Format("{0:#x}",a) + @" -　\int " + @"\frac{" + string.Format("{0:#x}",a) + @"}{1" + string.Format("{0:+#x^2}",(a*a))+@"}dx";
						this.htext_2 = @"分母をtとおき，置換積分を用いると";
						this.hinttext_2 = @"\int " + @"\frac{" + string.Format("{0:#x}",a) + @"}{1" + string.Format("{0:+#x^2}",(a*a)) + @"dx" + @" = " + @"\frac{1}{" + string.Format("{0:#}",2*a) + @"}" + @"\log" + @"|1+" + string.Format("{0:#x^2}",(a*a))+@"|"+ @"";
						this.anstext = @"x" + @" \tan^{-1}{x}" + @" - " + @"\frac{1}{2}" + @"\log|1+x^2|"+ @"+ C";
					}
					else if(r2 == 5)
					{
						//問題文生成
						this.textext = @"\Huge\int\sin^{-1}{" + string.Format("{0:#x}",a) + @"}dx";
					
						//ヒント生成
						this.htext_1 = @"部分積分法を用いると";
						this.hinttext_1 = @"\int" + @"\sin^{-1}{" + string.Format("{0:#x}",a) + @"}dx" + @" = " + @"x" + @" \sin^{-1}{x" + string.Format("{0:#x}",a) + @"}" + @"-" + @"\int" + @" \frac{" + string.Format("{0:#x}",a) + @"}{\sqrt{1" + @" -" + string.Format("{0:#x^2}",(a*a)) +@"}}"+ @"dx";
						this.htext_2 = @"平方根の中をtとおき，置換積分を用いると";
						this.hinttext_2 = @"\int " + @"\frac{" + string.Format("{0:#x}",a) + @"}{\sqrt{1" + @" - " + string.Format("{0:#x^2}",(a*a)) +@"}}dx" + @" = \frac{1}{" +string.Format("{0:#}",a) + @"\sqrt{1" + @"- " + string.Format("{0:#x^2}",a) +@"}";
						this.anstext = @"x " + @"\sin^{-1}{x}" + @" - \sqrt{1+x^2}"+ "+ C";
					}
					else
					{
						//問題文生成
						this.textext = @"\Huge\int\log{" + string.Format("{0:#x}",a) + @"}dx";
					
						//ヒント生成
						this.htext_1 = @"f(x)とg'(x)を次のようにおく";
						// The remaining case integrates log(ax) itself, taking f = log(ax) and g'
						// = 1.
						this.hinttext_1 = @"f(x) = \log{" + string.Format("{0:#x}",a) + @"}, g'(x) = 1";
						this.htext_2 = @"部分積分法を用いると";
						this.hinttext_2 = @"\int \log{" + string.Format("{0:#x}",a) + @"}dx" + @" = " + @"x \log{" +  string.Format("{0:#x}",a) + @"}"+ @" - \int dx";
						// The leftover integral of dx is x. No 1/a appears because the derivative
						// of log(ax) is 1/x for any a.
						this.anstext = @"x \log{" +  string.Format("{0:#x}",a) + @"}"+ " - x" + @"+ C";
					}
				}
			}
			catch(Exception e)
			{
				// An exception is shown and swallowed, leaving unassigned strings as they were.
				MessageBox.Show(e.Message);
			}
		}		
		#region Math関係変数保存
		/// <summary>
		/// Each image path sits in the user's temp folder under a fixed name, so every call returns
		/// the same file.
		/// </summary>
		protected override string GetGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "IntByParts.gif");
		}
		protected override string GetHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "IntByPartsHint.gif");

		}
		protected override string GetMoreHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "IntByPartsMoreHint.gif");

		}
		protected override string GetAnsFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "IntByPartsAns.gif");
		}

		protected override string GetExpFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "IntByPartsExp.gif");
		}
		#endregion
	}
}
