/*
 * Builds one Windows Forms exercise that asks for the derivative of a random product f(x)g(x) and
 * fills in its question, two hints and worked answer. The constructor runs InitializeComponent,
 * which sets only the window's size and caption; the controls, timer and text fields come from
 * ECALC. Probgens draws coefficients (with NoZero for the nonzero ones) and two distinct,
 * ascending pattern indices. It looks up LaTeX function templates from SylaRex.GenerateProblems
 * lists and writes textext, hinttext_1, hinttext_2 and anstext, applying the product and chain
 * rules. The path overrides give fixed GIF file names in the temp folder.
 */
namespace CAMLProb
{
	/// <summary>
	/// Inherits picDrawGraph, SetTime, timer1, lblQuestion, lbl and the hint and answer string
	/// fields from ECALC, and overrides only disposal, problem generation and the GIF file paths.
	/// </summary>
	public class DiffCompositeFctE :ECALC
	{
		//-----------------------------------------------private-------------------------------------

		protected override void Dispose(bool disposing)
		{
			// The container is released only on an explicit Dispose, not from a finalizer; it is
			// never created here, so the null check is what lets this reach the base Dispose.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Coding coordinates
		/// <summary>
		/// Batches the size, name and caption changes inside BeginInit/EndInit on the eight
		/// inherited controls and SuspendLayout/ResumeLayout, so layout runs once in PerformLayout
		/// at the end.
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
			// DiffCompositeFctE
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(935, 691);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "DiffCompositeFctE";
			this.Text = "Differentiating Composite Functions";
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
		
		#region IDisposable Members

		/// <summary>
		/// Stays null, since InitializeComponent adds nothing to it; Dispose checks for that.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion
		#endregion

		public DiffCompositeFctE()
		{
			// C# runs the ECALC constructor before this line, so the inherited controls referenced
			// in InitializeComponent are set up by then.
			InitializeComponent();
		}
		/// <summary>
		/// Returns a coefficient from 1 to 5, never zero or negative, so a product term such as cx
		/// never disappears.
		/// </summary>
		private int NoZero()
		{
			System.Random r = new System.Random();
			int c;

			c = r.Next(0,6);

			// Next(0,6) yields 0 to 5, so only a 0 is redrawn; each retry has a 5 in 6 chance of
			// ending the loop.
			while(c == 0)
				c = r.Next(0,6);

			return c;
		}
		protected override void  Probgens()
		{
			try
			{
				// SetTime holds minutes and the timer wants milliseconds, e.g. 3 minutes gives
				// 3*60000 = 180000.
				int minutes = (int)SetTime.Value;
				this.timer1.Interval = minutes*60000;

				// These three headings pair with hinttext_1, hinttext_2 and anstext set below.
				htext_1 = "Recall the product rule";
				htext_2 = "Recall the chain rule";
				htext_3 = "Correct answer is as follows";

				System.Random r = new System.Random();
				// a, b and c are 1 to 5, but d is -3 to 3 and may be 0, in which case the constant
				// drops out of cx+d.
				int a = NoZero();
				int b = NoZero();
				int c = NoZero();
				int d = r.Next(-3,4);

				int iPattern1,iPattern2,i;

				iPattern1 = r.Next(0,6);
				iPattern2 = r.Next(0,6);

				// Repeats until the two indices differ, so f and g are never built from the same
				// template; inside the loop the second index is drawn from 1 to 5.
				while(iPattern1 == iPattern2)
				{
					iPattern1 = r.Next(0,6);
					iPattern2 = r.Next(1,6);
				}

				// Sorting the pair leaves iPattern1 at 0 to 4 and iPattern2 at 1 to 5, so each
				// outer branch below knows g's index is larger, e.g. a draw of 4 and 1 becomes 1
				// and 4.
				if(iPattern1 > iPattern2)
				{
					i = iPattern1;
					iPattern1 = iPattern2;
					iPattern2 = i;
				}

				SylaRex.GenerateProblems Pattern = new SylaRex.GenerateProblems();

				// The lists are indexed by pattern number: FuncSet holds the function templates,
				// FuncSetDif their derivatives, and FuncSet1 the pattern 0 form used when b is 1.
				System.Collections.ArrayList FuncSet = Pattern.GenFunc();

				System.Collections.ArrayList FuncSetDif = Pattern.DGenFunc();

				System.Collections.ArrayList FuncSet1 = Pattern.GenFunc1();

				System.Collections.ArrayList FuncSetDif1 = Pattern.DGenFunc1();

				System.Collections.ArrayList FuncIntf = Pattern.IGenFunc();

				System.Collections.ArrayList FuncIntf1 = Pattern.IGenFunc1();

				lblQuestion.Text = "Find the derivative of f(x)g(x)";
				lbl.Text = "(fg)' =";

				// Pattern 0 is the only one whose first factor has no inner linear argument; its
				// hint text "x' = 1" treats the b == 1 case as plain x.
				if(iPattern1 == 0)
				{
					if(b == 1)
					{
						if(iPattern2 == 1)
						{
							// Pattern 1's argument goes in braces because its hint writes the
							// derivative as e^{...}, an exponent. With c=2 and d=-3 the formats
							// give "2x" and "-3", so "{2x-3}"; with d=0 the zero section prints
							// nothing, giving "{2x}".
							textext = "\\Huge f(x) = " + FuncSet1[iPattern1] + FuncSet[iPattern2] + "{" +string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d)  + "}";
							hinttext_1 = "x' = 1";
							hinttext_2 = "(" + FuncSet[iPattern2] + "{" +string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + "})' = " + string.Format("{0:+#;-#;#}",c) + "(" + FuncSetDif[iPattern2] + "{" +string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + "})";
							// Product rule with f = x: f'g is just g, then the signed c from the
							// chain rule times x times g's derivative template, e.g. "+2x(...)".
							anstext = FuncSet[iPattern2] + "{" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + "}" + string.Format("{0:+#;-#;#}",c) + "x(" + FuncSetDif[iPattern2] + "{" +string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + "})";
						}
						else if(iPattern2 == 3)
						{
							textext = "\\Huge f(x)g(x) = " + FuncSet1[iPattern1] + FuncSet[iPattern2] + "(" +string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d)  + ")";
							hinttext_1 = "x' = 1";
							// For pattern 3 the derivative is written out here as the negated c
							// times \sin of the same argument rather than taken from FuncSetDif;
							// c=2 prints "-2".
							hinttext_2 = "(" + FuncSet[iPattern2] + "(" +string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d)  + "))' = "+ string.Format("{0:+#;-#;#}",-c) + "\\sin(" +string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + ")";
							anstext = FuncSet[iPattern2] + "(" +string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d)  + ")" + string.Format("{0:+#;-#;#}",-c) + "x\\sin(" +string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d)  + "))";
						}
						else if(iPattern2 == 5)
						{
							textext = "\\Huge f(x)g(x) =" + FuncSet1[iPattern1] + FuncSet[iPattern2] + "(" +string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d)  + ")";
							hinttext_1 = "x' = 1";
							// Pattern 5's derivative is the FuncSetDif template times \tan of the
							// same argument, each with the chain-rule factor c in front.
							hinttext_2 = "(" + FuncSet[iPattern2] + "(" +string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d)  + "))'=" + string.Format("{0:+#;-#;#}",c) + FuncSetDif[iPattern2] + "(" +string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d)  + ")\\tan(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d)  + ")";
							anstext = FuncSet[iPattern2] + "(" +string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d)  + ")" + string.Format("{0:+#;-#;#}",c) + "x" + FuncSetDif[iPattern2] + "(" +string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d)  + ")\\tan(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + ")";
						}
						else
						{	
							// Reached for iPattern2 of 2 or 4, which use the generic
							// c(FuncSetDif(cx+d)) form.
							textext = "\\Huge f(x)g(x) = " +  FuncSet1[iPattern1] + FuncSet[iPattern2] + "(" +string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d)  + ")";
							hinttext_1 = "x' = 1";
							hinttext_2 = "(" + FuncSet[iPattern2] + "(" +string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d)  + "))' = " + string.Format("{0:+#;-#;#}",c) + "(" + FuncSetDif[iPattern2] + "(" +string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d)  + "))";
							anstext = FuncSet[iPattern2] + "(" +string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d)  + ")" + string.Format("{0:+#;-#;#}",c) + "x(" + FuncSetDif[iPattern2] + "(" +string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d)  + "))";
						}

					}
					else
					{
						// Here b is 2 to 5 and acts as the exponent on the pattern 0 template;
						// hint one applies the power rule, e.g. b=3 gives "3" then FuncSetDif[0]
						// with exponent {2}.
						if(iPattern2 == 1)
						{
							textext = "\\Huge f(x)g(x) = " + FuncSet[iPattern1] + "{" + string.Format("{0:+#;-#;#}",b) + "}" +  FuncSet[iPattern2] + "{" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + "}";
							hinttext_1 = "(" + FuncSet[iPattern1] + "{" + string.Format("{0:#;-#;#}",b) + "})' = " + string.Format("{0:#;-#;#}",b) +  FuncSetDif[iPattern1] + "{" +  string.Format("{0:#;-#;#}",b-1) +  "}";
							hinttext_2 = "("+  FuncSet[iPattern2] + "{" +  string.Format("{0:#x;-#x;#x}",c) + string.Format("{0:+#;-#;#}",d) +  "})' = " + string.Format("{0:+#;-#;#}",c) +  "e^{" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}",c,d) +  "}";
							// Answer is b·x^{b-1}·g plus c times f times the exponential written
							// out directly.
							anstext = string.Format("{0:#;-#;#}",b) + FuncSetDif[iPattern1] + "{" +  string.Format("{0:#;-#;#}",b-1) +  "}" +  FuncSet[iPattern2] + "{" + string.Format("{0:#x;-#x;#x}",c) + string.Format("{0:+#;-#;#}",d) + "}" + string.Format("{0:+#;-#;#}",c) + "(" +  FuncSet[iPattern1] + "{" + string.Format("{0:#;-#;#}",b) +  "}e^{" + string.Format("{0:#x;-#x;#}{1:+#;-#;#}",c,d) +  "})";
						}
						else if(iPattern2 == 5)
						{
							textext = "\\Huge f(x)g(x) = " + FuncSet[iPattern1] + "{" + string.Format("{0:+#;-#;#}",b) + "}" +  FuncSet[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + ")";
							hinttext_1 = "(" + FuncSet[iPattern1] + "{" + string.Format("{0:+#;-#;#}",b) + "})' = " + string.Format("{0:#;-#;#}",b) +  FuncSetDif[iPattern1] + "{" +  string.Format("{0:#;-#;#}",b-1) +  "}";
							hinttext_2 = "(" + FuncSet[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + "))' = " + string.Format("{0:+#;-#;#}",c) +  FuncSetDif[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + ")\\tan(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) +")";
							anstext = string.Format("{0:#;-#;#}",b) + FuncSetDif[iPattern1] + "{" + string.Format("{0:#;-#;#}",b-1) + "}" + FuncSet[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + ")" + string.Format("{0:+#;-#;#}",c) + FuncSet[iPattern1] + "{" + string.Format("{0:#;-#;#}",b) + "}("+  FuncSetDif[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + ")\\tan(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + "))";
						}
						else
						{
							// Covers iPattern2 of 2, 3 and 4; pattern 3 here uses its FuncSetDif
							// entry rather than the explicit sine form used when b is 1.
							textext = "\\Huge f(x)g(x) = " + FuncSet[iPattern1] + "{" + string.Format("{0:+#;-#;#}",b) + "}" +  FuncSet[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + ")";
							hinttext_1 = "(" + FuncSet[iPattern1] + "{" + string.Format("{0:+#;-#;#}",b) + "})' = " + string.Format("{0:#;-#;#}",b) + "(" + FuncSetDif[iPattern1] + "{" +  string.Format("{0:#;-#;#}",b-1) +  "})";
							hinttext_2 = "(" + FuncSet[iPattern2] + "(" + string.Format("{0:#x;-#x;#x}",c) + string.Format("{0:+#;-#;#}",d) + "))' = " +  string.Format("{0:+#;-#;#}",c) + "(" + FuncSetDif[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + "))";
							anstext = string.Format("{0:#;-#;#}",b) + FuncSetDif[iPattern1] + "{" + string.Format("{0:#;-#;#}",b-1) + "}" +  FuncSet[iPattern2] + "{" + string.Format("{0:#x;-#x;#x}",c) + string.Format("{0:+#;-#;#}",d) + "}" + string.Format("{0:+#;-#;#}",c) +  FuncSet[iPattern1] + "{" + string.Format("{0:#;-#;#}",b) +  "}(" + FuncSetDif[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + "))";
						}
					}
				}
				else if(iPattern1 == 1)
				{	
					// Pattern 1 takes ax+b in braces as an exponent; a is always positive, so the
					// single-section format "{0:#x}" gives e.g. "4x". Hint one is a·e^{ax+b} by
					// the chain rule.
					textext = "\\Huge f(x)g(x) =" + FuncSet[iPattern1] + "{" + string.Format("{0:#x}",a) + string.Format("{0:+#;-#;#}",b) + "}" + FuncSet[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + ")";
					hinttext_1 = "(" + FuncSet[iPattern1] + "{" + string.Format("{0:#x}",a) + string.Format("{0:+#;-#;#}",b) + "})' = " + string.Format("{0:#;-#;#}",a) + "e^{" + string.Format("{0:#x;-#x;#}",a) + string.Format("{0:+#;-#;#}",b) + "}";
					// iPattern2 is 2 to 5 in this branch; only pattern 5 needs the extra \tan
					// factor.
					if(iPattern2 == 5)
					{
						hinttext_2 = "(" + FuncSet[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + "))' = " + string.Format("{0:+#;-#;#}",c) + "(" + FuncSetDif[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + ")\\tan(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + "))";
						anstext = string.Format("{0:#;-#;#}",a) + "e^{" + string.Format("{0:#x;-#x;#}",a) + string.Format("{0:+#;-#;#}",b) + "}" + FuncSet[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + ")" + string.Format("{0:+#;-#;#}",c) + "e^{" + string.Format("{0:#x;-#x;#}",a) + string.Format("{0:+#;-#;#}",b) + "}" + FuncSetDif[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + ")\\tan(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + ")";
					}
					else
					{
						hinttext_2 = "(" + FuncSet[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + "))' = " + string.Format("{0:+#;-#;#}",c) + "(" + FuncSetDif[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + "))";
						anstext = string.Format("{0:#;-#;#}",a) + "e^{" + string.Format("{0:#x;-#x;#}",a) + string.Format("{0:+#;-#;#}",b) + "}" + FuncSet[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + ")" + string.Format("{0:+#;-#;#}",c) + "e^{" + string.Format("{0:#x;-#x;#}",a) + string.Format("{0:+#;-#;#}",b) + "}(" + FuncSetDif[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + "))";
					}
				}
				else
				{
					{
						// Patterns 2 to 4 as f take (ax+b) in parentheses, and hint one is a times
						// FuncSetDif of the same argument.
						textext = "\\Huge f(x)g(x) =" + FuncSet[iPattern1] + "(" + string.Format("{0:#x;-#x;#}",a) + string.Format("{0:+#;-#;#}",b) + ")" + FuncSet[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + ")";
						hinttext_1 = "(" + FuncSet[iPattern1] + "(" + string.Format("{0:#x;-#x;#}",a) + string.Format("{0:+#;-#;#}",b) + "))' = " + string.Format("{0:#;-#;#}",a) + "(" + FuncSetDif[iPattern1] + "(" + string.Format("{0:#x;-#x;#}",a) + string.Format("{0:+#;-#;#}",b) + "))";
						if(iPattern2 == 1)
						{
							hinttext_2 = "(" + FuncSet[iPattern2] + "{" +string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d)  + "})' = " + string.Format("{0:+#;-#;#}",c) + "(" + FuncSetDif[iPattern2] + "{" +string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + "})";
							anstext = string.Format("{0:#;-#;#}",a) + "(" + FuncSetDif[iPattern1] + "{" + string.Format("{0:#x;-#x;#}",a) + string.Format("{0:+#;-#;#}",b) + "})" + FuncSet[iPattern2] + "{" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + "}" + string.Format("{0:+#;-#;#}",c) + FuncSet[iPattern1] + "(" + string.Format("{0:#x;-#x;#}",a) + string.Format("{0:+#;-#;#}",b) + ")(" + FuncSetDif[iPattern2] + "{" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + "})";
						}
						else if(iPattern2 == 5)
						{
							// Same tangent form as above; the answer puts c·f(ax+b) in front of
							// FuncSetDif(cx+d)\tan(cx+d).
							hinttext_2 = "(" + FuncSet[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + "))' = " + string.Format("{0:+#;-#;#}",c) + "(" + FuncSetDif[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + ")\\tan(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + "))";
							anstext = string.Format("{0:#;-#;#}",a) + "(" + FuncSetDif[iPattern1] + "(" + string.Format("{0:#x;-#x;#}",a) + string.Format("{0:+#;-#;#}",b) + "))" + FuncSet[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + ")" + string.Format("{0:+#;-#;#}",c) + FuncSet[iPattern1] + "(" + string.Format("{0:#x;-#x;#}",a) + string.Format("{0:+#;-#;#}",b) + ")" + FuncSetDif[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + ")\\tan(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + ")";
						}
						else
						{
							// Generic case: answer is a·f'(ax+b)·g(cx+d) + c·f(ax+b)·g'(cx+d),
							// each derivative taken from FuncSetDif.
							hinttext_2 = "(" + FuncSet[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + "))' = " + string.Format("{0:+#;-#;#}",c) + "(" + FuncSetDif[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + "))";
							anstext = string.Format("{0:#;-#;#}",a) + "(" + FuncSetDif[iPattern1] + "(" + string.Format("{0:#x;-#x;#}",a) + string.Format("{0:+#;-#;#}",b) + "))" + FuncSet[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + ")" + string.Format("{0:+#;-#;#}",c) + FuncSet[iPattern1] + "(" + string.Format("{0:#x;-#x;#}",a) + string.Format("{0:+#;-#;#}",b) + ")(" + FuncSetDif[iPattern2] + "(" + string.Format("{0:#x;-#x;#}",c) + string.Format("{0:+#;-#;#}",d) + "))";
						}
					}
				}
				
			}
			catch(System.Exception exc)
			{
				// Any exception is only shown in a message box, not rethrown; fields set before
				// the failure, such as the timer interval, keep their new values and the rest keep
				// the previous problem's text.
				System.Windows.Forms.MessageBox.Show(exc.Message);
			}
		}
		#region Obtaining Graph
 
		/// <summary>
		/// Every call and every instance gets the same file name in the user's temp directory from
		/// Path.GetTempPath, so the file is overwritten rather than given a new name.
		/// </summary>
		protected override string GetGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"DiffComp.gif");
		}
		/// <summary>
		/// Same fixed temp-folder scheme, with a distinct name for the first hint image.
		/// </summary>
		protected override string GetHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"DiffCompHint.gif");
		}
		/// <summary>
		/// Separate fixed name so the second hint image does not overwrite the first.
		/// </summary>
		protected override string GetMoreHintGifFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"DiffCompMoreHint.gif");
		}
		/// <summary>
		/// Fixed temp-folder name for the answer image.
		/// </summary>
		protected override string GetAnsFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"DiffCompAns.gif");
		}
		/// <summary>
		/// Fixed temp-folder name for the image returned by this override.
		/// </summary>
		protected override string GetExpFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(),"DiffCompExp.gif");
		}
		#endregion
	}
}
