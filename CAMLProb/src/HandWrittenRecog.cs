/*
 * Lets the user write a math expression by hand and returns it as TeX. Strokes go to
 * handwriteMathRecogPanel1, and mathObjectDrawPanel1 shows the object recognised from them. When
 * OK is pressed, that object is built into a MathML document rooted at "math", and redundant
 * single-child mrow elements are trimmed. The XML is then placed on the clipboard, and its
 * XmlToTeX conversion is kept for InputText. The menu and a right click undo the last stroke; the
 * menu can also clear all strokes, change the display font or close the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.IO;
using System.Xml;
using System.Xml.Xsl;
using System.Diagnostics;

using Jalrovex.Handwrite;
using XmlToTeX;
namespace CAMLProb
{
	/// <summary>
	/// ハンドライティングの認識、表示をとりあつかうFormです。
	/// </summary>
	/// 
	public partial class HandWrittenRecog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItemUndo;
		private System.Windows.Forms.FontDialog fontDialog1;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItemClearStroke;
		private System.Windows.Forms.MenuItem menuItemChangeFont;
		/// <summary>
		/// TeX of the last expression confirmed with OK; it stays null until OK is first pressed.
		/// </summary>
		private string texText;

		/// <summary>
		/// mathObjectDrawPanel1 is linked to this panel through SubjectMathRecogPanel, and its
		/// MathObject is the input to MathObjectToMathML.
		/// </summary>
		private Jalrovex.Handwrite.HandwriteMathRecogPanel handwriteMathRecogPanel1;
		private Jalrovex.Handwrite.MathObjectDrawPanel mathObjectDrawPanel1;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.MenuItem menuItemClose;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;
	
		public HandWrittenRecog()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}
		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only on an explicit Dispose, not when called from the
			// finalizer path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows フォーム デザイナ で生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッド
		/// の内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItemUndo = new System.Windows.Forms.MenuItem();
			this.menuItemClearStroke = new System.Windows.Forms.MenuItem();
			this.menuItemClose = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItemChangeFont = new System.Windows.Forms.MenuItem();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.handwriteMathRecogPanel1 = new Jalrovex.Handwrite.HandwriteMathRecogPanel();
			this.btnOK = new System.Windows.Forms.Button();
			this.mathObjectDrawPanel1 = new Jalrovex.Handwrite.MathObjectDrawPanel();
			this.handwriteMathRecogPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem2,
																					  this.menuItem3});
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItemUndo,
																					  this.menuItemClearStroke,
																					  this.menuItemClose});
			this.menuItem2.Text = "EDIT";
			// 
			// menuItemUndo
			// 
			this.menuItemUndo.Index = 0;
			this.menuItemUndo.Text = "一筆戻る";
			this.menuItemUndo.Click += new System.EventHandler(this.menuItemUndo_Click_1);
			// 
			// menuItemClearStroke
			// 
			this.menuItemClearStroke.Index = 1;
			this.menuItemClearStroke.Text = "全削除";
			this.menuItemClearStroke.Click += new System.EventHandler(this.menuItemClearStroke_Click_1);
			// 
			// menuItemClose
			// 
			this.menuItemClose.Index = 2;
			this.menuItemClose.Text = "閉じる";
			this.menuItemClose.Click += new System.EventHandler(this.menuItemClose_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 1;
			this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItemChangeFont});
			this.menuItem3.Text = "DISPLAY";
			// 
			// menuItemChangeFont
			// 
			this.menuItemChangeFont.Index = 0;
			this.menuItemChangeFont.Text = "Fontの変更";
			this.menuItemChangeFont.Click += new System.EventHandler(this.menuItemChangeFont_Click_1);
			// 
			// handwriteMathRecogPanel1
			// 
			this.handwriteMathRecogPanel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.handwriteMathRecogPanel1.Controls.Add(this.btnOK);
			this.handwriteMathRecogPanel1.Controls.Add(this.mathObjectDrawPanel1);
			this.handwriteMathRecogPanel1.Location = new System.Drawing.Point(0, 0);
			this.handwriteMathRecogPanel1.Name = "handwriteMathRecogPanel1";
			this.handwriteMathRecogPanel1.Size = new System.Drawing.Size(520, 368);
			this.handwriteMathRecogPanel1.StrokeColor = System.Drawing.Color.Empty;
			this.handwriteMathRecogPanel1.StrokeWidth = 2F;
			this.handwriteMathRecogPanel1.TabIndex = 0;
			this.handwriteMathRecogPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.handwriteMathRecogPanel1_MouseDown);
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(464, 304);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(40, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click_1);
			// 
			// mathObjectDrawPanel1
			// 
			this.mathObjectDrawPanel1.BackColor = System.Drawing.Color.White;
			this.mathObjectDrawPanel1.ForeColor = System.Drawing.Color.Black;
			this.mathObjectDrawPanel1.Location = new System.Drawing.Point(0, 0);
			this.mathObjectDrawPanel1.MathObject = null;
			this.mathObjectDrawPanel1.Name = "mathObjectDrawPanel1";
			this.mathObjectDrawPanel1.Size = new System.Drawing.Size(512, 104);
			this.mathObjectDrawPanel1.SubjectMathRecogPanel = this.handwriteMathRecogPanel1;
			this.mathObjectDrawPanel1.TabIndex = 0;
			// 
			// HandWrittenRecog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(512, 326);
			this.Controls.Add(this.handwriteMathRecogPanel1);
			this.Menu = this.mainMenu1;
			this.Name = "HandWrittenRecog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "HANDWRITTEN RECOGNITION";
			this.handwriteMathRecogPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		private void Undo()
		{
			handwriteMathRecogPanel1.Undo();
		}
		private void ClearStroke()
		{
			handwriteMathRecogPanel1.ClearStrokes();
		}
		private void ChangeViewFont()
		{
			// The font changes only if the dialog is confirmed; Invalidate and then Refresh
			// repaint the expression at once.
			if(fontDialog1.ShowDialog() == DialogResult.OK)
			{
				mathObjectDrawPanel1.Font = fontDialog1.Font;
				mathObjectDrawPanel1.Invalidate();
				mathObjectDrawPanel1.Refresh();
			}
		}
		private void CopyToClipboardByTeX()
		{
			// The panel's recognised object becomes a MathML document. The clipboard receives that
			// XML, while texText receives its TeX conversion.
			XmlDocument doc = MathObjectToMathML();
			using(StringWriter sw = new StringWriter())
			{
				doc.Save(sw);
			
				// Passing true keeps the MathML text on the clipboard after the application exits.
				Clipboard.SetDataObject(sw.ToString(),true);
				texText = ConvertToTeX(sw.ToString());
			}
		}
		/// <summary>
		/// 認識した式を TeX に変換した string で返します。
		/// </summary>
		public string InputText
		{
			get{ 
					// Reading this before OK has been pressed gives null.
					return texText;
				}
		}
		private string ConvertToTeX(string mathML)
		{
			XmlToTeX.XmlToTeX myXmlToTex = new XmlToTeX.XmlToTeX();
			return myXmlToTex.Convert(mathML);
		}

		#region MathObject−＞ContentMathML変換を試すコード
		private System.Xml.XmlDocument MathObjectToMathML()
		{
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();

			System.Xml.XmlElement root = doc.CreateElement("math");
			doc.AppendChild( root );
			// Convert fills the root element from the panel's current MathObject.
			Convert(mathObjectDrawPanel1.MathObject, root, doc);
			// Trim needs the document element to have a parent, which the document itself
			// provides.
			Trim( doc.DocumentElement);
			return doc;
		}
		/// <summary>
		/// 理的に不要なmrow要素を削除する。
		/// これだけでは完全な簡略化にはならないが、以前よりは要素数が減った。
		/// </summary>
		/// <param name="node"></param>
		private void Trim(System.Xml.XmlNode node)
		{
			Debug.WriteLine( node.Name + " check" );

			if( node.Name == "mrow" )
			{
				if( node.ChildNodes.Count == 1 )
				{
					// For math > mrow > mrow > mi, the outer mrow is replaced by the inner mrow,
					// and recursion then visits only the mi, so the inner mrow survives.
					XmlNode parent = node.ParentNode;
					XmlNode child = node.ChildNodes[0];

					//子要素だけを親要素に付け替える
					parent.ReplaceChild( child, node );

					// Recursion goes on with the child's own children, so the child stays even
					// when it is a single-child mrow: XmlToTeX reads that mrow as the braces of a
					// fraction's numerator or denominator.
					node = child;
				}
			}
		
			int c;
			// ChildNodes.Count is re-read on each pass; a replacement inside the recursion swaps
			// one node for one, so the count and the indexes stay valid.
			for( c = 0; c < node.ChildNodes.Count; c++ )
			{
				Trim( node.ChildNodes[c] );
			}
		}
		#endregion
		private void menuItemUndo_Click_1(object sender, System.EventArgs e)
		{
			Undo();
		}

		/// <summary>
		/// Not wired to any event; only handwriteMathRecogPanel1_MouseDown is registered.
		/// </summary>
		private void handwriteMathRecogPanel1_MouseDown_1(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if( e.Button == System.Windows.Forms.MouseButtons.Right )
				Undo();
		}

		private void menuItemClearStroke_Click_1(object sender, System.EventArgs e)
		{
			ClearStroke();
		}

		private void menuItemChangeFont_Click_1(object sender, System.EventArgs e)
		{
			ChangeViewFont();		
		}

		private void handwriteMathRecogPanel1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A right click removes the last stroke, the same as the Undo menu item.
			if( e.Button == System.Windows.Forms.MouseButtons.Right )
				Undo();
		}

		private void btnOK_Click_1(object sender, System.EventArgs e)
		{
			// btnOK has DialogResult.OK, so the dialog closes after this handler returns and the
			// caller can read InputText.
			CopyToClipboardByTeX();
		}

		/// <summary>
		/// Closing here skips CopyToClipboardByTeX, so InputText keeps whatever value it had
		/// before.
		/// </summary>
		private void menuItemClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
