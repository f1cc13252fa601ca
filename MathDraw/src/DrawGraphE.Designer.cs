namespace MathDraw
{
	partial class DrawGraphE
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox txtbIntervaly;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.Button btnDrawGraph;
		private System.Windows.Forms.PictureBox picGraph;
		private System.Windows.Forms.TextBox txtbIntervalx;
		private System.Windows.Forms.Label lblIntervalx;
		private System.Windows.Forms.TextBox txtbEnterEqn;
		private System.Windows.Forms.Label lblEqn;
		private string xcoord;
		private string ycoord;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DrawGraphE));
			this.txtbIntervaly = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnDrawGraph = new System.Windows.Forms.Button();
			this.picGraph = new System.Windows.Forms.PictureBox();
			this.txtbIntervalx = new System.Windows.Forms.TextBox();
			this.lblIntervalx = new System.Windows.Forms.Label();
			this.txtbEnterEqn = new System.Windows.Forms.TextBox();
			this.lblEqn = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.picGraph)).BeginInit();
			this.SuspendLayout();
			// 
			// txtbIntervaly
			// 
			this.txtbIntervaly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtbIntervaly.Location = new System.Drawing.Point(327, 156);
			this.txtbIntervaly.Multiline = true;
			this.txtbIntervaly.Name = "txtbIntervaly";
			this.txtbIntervaly.Size = new System.Drawing.Size(112, 24);
			this.txtbIntervaly.TabIndex = 22;
			this.txtbIntervaly.TextChanged += new System.EventHandler(this.txtbIntervaly_TextChanged);
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(265, 156);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 24);
			this.label2.TabIndex = 21;
			this.label2.Text = "Range of y";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.Click += new System.EventHandler(this.label2_Click);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.White;
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(12, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(523, 77);
			this.label1.TabIndex = 20;
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.Click += new System.EventHandler(this.label1_Click);
			// 
			// btnClear
			// 
			this.btnClear.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnClear.ForeColor = System.Drawing.Color.Black;
			this.btnClear.Location = new System.Drawing.Point(446, 156);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(88, 24);
			this.btnClear.TabIndex = 19;
			this.btnClear.Text = "Delete";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnDrawGraph
			// 
			this.btnDrawGraph.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnDrawGraph.ForeColor = System.Drawing.Color.Black;
			this.btnDrawGraph.Location = new System.Drawing.Point(446, 116);
			this.btnDrawGraph.Name = "btnDrawGraph";
			this.btnDrawGraph.Size = new System.Drawing.Size(88, 24);
			this.btnDrawGraph.TabIndex = 18;
			this.btnDrawGraph.Text = "Draw";
			this.btnDrawGraph.Click += new System.EventHandler(this.btnDrawGraph_Click);
			// 
			// picGraph
			// 
			this.picGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picGraph.Location = new System.Drawing.Point(111, 192);
			this.picGraph.Name = "picGraph";
			this.picGraph.Size = new System.Drawing.Size(360, 360);
			this.picGraph.TabIndex = 17;
			this.picGraph.TabStop = false;
			this.picGraph.Click += new System.EventHandler(this.picGraph_Click);
			// 
			// txtbIntervalx
			// 
			this.txtbIntervalx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtbIntervalx.Location = new System.Drawing.Point(111, 156);
			this.txtbIntervalx.Multiline = true;
			this.txtbIntervalx.Name = "txtbIntervalx";
			this.txtbIntervalx.Size = new System.Drawing.Size(128, 24);
			this.txtbIntervalx.TabIndex = 16;
			this.txtbIntervalx.Text = "-10,10";
			this.txtbIntervalx.TextChanged += new System.EventHandler(this.txtbIntervalx_TextChanged);
			// 
			// lblIntervalx
			// 
			this.lblIntervalx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblIntervalx.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblIntervalx.ForeColor = System.Drawing.Color.Black;
			this.lblIntervalx.Location = new System.Drawing.Point(11, 156);
			this.lblIntervalx.Name = "lblIntervalx";
			this.lblIntervalx.Size = new System.Drawing.Size(94, 24);
			this.lblIntervalx.TabIndex = 15;
			this.lblIntervalx.Text = "Range of x";
			this.lblIntervalx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblIntervalx.Click += new System.EventHandler(this.lblIntervalx_Click);
			// 
			// txtbEnterEqn
			// 
			this.txtbEnterEqn.BackColor = System.Drawing.Color.White;
			this.txtbEnterEqn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtbEnterEqn.Location = new System.Drawing.Point(111, 116);
			this.txtbEnterEqn.Multiline = true;
			this.txtbEnterEqn.Name = "txtbEnterEqn";
			this.txtbEnterEqn.Size = new System.Drawing.Size(328, 24);
			this.txtbEnterEqn.TabIndex = 14;
			this.txtbEnterEqn.TextChanged += new System.EventHandler(this.txtbEnterEqn_TextChanged);
			// 
			// lblEqn
			// 
			this.lblEqn.BackColor = System.Drawing.Color.Lavender;
			this.lblEqn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblEqn.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblEqn.ForeColor = System.Drawing.Color.Black;
			this.lblEqn.Location = new System.Drawing.Point(11, 116);
			this.lblEqn.Name = "lblEqn";
			this.lblEqn.Size = new System.Drawing.Size(94, 24);
			this.lblEqn.TabIndex = 13;
			this.lblEqn.Text = "Math Eqn   y = ";
			this.lblEqn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEqn.Click += new System.EventHandler(this.lblEqn_Click);
			// 
			// DrawGraphE
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(547, 568);
			this.Controls.Add(this.txtbIntervaly);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnDrawGraph);
			this.Controls.Add(this.picGraph);
			this.Controls.Add(this.txtbIntervalx);
			this.Controls.Add(this.lblIntervalx);
			this.Controls.Add(this.txtbEnterEqn);
			this.Controls.Add(this.lblEqn);
			this.Name = "DrawGraphE";
			this.Text = "DrawGraphE";
			((System.ComponentModel.ISupportInitialize)(this.picGraph)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
