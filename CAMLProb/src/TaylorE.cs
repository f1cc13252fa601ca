/*
 * Builds a three-part Taylor exercise about 0 for an ECALC-derived form. Probgens picks one
 * function by index r1 from lists that GenerateProblems returns: the function, its first three
 * derivatives and a fourth-order remainder entry, all read at the same index. It evaluates the
 * function and its derivatives at 0 with EvaluateExpression. It then writes the question labels,
 * hint headers, hint formulas and answers for f'''(0), the remainder R4 and the degree-3
 * polynomial P3. The path overrides name a file in the temp folder for each image slot.
 */
namespace CAMLProb {
	using System;
	using System.IO;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing;
	using SylaRex;
	using XmlToTeX;
	/// <summary>
	/// TaylorExpansionの概要の説明です。
	/// </summary>
	public class TaylorE : ECALC{
		private System.ComponentModel.IContainer components = null;
		int a=0;int b=0;
		public TaylorE(){
            // This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		
		protected override void Probgens()
		{
			try{
			int time=(int)this.SetTime.Value;
			// SetTime is in minutes and Interval is in milliseconds.
			timer1.Interval=time*60*1000;
			GenerateProblems gp=new GenerateProblems();
			ArrayList fxlist=gp.GenFunc();
			ArrayList Func1=gp.GenFunc1();
			ArrayList DFunc1=gp.DGenFunc1();
			ArrayList D2Func1=gp.D2GenFunc1();
			ArrayList D3Func1=gp.D3GenFunc1();
			ArrayList R4Func1=gp.R4GenFunc1();
			
			Random myRandom=new Random();
			// r1 is 0–3 and selects the same position in every list, which keeps the function, its
			// derivatives and its remainder entry matched.
			r1=myRandom.Next(0,4);
			r2=myRandom.Next(0,2);
			a=myRandom.Next(1,6);b=myRandom.Next(1,6);
			EvaluateExpression ee=new EvaluateExpression();
			// Each expression is passed together with the point 0 as one comma-separated string;
			// the result comes back as a double.
			double f3x0=ee.EqnEvaluate(Func1[r1]+",0");
			double DF3x0=ee.EqnEvaluate(DFunc1[r1]+",0");
			double D2F3x0=ee.EqnEvaluate(D2Func1[r1]+",0");
			double D3F3x0=ee.EqnEvaluate(D3Func1[r1]+",0");
			
			lblQuestion.Text = "Answer the following questions．";
			textext="f(x) = "+Func1[r1];
			lblQuestion1.Text="Find f'''(0)．";
			hinttext_1="Differentiate f(x) 3 times";
			dhinttext_1=D3Func1[r1].ToString();
			anstext1=D3F3x0.ToString();
			lblQuestion2.Text="Express R4 using θ．";
			hinttext_2="R4 is given in the following formula．";
			dhinttext_2=@"\frac{f^{(4)}(\theta x)}{4!}x^4";
			// A remainder entry of exactly "0" gives the answer 0 rather than a fraction with a
			// zero numerator.
			if(R4Func1[r1].ToString()=="0"){
			anstext2="0";
			}else{
			anstext2=@"\frac{"+R4Func1[r1]+"x^4}{4!}";
			}
			lblQuestion3.Text="Find the 3rd Taylor polynomial P3[x] ．";
			hinttext_3="3rd Taylor polynomial is given in the following formula．";
			dhinttext_3=@"f(0) + f'(0)x + \frac{f''(0)}{2}x^2 + \frac{f'''(0)}{3!}x^3";
			// Each value is printed as a double and parsed back as an int, so a value at 0 that is
			// not a whole number throws FormatException, which the catch shows in a message box.
			// The three-section formats print a sign for nonzero values and nothing for zero, so
			// zero terms drop out: values 1, 0, -1, 0 give 1-1x^2/2, and a zero f(0) leaves a
			// leading +.
			anstext3=string.Format("{0:#;-#;#}",int.Parse(f3x0.ToString()))+string.Format("{0:+#x;-#x;#}",int.Parse(DF3x0.ToString()))+string.Format("{0:+#x^2/2;-#x^2/2;#}",int.Parse(D2F3x0.ToString()))+string.Format("{0:+#x^3/3!;-#x^3/3!;#}",int.Parse(D3F3x0.ToString()));
			}catch(Exception ee){MessageBox.Show(ee.Message);}
		}
		#region ファイル名
		/// <summary>
		/// Each override returns a fixed name under the temp folder, and every slot has its own
		/// name, so the graph, question hints, more-hint, answer and explanation images never share
		/// a file.
		/// </summary>
		protected override string GetGifFilePath(){
			string fileName = "TaylorE.gif";
			return Path.Combine(Path.GetTempPath(), fileName);
		}
	    protected override string GetQuestion1HintPath(){
			string fileName = "TaylorQ1HintE.gif";
			return Path.Combine(Path.GetTempPath(), fileName);
		}
	    protected override string GetQuestion2HintPath(){
			string fileName = "TaylorQ2HintE.gif";
			return Path.Combine(Path.GetTempPath(), fileName);
		}
	    protected override string GetQuestion3HintPath(){
			string fileName = "TaylorQ3HintE.gif";
			return Path.Combine(Path.GetTempPath(), fileName);
		}
	    protected override string GetMoreHintGifFilePath(){
			string fileName = "TaylorMoreHintE.gif";
			return Path.Combine(Path.GetTempPath(), fileName);
		}
		protected override string GetAnsFilePath(){
			string fileName = "TaylorAnsE.gif";
			return Path.Combine(Path.GetTempPath(), fileName);
		}
		protected override string GetExpFilePath(){
			string fileName = "TaylorExpE.gif";
			return Path.Combine(Path.GetTempPath(), fileName);
		}
		#endregion

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container is released only on an explicit Dispose; the base form is always
			// disposed afterwards.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows フォーム デザイナ生成のコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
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
			// 
			// TaylorE
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(935, 691);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "TaylorE";
			this.Text = "TaylorExpansion";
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
		/// Indices drawn by Probgens for the current problem; r1 selects the function entry.
		/// </summary>
		private int r1;
		private int r2;
	}
}
