/*
 * Poses the same degree-to-radian problem as DegToRad, with English question, label and hint text,
 * on a form derived from ECALC. Probgens draws a multiple of 15 degrees, writes the problem, hints
 * and answer as LaTeX-style markup, and reduces the answer with the SylaRex evaluator and fraction
 * converter. The path overrides add an E suffix to each image name, which keeps these files apart
 * from the ones DegToRad names.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SylaRex;
using System.IO;


namespace CAMLProb
{
	/// <summary>
	/// 度からラジアンへの変換問題で英語版。
	/// </summary>
	public class DegToRadE:ECALC
	{

		/// <summary>
		/// The designer container is released only when disposing is true, and then ECALC's own
		/// cleanup runs.
		/// </summary>
		protected override void Dispose(bool disposing)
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
		#region コンポーネント デザイナで生成されたコード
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
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(699, 16);
			this.btnDelete.Size = new System.Drawing.Size(61, 20);
			// 
			// DegToRadE
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(935, 691);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "DegToRadE";
			this.Text = "Conversion";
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

		#region Fields
		/// <summary>
		/// Store Component Designer generated code
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Random multiplier of pi/12, set in Probgens to a value from -12 to 11.
		/// </summary>
		private int a = 0;
		/// <summary>
		/// Angle in degrees shown in the question, always a * 15.
		/// </summary>
		private int b = 0;
		#endregion

		public DegToRadE()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			this.InitializeComponent();
		}

		protected override void Probgens()
		{
			try
			{
				int minute = (int)this.SetTime.Value;
				// The numeric control holds minutes, and multiplying by 60000 converts it to the
				// timer's milliseconds; for example, 2 becomes 120000.
				this.timer1.Interval = minute * 60000;

				this.htext_1 = "1 radian is the angle for which the corresponding arc length of unit circle is 1";
				this.htext_2 = "Therefore, 30 degree is ";
				this.htext_3 = "Correct answer is as follows．";

				Random rnd = new Random();
				// The upper bound 12 is excluded, so b covers -180 to 165 degrees. For example, a
				// = -6 gives -90 degrees, whose answer is -6pi/12.
				this.a = rnd.Next(-12, 12);
				this.b = this.a * 15;

				this.lblQuestion.Text = "Convert the following degree into radian";
				this.lbl.Text = "Answer";
				this.textext = "\\Huge{" + this.b + "^{\\circ}}";
				this.hinttext_1 = "1^{\\circ}=\\frac{\\pi}{180}";
				this.hinttext_2 = "30^{\\circ}=\\frac{\\pi}{6}";
				this.anstext = "\\frac{" + this.a + "\\pi}{12}";

				SylaRex.EvaluateExpression ee = new SylaRex.EvaluateExpression();
				// The evaluated number is converted to a string and parsed as a double before
				// DecToRat turns it into fraction text. An exception anywhere here is caught
				// below.
				this.anstext = ee.EqnEvaluate(this.anstext).ToString();
				SylaRex.DecimalToFrac tf = new SylaRex.DecimalToFrac();
				this.anstext = tf.DecToRat(double.Parse(this.anstext));

			}
			catch(Exception ex)
			{
				// Errors are shown to the user rather than rethrown, and any fields assigned
				// before the error stay set.
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// コンテンツ格納のためのGIF画像ファイルへのパス
		/// </summary>
		protected override string GetGifFilePath()
		{
			// Each override returns a fixed file name in the user's temporary directory, one name
			// per rendered image.
			return Path.Combine(Path.GetTempPath(), "DegToRadE.gif");
		}
		/// <summary>
		/// コンテンツ格納のためのGIF画像ファイルへのパス
		/// </summary>
		protected override string GetHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "DegToRadHintE.gif");
		}
		/// <summary>
		/// コンテンツ格納のためのGIF画像ファイルへのパス
		/// </summary>
		protected override string GetMoreHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "DegToRadMoreHintE.gif");
		}
		/// <summary>
		/// コンテンツ格納のためのGIF画像ファイルへのパス
		/// </summary>
		protected override string GetAnsFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "DegToRadAnsE.gif");
		}

		/// <summary>
		/// コンテンツ格納のためのGIF画像ファイルへのパス
		/// </summary>
		protected override string GetExpFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "DegToRadExpE.gif");
		}

		private void btnDrawE_Click(object sender, System.EventArgs e)
		{

		}
	}
}
