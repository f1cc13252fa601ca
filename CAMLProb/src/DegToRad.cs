/*
 * Builds a degree-to-radian conversion problem on a form derived from CALC. Probgens draws a
 * multiple of 15 degrees and writes the question, hints and answer as LaTeX-style markup. It then
 * reduces the answer through the SylaRex evaluator and fraction converter. The path overrides give
 * each generated image its own fixed name under the temporary directory.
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
	/// 度からラジアンへの変換問題。
	/// </summary>
	public class DegToRad:CALC
	{

		/// <summary>
		/// The designer container is disposed only on an explicit dispose, and then CALC releases
		/// its own resources.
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
			((System.ComponentModel.ISupportInitialize)(this.SetTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.QuestionNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ProblemDisplay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picGraph)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picAnswer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picHint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picMoreHint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDrawGraph)).BeginInit();
			this.SuspendLayout();
			// 
			// btnDraw
			// 
			this.btnDraw.Click += new System.EventHandler(this.btnDraw_Click);
			// 
			// DegToRad
			// 
			this.ClientSize = new System.Drawing.Size(934, 690);
			this.Name = "DegToRad";
			this.Text = "孤度法";
			((System.ComponentModel.ISupportInitialize)(this.SetTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.QuestionNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ProblemDisplay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picGraph)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picAnswer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picHint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picMoreHint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDrawGraph)).EndInit();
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
		/// Random multiplier, from -12 to 11 after Probgens runs.
		/// </summary>
		private int a = 0;
		/// <summary>
		/// Degree value shown to the student, always a * 15.
		/// </summary>
		private int b = 0;
		#endregion

		public DegToRad()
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
				// SetTime is read as minutes, but timer1.Interval takes milliseconds, so 5 minutes
				// becomes 300000.
				int minute = (int)this.SetTime.Value;
				this.timer1.Interval = minute * 60000;

				this.htext_1 = "１ラジアンとは，半径１の円の孤の長さが１になるような角なので";
				this.htext_2 = "これより，30度は";
				this.htext_3 = "したがって，正解は次のようになります．";

				Random rnd = new Random();
				// Random.Next excludes its upper bound, so a runs from -12 to 11 and b from -180
				// to 165 degrees in steps of 15. Because 15 degrees is pi/12, the answer is a
				// pi/12; for example a = 4 gives 60 degrees and 4pi/12.
				this.a = rnd.Next(-12, 12);
				this.b = this.a * 15;

				this.lblQuestion.Text = "次の度数を弧度法で表せ";
				this.lbl.Text = "解答";
				this.textext = "\\Huge{" + this.b + "^{\\circ}}";
				this.hinttext_1 = "1^{\\circ}=\\frac{\\pi}{180}";
				this.hinttext_2 = "30^{\\circ}=\\frac{\\pi}{6}";
				this.anstext = "\\frac{" + this.a + "\\pi}{12}";

				SylaRex.EvaluateExpression ee = new SylaRex.EvaluateExpression();
				// The fraction markup is evaluated to a number, turned into text and parsed back
				// so that DecToRat can rewrite it as a fraction. A failure at any step lands in
				// the catch below.
				this.anstext = ee.EqnEvaluate(this.anstext).ToString();
				SylaRex.DecimalToFrac tf = new SylaRex.DecimalToFrac();
				this.anstext = tf.DecToRat(double.Parse(this.anstext));

			}
			catch(Exception ex)
			{
				// Any failure is only reported in a message box, and fields assigned before it
				// keep their new values.
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// コンテンツ格納のためのGIF画像ファイルへのパス
		/// </summary>
		protected override string GetGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "DegToRad.gif");
		}
		/// <summary>
		/// コンテンツ格納のためのGIF画像ファイルへのパス
		/// </summary>
		protected override string GetHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "DegToRadHint.gif");
		}
		/// <summary>
		/// コンテンツ格納のためのGIF画像ファイルへのパス
		/// </summary>
		protected override string GetMoreHintGifFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "DegToRadMoreHint.gif");
		}
		/// <summary>
		/// コンテンツ格納のためのGIF画像ファイルへのパス
		/// </summary>
		protected override string GetAnsFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "DegToRadAns.gif");
		}

		/// <summary>
		/// コンテンツ格納のためのGIF画像ファイルへのパス
		/// </summary>
		protected override string GetExpFilePath()
		{
			return Path.Combine(Path.GetTempPath(), "DegToRadExp.gif");
		}

		private void btnDraw_Click(object sender, System.EventArgs e)
		{

		}
	}
}
