/*
 * Opens a help window that shows fixed Japanese usage steps for the exercise screens in one
 * read-only text box.
 */
using System.Windows.Forms;

namespace CAMLProb
{
	/// <summary>
	/// システムの使い方を文章で示すヘルプ画面です。
	/// </summary>
	public class FormHowTo : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtHowTo;

		public FormHowTo()
		{
			this.txtHowTo = new System.Windows.Forms.TextBox();
			// A multiline box that fills the form and has a vertical scroll bar lets the long
			// lines wrap and the text scroll when the window is resized.
			this.txtHowTo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtHowTo.Multiline = true;
			this.txtHowTo.ReadOnly = true;
			this.txtHowTo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtHowTo.Text =
				"1. 「学習メニュー」から学習したい項目を選ぶと，演習の画面が開きます。\r\n" +
				"2. 演習の画面で，1問の制限時間（分）と問題数を設定します。\r\n" +
				"3. 新しい問題を出すと，問題が数式で表示されます。\r\n" +
				"4. わからないときは，ヒント，さらに詳しいヒントを順に見ることができます。答えを見ることもできます。\r\n" +
				"5. 答えを解答欄に入力して答え合わせをすると，正解か不正解かが表示されます。制限時間を過ぎた問題は不正解となり，答えが表示されます。\r\n" +
				"6. 演習の画面を閉じると，学習の記録が学習履歴に残ります。「学習履歴」の「成績の表示」で見ることができます。\r\n" +
				"7. 数式の書き方は「ヘルプ」の「数式記入例」を見てください。";
			this.ClientSize = new System.Drawing.Size(344, 277);
			this.Controls.Add(this.txtHowTo);
			this.Name = "FormHowTo";
			this.Text = "システムの使い方";
		}
	}
}
