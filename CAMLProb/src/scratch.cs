/*
 * A scratch-paper window where the user draws freehand on a white panel while holding the left
 * mouse button. Each MouseMove event with that button held draws one segment from the last known
 * mouse position, using the current pen colour and width. It also stores the point, mapped to
 * graph coordinates, in two parallel arrays counted by mouseMoveCount. The menu handlers only
 * change the shared colour and width fields, which the next mouse move reads when it builds its
 * pen.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using XmlToTeX;
namespace CAMLProb{
	/// <summary>
	/// scratch の概要の説明です。
	/// </summary>
	public class Scratch : System.Windows.Forms.Form{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItemClearStroke;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItemColorYellow;
		private System.Windows.Forms.ColorDialog colorDialog;
		private System.Windows.Forms.Panel panelScratch;
		/// <summary>
		/// Holds up to 10000 recorded points. Past that, points stop being stored, but drawing goes
		/// on.
		/// </summary>
		private float[] exValue = new float[10000];
		/// <summary>
		/// Parallel to exValue: slot i of both arrays is one point, and mouseMoveCount is the
		/// number of slots filled so far.
		/// </summary>
		private float[] eyValue = new float[10000];
		private int mouseMoveCount = 0;
		/// <summary>
		/// Both start at 0, so if the very first MouseMove already has the left button held, its
		/// segment starts at the panel's top-left corner.
		/// </summary>
		int intPreviousX;
		int intPreviousY;

		/// <summary>
		/// A new pen is built from these two fields on every mouse move, so a menu change applies
		/// from the next segment on.
		/// </summary>
		private Color scratchColor = Color.Black;
		private float scratchWidth = 2.0f;
		private System.Windows.Forms.MenuItem menuItemColorBlue;
		private System.Windows.Forms.MenuItem menuItemColorRed;
		private System.Windows.Forms.MenuItem menuItemColorBlack;
		private System.Windows.Forms.MenuItem menuItemErase;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItemPenWidthThin;
		private System.Windows.Forms.MenuItem menuItemPenWidthThick;
		private System.Windows.Forms.MenuItem menuItemPenWidthVeryThick;

		/// <summary>
		/// 必要なデザイン変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Scratch()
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
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItemErase = new System.Windows.Forms.MenuItem();
			this.menuItemClearStroke = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItemColorBlue = new System.Windows.Forms.MenuItem();
			this.menuItemColorYellow = new System.Windows.Forms.MenuItem();
			this.menuItemColorRed = new System.Windows.Forms.MenuItem();
			this.menuItemColorBlack = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItemPenWidthThin = new System.Windows.Forms.MenuItem();
			this.menuItemPenWidthThick = new System.Windows.Forms.MenuItem();
			this.menuItemPenWidthVeryThick = new System.Windows.Forms.MenuItem();
			this.colorDialog = new System.Windows.Forms.ColorDialog();
			this.panelScratch = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem1,
																					  this.menuItem3,
																					  this.menuItem4});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItemErase,
																					  this.menuItemClearStroke,
																					  this.menuItem2});
			this.menuItem1.Text = "編集";
			// 
			// menuItemErase
			// 
			this.menuItemErase.Index = 0;
			this.menuItemErase.Text = "消しゴム";
			this.menuItemErase.Click += new System.EventHandler(this.menuItemErase_Click);
			// 
			// menuItemClearStroke
			// 
			this.menuItemClearStroke.Index = 1;
			this.menuItemClearStroke.Text = "全削除";
			this.menuItemClearStroke.Click += new System.EventHandler(this.menuItemClearStroke_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 2;
			this.menuItem2.Text = "閉じる";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 1;
			this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItemColorBlue,
																					  this.menuItemColorYellow,
																					  this.menuItemColorRed,
																					  this.menuItemColorBlack});
			this.menuItem3.Text = "Color";
			// 
			// menuItemColorBlue
			// 
			this.menuItemColorBlue.Index = 0;
			this.menuItemColorBlue.Text = "青";
			this.menuItemColorBlue.Click += new System.EventHandler(this.menuItemColorBlue_Click_1);
			// 
			// menuItemColorYellow
			// 
			this.menuItemColorYellow.Index = 1;
			this.menuItemColorYellow.Text = "黄";
			this.menuItemColorYellow.Click += new System.EventHandler(this.menuItemColorYellow_Click);
			// 
			// menuItemColorRed
			// 
			this.menuItemColorRed.Index = 2;
			this.menuItemColorRed.Text = "赤";
			this.menuItemColorRed.Click += new System.EventHandler(this.menuItemColorRed_Click);
			// 
			// menuItemColorBlack
			// 
			this.menuItemColorBlack.Index = 3;
			this.menuItemColorBlack.Text = "黒";
			this.menuItemColorBlack.Click += new System.EventHandler(this.menuItemColorBlack_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 2;
			this.menuItem4.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItemPenWidthThin,
																					  this.menuItemPenWidthThick,
																					  this.menuItemPenWidthVeryThick});
			this.menuItem4.Text = "ペンの太さ";
			// 
			// menuItemPenWidthThin
			// 
			this.menuItemPenWidthThin.Index = 0;
			this.menuItemPenWidthThin.Text = "細い";
			this.menuItemPenWidthThin.Click += new System.EventHandler(this.menuItemPenWidthThin_Click);
			// 
			// menuItemPenWidthThick
			// 
			this.menuItemPenWidthThick.Index = 1;
			this.menuItemPenWidthThick.Text = "太い";
			this.menuItemPenWidthThick.Click += new System.EventHandler(this.menuItemPenWidthThick_Click);
			// 
			// menuItemPenWidthVeryThick
			// 
			this.menuItemPenWidthVeryThick.Index = 2;
			this.menuItemPenWidthVeryThick.Text = "すごく太い";
			this.menuItemPenWidthVeryThick.Click += new System.EventHandler(this.menuItemPenWidthVeryThick_Click);
			// 
			// panelScratch
			// 
			this.panelScratch.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.panelScratch.BackColor = System.Drawing.Color.White;
			this.panelScratch.Location = new System.Drawing.Point(0, 0);
			this.panelScratch.Name = "panelScratch";
			this.panelScratch.Size = new System.Drawing.Size(640, 448);
			this.panelScratch.TabIndex = 0;
			this.panelScratch.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelScratch_MouseMove);
			// 
			// Scratch
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(640, 441);
			this.Controls.Add(this.panelScratch);
			this.Menu = this.mainMenu1;
			this.Name = "Scratch";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "計算用紙";
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// 描画を消去
		/// </summary>
		private void ClearStroke()
		{
			// Lines drawn through CreateGraphics aren't repainted, so a refresh wipes them. The
			// recorded point arrays are kept.
			panelScratch.Refresh();
		}

		private void menuItemClearStroke_Click(object sender, System.EventArgs e)
		{
			ClearStroke();
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void panelScratch_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Draws a segment from the previous mouse position while the left button is held, and
			// records the point.
			Pen myPen = new Pen(scratchColor, scratchWidth);
			if (e.Button == MouseButtons.Left){
				if (mouseMoveCount < exValue.Length){
					// Maps pixels to coordinates with the origin at (150,150), 30 pixels per unit
					// and y pointing up, e.g. (180,120) becomes (1,1).
					exValue[mouseMoveCount] = (float)((e.X - 150.0) / 30.0);
					// The integer difference is divided by 30.0, so the result keeps fractions,
					// e.g. e.Y=195 gives -45/30 = -1.5.
					eyValue[mouseMoveCount] = (float)((150 - e.Y ) / 30.0);
					mouseMoveCount ++;
				}
				// The Graphics object is disposed right after its single line is drawn, and the
				// pen is disposed below whether or not anything was drawn.
				Graphics formGraphics = panelScratch.CreateGraphics();
				formGraphics.DrawLine(myPen,e.X,e.Y,intPreviousX,intPreviousY);
				formGraphics.Dispose();
			}	
			myPen.Dispose();
			// The position is updated even with no button held, so a new stroke starts from the
			// last point the mouse moved over.
			intPreviousX = e.X;
			intPreviousY = e.Y;
		}

		private void menuItemColorYellow_Click(object sender, System.EventArgs e)
		{
			scratchColor = Color.Yellow;
			// Picking a colour also resets the width to 2, undoing the eraser width.
			scratchWidth = 2.0f;
		}

		private void menuItemColorBlue_Click_1(object sender, System.EventArgs e)
		{
			scratchColor = Color.Blue;
			scratchWidth = 2.0f;
		}

		private void menuItemColorRed_Click(object sender, System.EventArgs e)
		{
			scratchColor = Color.Red;
			scratchWidth = 2.0f;
		}

		private void menuItemColorBlack_Click(object sender, System.EventArgs e)
		{
			scratchColor = Color.Black;
			scratchWidth = 2.0f;
		}

		private void menuItemErase_Click(object sender, System.EventArgs e)
		{
			// The eraser paints wide lines in the panel's white background colour.
			scratchColor = Color.White;
			scratchWidth = 14.0f;
		}

		/// <summary>
		/// The width handlers leave the colour unchanged, so after the eraser a new width still
		/// paints in white until a colour is chosen.
		/// </summary>
		private void menuItemPenWidthThin_Click(object sender, System.EventArgs e)
		{
			scratchWidth = 1.0f;
		}

		private void menuItemPenWidthThick_Click(object sender, System.EventArgs e)
		{
			scratchWidth = 4.0f;
		}

		private void menuItemPenWidthVeryThick_Click(object sender, System.EventArgs e)
		{
			scratchWidth = 8.0f;
		}
	}
}
