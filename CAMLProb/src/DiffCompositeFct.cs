/*
 * Builds random product-rule differentiation exercises on a form derived from CALC. Probgens draws
 * coefficients and two distinct function indices, then joins TeX-style strings for the problem,
 * two hints and the answer. The function text comes from lists returned by
 * SylaRex.GenerateProblems. It writes these strings into inherited fields (textext, hinttext_1,
 * hinttext_2, anstext, htext_1 to htext_3) and labels, and sets the timer from SetTime. The GIF
 * path overrides place each image under a fixed name in the user's temp folder.
 */
using System;

using System.IO;


using System.Drawing;

using System.Collections;

using System.ComponentModel;

using System.Windows.Forms;


namespace CAMLProb
{
	/// <summary>
	/// Form for the composite-function exercise; all controls it touches in InitializeComponent
	/// come from CALC, since this class declares none of them.
	/// </summary>
	public class DiffCompositeFct : CALC
	{
		/// <summary>
		/// Stays null because InitializeComponent never creates a container, so Dispose usually has
		/// nothing of its own to release.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only lays out the form; no problem is built here, that happens in Probgens.
		/// </summary>
		public DiffCompositeFct()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call, so managed components are
			// released only then and never from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs in both cases so the CALC form releases its own controls and handle.
			base.Dispose( disposing );
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiffCompositeFct));
			((System.ComponentModel.ISupportInitialize)(this.SetTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.QuestionNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ProblemDisplay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picGraph)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picAnswer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picHint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picMoreHint)).BeginInit();
			this.SuspendLayout();
			//
			// ProblemDisplay
			//
			this.ProblemDisplay.BorderStyle  =System.Windows.Forms.BorderStyle.None;
			//
			// picGraph
			//
			this.picGraph.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.picGraph.Image = ((System.Drawing.Image)(resources.GetObject("picGraph.Image")));
			//
			// DiffCompositeFct
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(564, 688);


			this.Name = "DiffCompositeFct";
			this.Text = "合成関数の微分法";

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
    

		private Random ran = new Random();
		/// <summary>
		/// Returns an integer from 1 to 5. Zero is rejected so that a coefficient never drops out
		/// of the exercise. Every call draws from the one Random of the form.
		/// </summary>
		private int NoZero()
		{
			// Next(0,6) yields 0 to 5, so one draw in six is redone by the loop below.
			int ran_no = ran.Next(0,6);
			while(ran_no==0)
			{
				ran_no = ran.Next(0,6);
			}
			return ran_no;
		}

		/// Probgensメソッドのオーバライド
		protected override void Probgens()
		{
			try
			{
				// SetTime holds minutes; converting to milliseconds, a value of 5 gives 5*1000*60
				// = 300000.
				this.timer1.Interval  = (int)this.SetTime.Value*1000*60;
				this.htext_1 ="Recall the product rule";
				this.htext_2 ="Recall the chain rule ";
				this.htext_3 ="The correct answer is as follows";
				//ランダムオブジェクトの作成
				Random   ranobj  = new Random();

				//１次関数の係数を定義
				int aa = NoZero();
				// bb is the exponent when number1 is 0 and the constant term otherwise; aa is only
				// used when number1 is 1 or more.
				int bb = NoZero();
				int cc = NoZero();
				// dd ranges from -3 to 3 and may be zero, which the "{0:+#;-#;#}" format prints as
				// an empty string, so 2x with dd=0 renders as "2x" rather than "2x+0".
				int dd = ranobj.Next(-3,4);

				//numberを定義
				int number1 = ranobj.Next(0,6);
				// Both indices select entries of the lists below; they must differ so f and g are
				// different functions.
				int number2 = ranobj.Next(0,6);
				// Redraws until the two differ; number2 is then drawn from 1 to 5 only.
				while(number1==number2)
				{
					number1 = ranobj.Next(0,6);
					number2 = ranobj.Next(1,6);
				}
				// The swap makes number1 < number2, so number1 is 0 to 4 and number2 is 1 to 5,
				// which is what the branch tree below assumes; 4 and 2 become 2 and 4.
				if(number1>number2)
				{
					int w =number1;
					number1 = number2;
					number2 = w;
				}


                //ジェネレート
				SylaRex.GenerateProblems gen = new SylaRex.GenerateProblems();
				// From how the hints use them, c1 holds function text by index, and c12 holds the
				// matching derivative text at the same index. c2 is used only for index 0 when bb
				// is 1.
				ArrayList c1 = gen.GenFunc();
				//計算用
				ArrayList c12 = gen.DGenFunc();
				//計算用

				ArrayList c2 = gen.GenFunc1();
				//計算用
				ArrayList c22 = gen.DGenFunc1();
				//計算用       
				ArrayList c3 = gen.IGenFunc();
				//計算用
				ArrayList c4 = gen.IGenFunc1();
				//計算用

                //問題
				lblQuestion.Text = "Find the derivative of f(x)g(x)";
				// Each branch below fills textext with the problem, hinttext_1 with f', hinttext_2
				// with g', and anstext with f'g + fg'.
				lbl.Text = "(fg)' =";
				// Index 0 is the power case, whose derivative depends on the exponent bb.
				if(number1==0)
				{
					// With bb 1 the exponent is left out, and the derivative needs no bb-1 term,
					// which would be 0 and print as an empty string.
					if(bb==1)
					{
						// For index 1 the argument is wrapped in TeX braces, as an exponent group,
						// instead of parentheses.
						if(number2==1)
						{
							// The argument cc x + dd is built by two formats; cc=2 and dd=-1 give
							// "{2x-1}".
							this.textext = @"\Huge f(x) = " + c2[number1] + c1[number2] + "{" + string.Format("{0:#x;-#x;#}",cc) + string.Format("{0:+#;-#;#}",dd) + "}";
							this.hinttext_1 =@"x' = 1";
							// Chain rule: the inner derivative cc is put in front of c12[number2]
							// with the same argument.
							this.hinttext_2 ="(" + c1[number2] + "{" + string.Format("{0:#x;-#x;#}",cc) + string.Format("{0:+#;-#;#}",dd) + @"})' = " +
								string.Format("{0:+#;-#;#}",cc)+ "(" + c12[number2] + "{" + string.Format("{0:#x;-#x;#}",cc) + string.Format("{0:+#;-#;#}",dd) + "})";			
							// With f = x, f'g is just g, and fg' is cc times x times the
							// derivative; cc=3 gives "+3x(".
							this.anstext =  c1[number2] + "{" + string.Format("{0:#x;-#x;#}",cc)+string.Format("{0:+#;-#;#}",dd) + "}" + string.Format("{0:+#;-#;#}",cc)+"x(" + c12[number2] + "{" + string.Format("{0:#x;-#x;#}",cc)+string.Format("{0:+#;-#;#}",dd) + "})";
						}
						else if(number2==3)
						{

							// Index 3 writes its derivative with a negated coefficient and \sin,
							// so cc=2 prints "-2\sin(...)".
							this.textext = @"\Huge f(x)g(x) = " + c2[number1] + c1[number2] + "(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + ")";
							this.hinttext_1 =@"x' = 1";
							this.hinttext_2 ="(" + c1[number2] + "(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + @"))' = " +
								string.Format("{0:+#;-#;#}",-cc)+ @"\sin(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + ")";
							this.anstext =  c1[number2] +"(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + ")" +string.Format("{0:+#;-#;#}",-cc)+"x" +@"\sin(" + string.Format("{0:#x;-#x;#}",cc) +   string.Format("{0:+#;-#;#}",dd) + "))";
		
						}
						else if(number2==5)
						{	
							// Index 5 writes its derivative as c12 times \tan of the same
							// argument.
							this.textext =@"\Huge f(x)g(x) =" + c2[number1] + c1[number2] +"(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + ")";
							this.hinttext_1 =@"x' = 1";
							this.hinttext_2 = "(" + c1[number2] + "(" + string.Format("{0:#x;-#x;#}",cc)   + string.Format("{0:+#;-#;#}",dd) +  @"))'=" +
								string.Format("{0:+#;-#;#}",cc)+  c12[number2] +"(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + @")\tan(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + @")";
							this.anstext = c1[number2] + "(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + ")" +string.Format("{0:+#;-#;#}",cc)+"x"+  c12[number2] +"(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + @")\tan(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + ")";
						}
						else
						{
							// Reached for number2 2 or 4, using the generic c12 derivative.
							this.textext =@"\Huge f(x)g(x) = " + c2[number1] + c1[number2] + "(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd)+ @")";
							this.hinttext_1 =@"x' = 1";
							this.hinttext_2 = "(" + c1[number2] + "(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + @"))' = " +
								string.Format("{0:+#;-#;#}",cc)+ "(" + c12[number2] + "(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + "))";
							this.anstext = c1[number2] +"(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + ")" +string.Format("{0:+#;-#;#}",cc)+"x(" + c12[number2] +"(" + string.Format("{0:#x;-#x;#}",cc) + string.Format("{0:+#;-#;#}",dd) + "))";

						}
					}
					else
					{
						// bb is 2 to 5 here, so bb-1 is 1 to 4 and always prints.
						if(number2==1)
						{
							this.textext = @"\Huge f(x)g(x) = " + c1[number1] +"{" + string.Format("{0:+#;-#;#}",bb) + "}" +c1[number2] + "{" + string.Format("{0:#x;-#x;#}",cc)+ string.Format("{0:+#;-#;#}",dd) + "}";
							// Power rule: bb=3 prints "3", then c12[0], then "{2}".
							this.hinttext_1 ="(" + c1[number1] + "{" + string.Format("{0:#;-#;#}",bb) + "})' = " +
								string.Format("{0:#;-#;#}",bb)+ c12[number1] + "{" + string.Format("{0:#;-#;#}",bb-1) + "}";
							// The "#x" zero section is never hit, because NoZero keeps cc above
							// zero.
							this.hinttext_2 ="(" + c1[number2] + "{" + string.Format("{0:#x;-#x;#x}",cc)  + string.Format("{0:+#;-#;#}",dd) + @"})' = " +
								string.Format("{0:+#;-#;#}",cc)+ @"e^{" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}",cc,dd) + "}";
							// Product rule written as f'g followed by cc times f times the
							// exponential derivative of g.
							this.anstext = string.Format("{0:#;-#;#}",bb)+ c12[number1] + "{" + string.Format("{0:#;-#;#}",bb-1) + "}" + c1[number2] + "{" + string.Format("{0:#x;-#x;#x}",cc) +string.Format("{0:+#;-#;#}",dd)+ "}" + string.Format("{0:+#;-#;#}",cc)+ "(" + c1[number1] + "{"+ string.Format("{0:#;-#;#}",bb) +"}" + @"e^{" +string.Format("{0:#x;-#x;#}{1:+#;-#;#}",cc,dd) + @"})";
						}
						else if(number2==5)
						{
							// Same product-rule layout with the \tan form of g'.
							this.textext =@"\Huge f(x)g(x) = " + c1[number1] +"{" + string.Format("{0:+#;-#;#}",bb) +"}" +c1[number2] + "(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + ")";
							this.hinttext_1 ="(" + c1[number1] + "{" + string.Format("{0:+#;-#;#}",bb) + "})' = " +
								string.Format("{0:#;-#;#}",bb)+ c12[number1] + "{" + string.Format("{0:#;-#;#}",bb-1) + "}";
							this.hinttext_2 ="(" + c1[number2] + "(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + @"))' = " +
								string.Format("{0:+#;-#;#}",cc)+ c12[number2] + "(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + @")\tan(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + ")";
							this.anstext = string.Format("{0:#;-#;#}",bb)+ c12[number1] + "{" + string.Format("{0:#;-#;#}",bb-1) + "}" + c1[number2] + "(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + ")" +string.Format("{0:+#;-#;#}",cc)+ c1[number1] + "{" +string.Format("{0:#;-#;#}",bb) + "}("+ c12[number2] +"(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) +  @")\tan(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + "))";
						}
						else
						{
							// Covers number2 2, 3 and 4 when bb is above 1.
							this.textext =@"\Huge f(x)g(x) = " + c1[number1] + "{" +string.Format("{0:+#;-#;#}",bb) + "}" + c1[number2] + "(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + ")";
							this.hinttext_1 = "(" + c1[number1] + "{"+ string.Format("{0:+#;-#;#}",bb) +"})' = " +
								string.Format("{0:#;-#;#}",bb) + "(" + c12[number1] + "{" +string.Format("{0:#;-#;#}",bb-1) + "})";
							this.hinttext_2 = "(" + c1[number2] + "(" + string.Format("{0:#x;-#x;#x}",cc) + string.Format("{0:+#;-#;#}",dd) + @"))' = " +
								string.Format("{0:+#;-#;#}",cc)+ "(" + c12[number2] + "(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + "))";
							this.anstext = string.Format("{0:#;-#;#}",bb)+c12[number1]+ "{"+ string.Format("{0:#;-#;#}",bb-1) +"}"+ c1[number2]+ "{" +string.Format("{0:#x;-#x;#x}",cc) + string.Format("{0:+#;-#;#}",dd) + "}"  + string.Format("{0:+#;-#;#}",cc) +c1[number1] + "{"+ string.Format("{0:#;-#;#}",bb) + "}("+c12[number2] + "(" + string.Format("{0:#x;-#x;#}",cc)+ string.Format("{0:+#;-#;#}",dd) + "))";
			
						}
					}
				}
				else if(number1==1)
				{
					// number1 1 uses an exponent group {aa x + bb}; aa is never zero or negative,
					// so the one-section "{0:#x}" suffices, and aa=2, bb=-1 gives "{2x-1}".
					this.textext =@"\Huge f(x)g(x) =" + c1[number1] + "{"+ string.Format("{0:#x}",aa)+ string.Format("{0:+#;-#;#}",bb)+  "}" + c1[number2] + "(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + ")";
					// The derivative brings down the inner coefficient aa before a literal e^{...}
					// with the same exponent.
					this.hinttext_1 = "(" + c1[number1] + "{"+ string.Format("{0:#x}",aa) + string.Format("{0:+#;-#;#}",bb) +  "})' = " +
						string.Format("{0:#;-#;#}",aa)+ "e^{" + string.Format("{0:#x;-#x;#}",aa)+ string.Format("{0:+#;-#;#}",bb) + @"}";
					// Only index 5 needs the extra \tan factor in g'.
					if(number2==5)
					{
						this.hinttext_2 = "(" + c1[number2] + "(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + @"))' = " +
							string.Format("{0:+#;-#;#}",cc)+ "(" + c12[number2] + "(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + @")\tan(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + "))";
						this.anstext = string.Format("{0:#;-#;#}",aa)+"e^{" + string.Format("{0:#x;-#x;#}",aa)+ string.Format("{0:+#;-#;#}",bb) + "}" + c1[number2] + "(" + string.Format("{0:#x;-#x;#}",cc) + string.Format("{0:+#;-#;#}",dd) +  ")"  + string.Format("{0:+#;-#;#}",cc)+ "e^{" + string.Format("{0:#x;-#x;#}",aa)+ string.Format("{0:+#;-#;#}",bb) + "}" + c12[number2] +"(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) +  @")\tan(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + ")";
					}
					else
					{
						this.hinttext_2 = "(" + c1[number2] + "(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) +  @"))' = " +
							string.Format("{0:+#;-#;#}",cc)+ "(" + c12[number2] +"(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + "))";
						this.anstext = string.Format("{0:#;-#;#}",aa)+"e^{" + string.Format("{0:#x;-#x;#}",aa)+ string.Format("{0:+#;-#;#}",bb) + "}" + c1[number2] + "(" + string.Format("{0:#x;-#x;#}",cc) +string.Format("{0:+#;-#;#}",dd)+ ")"   + string.Format("{0:+#;-#;#}",cc)  + "e^{" + string.Format("{0:#x;-#x;#}",aa)+ string.Format("{0:+#;-#;#}",bb) + "}(" + c12[number2] + "(" + string.Format("{0:#x;-#x;#}",cc)   + string.Format("{0:+#;-#;#}",dd) + "))";
					}
				}
				else
				{
					// number1 is 2, 3 or 4 here, and f takes the argument aa x + bb in
					// parentheses.
					this.textext =@"\Huge f(x)g(x) =" + c1[number1] + "("+ string.Format("{0:#x;-#x;#}",aa) + string.Format("{0:+#;-#;#}",bb)  + ")" + c1[number2] + "(" + string.Format("{0:#x;-#x;#}",cc) + string.Format("{0:+#;-#;#}",dd) + ")";
					// Chain rule for f: aa times c12[number1] of the same argument.
					this.hinttext_1 = "(" + c1[number1] + "("+ string.Format("{0:#x;-#x;#}",aa)+ string.Format("{0:+#;-#;#}",bb)+  "))' = " +
						string.Format("{0:#;-#;#}",aa)+ "(" + c12[number1] + "(" + string.Format("{0:#x;-#x;#}",aa)+ string.Format("{0:+#;-#;#}",bb) + "))";
					// Index 1 for g keeps the brace-wrapped argument used elsewhere for that
					// index.
					if(number2==1)
					{
						this.hinttext_2 = "(" + c1[number2] + "{"+ string.Format("{0:#x;-#x;#}",cc) + string.Format("{0:+#;-#;#}",dd)+  "})' = " +
							string.Format("{0:+#;-#;#}",cc)+ "(" + c12[number2] + "{" + string.Format("{0:#x;-#x;#}",cc) + string.Format("{0:+#;-#;#}",dd) + "})";
						this.anstext = string.Format("{0:#;-#;#}",aa)+"(" + c12[number1]+ "{" + string.Format("{0:#x;-#x;#}",aa) + string.Format("{0:+#;-#;#}",bb) + "})" + c1[number2]+ "{" + string.Format("{0:#x;-#x;#}",cc) +
							string.Format("{0:+#;-#;#}",dd) + "}" + string.Format("{0:+#;-#;#}",cc) + c1[number1] + "(" + string.Format("{0:#x;-#x;#}",aa)+ string.Format("{0:+#;-#;#}",bb) + ")(" + c12[number2] + "{" +string.Format("{0:#x;-#x;#}",cc) + string.Format("{0:+#;-#;#}",dd) + "})";
					}
					else if(number2==5)
					{
						// Adds the \tan factor for index 5, as in the other branches.
						this.hinttext_2 = "(" + c1[number2] + "(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + @"))' = " +
							string.Format("{0:+#;-#;#}",cc)+ "(" + c12[number2] + "(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + @")\tan(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + "))";
						this.anstext = string.Format("{0:#;-#;#}",aa)+"(" + c12[number1]+ "(" + string.Format("{0:#x;-#x;#}",aa) + string.Format("{0:+#;-#;#}",bb) + "))" + c1[number2]+ "(" + string.Format("{0:#x;-#x;#}",cc) +
							string.Format("{0:+#;-#;#}",dd) + ")" + string.Format("{0:+#;-#;#}",cc) + c1[number1] + "(" + string.Format("{0:#x;-#x;#}",aa)+ string.Format("{0:+#;-#;#}",bb) + ")" + c12[number2] + "(" +string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + @")\tan(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + ")";

					}
					else
					{
						// Remaining indices use the plain c12 derivative of g.
						this.hinttext_2 = "(" + c1[number2] + "(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + @"))' = " +
							string.Format("{0:+#;-#;#}",cc)+ "(" + c12[number2] + "(" + string.Format("{0:#x;-#x;#}",cc)  + string.Format("{0:+#;-#;#}",dd) + "))";
						this.anstext = string.Format("{0:#;-#;#}",aa)+"(" + c12[number1]+ "(" + string.Format("{0:#x;-#x;#}",aa) + string.Format("{0:+#;-#;#}",bb) + "))" + c1[number2]+ "("  + string.Format("{0:#x;-#x;#}",cc) +
							string.Format("{0:+#;-#;#}",dd) + ")" + string.Format("{0:+#;-#;#}",cc) + c1[number1] + "(" + string.Format("{0:#x;-#x;#}",aa)+ string.Format("{0:+#;-#;#}",bb) + ")(" + c12[number2] + "(" + string.Format("{0:#x;-#x;#}",cc) + string.Format("{0:+#;-#;#}",dd) + "))";
							
					}
				}
			}
			catch(Exception e)
			{
				// Any exception raised while building is shown as its message. Fields assigned
				// before the failure keep their new values, and the others keep their old ones.
				MessageBox.Show(e.Message);
			}
		}
        

		// 抽象メソッドのオーバライド
		protected override string GetGifFilePath()
		{
			// Each override below combines a distinct fixed name with the temp folder, so the
			// problem, hint, further hint, answer and explanation images do not overwrite one
			// another.
			return Path.Combine(Path.GetTempPath(), "DiffCompE.gif");
		}
    

		protected override string GetHintGifFilePath()
		{
			// Image path for the first hint.
			return Path.Combine(Path.GetTempPath(), "DiffCompHintE.gif");
		}


		protected override string GetMoreHintGifFilePath()
		{
			// Image path for the further hint.
			return Path.Combine(Path.GetTempPath(), "DiffCompMoreHintE.gif");
		}


		protected override string GetAnsFilePath()
		{
			// Image path for the answer.
			return Path.Combine(Path.GetTempPath(), "DiffCompAnsE.gif");
		}


		protected override string GetExpFilePath()
		{
			// Image path for the explanation.
			return Path.Combine(Path.GetTempPath(), "DiffCompExpE.gif");
		}
	}
}
