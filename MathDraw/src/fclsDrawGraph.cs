/*
 * Plots a function of x, typed in the equation box, on a 360×360 bitmap shown in picGraph. The
 * Draw button reads the equation and an x range such as "-10,10". plotAxis draws the grid and
 * labels and sets the range and scale fields. evaluateEqn samples one x per pixel column through
 * the SylaRex library into xValue and yValue, and a draw method joins neighbouring samples with
 * lines. With an empty y range, y uses the x scale around row 180; otherwise y gets its own scale.
 * The fields carry state between these calls, so the order matters, and each draw adds to the same
 * bitmap until Clear drops it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using SylaRex;

namespace MathDraw
{
    public class fclsDrawGraph : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblEqn;
        private System.Windows.Forms.TextBox txtbEnterEqn;
        private System.Windows.Forms.Label lblIntervalx;
        private System.Windows.Forms.Button btnDrawGraph;
        private System.Windows.Forms.PictureBox picGraph;
        private System.Windows.Forms.Button btnClear;
        
        /// <summary>
        /// The range ends and scales are written by plotAxis and read by evaluateEqn and the draw
        /// methods. xScaleFactor is pixels per x unit and xscale is x units per 18-pixel grid step,
        /// so "-10,10" gives 18 and 1.
        /// </summary>
        float beginxValue = 1;
        float endxValue = 0;
        float beginyValue = 1;
        float endyValue = 0;
        float xScaleFactor = 0;
        float yScaleFactor = 0;
        float xscale = 1;
        float yscale = 1;
        float xcoordValue = 0;
        float ycoordValue = 0;
        int xCount = 0;
        int yCount = 0;
        /// <summary>
        /// A field, not a local; it is the pixel counter of the grid loop in the one-argument
        /// plotAxis.
        /// </summary>
        float i = 0;

        string xcoord;
        string ycoord;

        float revxScaleFactor = 0;
        float revyScaleFactor = 0;
        System.Windows.Forms.TextBox txtbIntervalx;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.TextBox txtbIntervaly;

        /// <summary>
        /// One slot per pixel column of the 360-pixel bitmap; sample j lies j / xScaleFactor to the
        /// right of beginxValue.
        /// </summary>
        float[] xValue = new float[360];
        float[] yValue = new float[360];
        float[] zValue = new float[360];
        private System.ComponentModel.Container components = null;

        public fclsDrawGraph()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblEqn = new System.Windows.Forms.Label();
            this.txtbEnterEqn = new System.Windows.Forms.TextBox();
            this.lblIntervalx = new System.Windows.Forms.Label();
            this.txtbIntervalx = new System.Windows.Forms.TextBox();
            this.picGraph = new System.Windows.Forms.PictureBox();
            this.btnDrawGraph = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtbIntervaly = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picGraph)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEqn
            // 
            this.lblEqn.BackColor = System.Drawing.Color.Lavender;
            this.lblEqn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEqn.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.lblEqn.ForeColor = System.Drawing.Color.Black;
            this.lblEqn.Location = new System.Drawing.Point(11, 109);
            this.lblEqn.Name = "lblEqn";
            this.lblEqn.Size = new System.Drawing.Size(94, 24);
            this.lblEqn.TabIndex = 0;
            this.lblEqn.Text = "数式入力   y = ";
            this.lblEqn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEqn.Click += new System.EventHandler(this.lblEqn_Click);
            // 
            // txtbEnterEqn
            // 
            this.txtbEnterEqn.BackColor = System.Drawing.Color.White;
            this.txtbEnterEqn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbEnterEqn.Location = new System.Drawing.Point(111, 109);
            this.txtbEnterEqn.Multiline = true;
            this.txtbEnterEqn.Name = "txtbEnterEqn";
            this.txtbEnterEqn.Size = new System.Drawing.Size(328, 24);
            this.txtbEnterEqn.TabIndex = 1;
            this.txtbEnterEqn.TextChanged += new System.EventHandler(this.txtbEnterEqn_TextChanged);
            // 
            // lblIntervalx
            // 
            this.lblIntervalx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIntervalx.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.lblIntervalx.ForeColor = System.Drawing.Color.Black;
            this.lblIntervalx.Location = new System.Drawing.Point(11, 149);
            this.lblIntervalx.Name = "lblIntervalx";
            this.lblIntervalx.Size = new System.Drawing.Size(94, 24);
            this.lblIntervalx.TabIndex = 2;
            this.lblIntervalx.Text = "xの範囲";
            this.lblIntervalx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblIntervalx.Click += new System.EventHandler(this.lblIntervalx_Click);
            // 
            // txtbIntervalx
            // 
            this.txtbIntervalx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbIntervalx.Location = new System.Drawing.Point(111, 149);
            this.txtbIntervalx.Multiline = true;
            this.txtbIntervalx.Name = "txtbIntervalx";
            this.txtbIntervalx.Size = new System.Drawing.Size(128, 24);
            this.txtbIntervalx.TabIndex = 4;
            this.txtbIntervalx.Text = "-10,10";
            this.txtbIntervalx.TextChanged += new System.EventHandler(this.txtbIntervalx_TextChanged);
            // 
            // picGraph
            // 
            this.picGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picGraph.Location = new System.Drawing.Point(111, 185);
            this.picGraph.Name = "picGraph";
            this.picGraph.Size = new System.Drawing.Size(360, 360);
            this.picGraph.TabIndex = 6;
            this.picGraph.TabStop = false;
            this.picGraph.Click += new System.EventHandler(this.picGraph_Click);
            // 
            // btnDrawGraph
            // 
            this.btnDrawGraph.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.btnDrawGraph.ForeColor = System.Drawing.Color.Black;
            this.btnDrawGraph.Location = new System.Drawing.Point(446, 109);
            this.btnDrawGraph.Name = "btnDrawGraph";
            this.btnDrawGraph.Size = new System.Drawing.Size(88, 24);
            this.btnDrawGraph.TabIndex = 7;
            this.btnDrawGraph.Text = "描画";
            this.btnDrawGraph.Click += new System.EventHandler(this.btnDrawGraph_Click);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.Location = new System.Drawing.Point(446, 149);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(88, 24);
            this.btnClear.TabIndex = 8;
            this.btnClear.Text = "消去";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(523, 77);
            this.label1.TabIndex = 10;
            this.label1.Text = "1. TeX形式または簡易形式で入力した1変数関数を描画します．\r\n2. 初等関数は全て使えます\r\n3. \\sum_{k=a}^{b}f(k)も使えます．\r\n4. xの範囲をカンマで区切って記入してください\r\n5. yの範囲を指定しない場合は，xと同じ間隔で座標を表示します";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(265, 149);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 24);
            this.label2.TabIndex = 11;
            this.label2.Text = "yの範囲";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // txtbIntervaly
            // 
            this.txtbIntervaly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbIntervaly.Location = new System.Drawing.Point(327, 149);
            this.txtbIntervaly.Multiline = true;
            this.txtbIntervaly.Name = "txtbIntervaly";
            this.txtbIntervaly.Size = new System.Drawing.Size(112, 24);
            this.txtbIntervaly.TabIndex = 12;
            this.txtbIntervaly.TextChanged += new System.EventHandler(this.txtbIntervaly_TextChanged);
            // 
            // fclsDrawGraph
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
            this.BackColor = System.Drawing.Color.Lavender;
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
            this.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "fclsDrawGraph";
            this.Text = "DrawGraph";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.fclsDrawGraph_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picGraph)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new fclsDrawGraph());
		}

        // Draws on a bitmap shown as picGraph's image, so that the picture outlives repaints.
        Graphics graphImage()
        {
            // The bitmap is created only when none exists, so later draws paint over the earlier
            // picture.
            if (picGraph.Image == null) picGraph.Image = new Bitmap(360, 360);
            // Invalidate only queues a repaint, so the drawing done through the returned Graphics
            // appears at the next paint.
            picGraph.Invalidate();
            return Graphics.FromImage(picGraph.Image);
        }

        /// <summary>
        /// Draws a grid with the same scale on both axes, with y = 0 on row 180.
        /// </summary>
        void plotAxis(string xInterval)
        {
            // Backslashes and spaces are removed so that TeX-style input such as "\pi" reduces to
            // a name replaced below.
            xInterval =	xInterval.Replace("\\", "");
            xInterval =	xInterval.Replace(" ", "");
            // A text without a comma leaves interval[1] missing, and the exception is thrown here
            // outside the try, so it reaches the handler in btnDrawGraph_Click.
            string[] interval = xInterval.Split(',');

            interval[0] = interval[0].Replace("pi", "3.1415926535897932385");
            interval[0] = interval[0].Replace("e", "2.7182818284590452354");
            interval[1] = interval[1].Replace("pi", "3.1415926535897932385");
            interval[1] = interval[1].Replace("e", "2.7182818284590452354");

            try
            {
                beginxValue = float.Parse(interval[0]);
                endxValue = float.Parse(interval[1]);

                // For "0,4": 360 / 4 = 90 pixels per unit, and xscale = 18 / 90 = 0.2 units per
                // grid step.
                xScaleFactor = 360 / (endxValue - beginxValue);
                xscale = 18/ xScaleFactor;
                Graphics gr =  graphImage();
                FontFamily ffm = new FontFamily("Trebuchet MS");
                // 30 document units, at 1/300 inch each, make a tenth-of-an-inch font.
                Font fnt = new Font(ffm, 30, GraphicsUnit.Document);

                // The left end, rounded, gives the leftmost label. For "-10,10" labels start at
                // -10 and step by xscale.
                xcoordValue = (float)Math.Floor(.5 - beginxValue);
                // xscale * xScaleFactor is 18 up to rounding, so the step comes out 18 and the
                // loop visits pixels 0, 18, …, 360, giving 21 grid lines.
                revxScaleFactor = (float)Math.Floor(xscale * xScaleFactor + .5);
                xcoordValue = -xcoordValue;
                // Row 180 stays y = 0 with the x scale, so the top row is half the range width;
                // each y label is ycoordValue minus the x label of the same step.
                ycoordValue = (float)Math.Floor(180/xScaleFactor + .5) + xcoordValue;
  
                xCount = 0;
                for(i = 0; i <= 360; i += revxScaleFactor)
                {
                    // A value within 0.1 above a whole number is printed with no decimals, and any
                    // other with one, so 0.2 prints "0.2" and 1 prints "1".
                    if(Math.Abs(xcoordValue - (Math.Floor(xcoordValue))) < .1)
                    {
                        xcoord = String.Format("{0:f0}",xcoordValue);
                        xcoordValue += xscale;
                        // The y label is taken from the x label's printed text, so any rounding in
                        // the x label carries over. For "0,4" the top row reads 2 - 0 = 2 and the
                        // next row 1.8.
                        double dbl = (double.Parse(xcoord));
                        dbl = ycoordValue - dbl;
                        // The y labels count down from the top row by the x labels' steps, so the
                        // top of the picture reads 10 for "-10,10".
                        ycoord = String.Format("{0:f0}", dbl);
                    }
                    else
                    {
                        xcoord = String.Format("{0:f1}",xcoordValue);
                        xcoordValue += xscale;
                        double dbl = (double.Parse(xcoord));
                        dbl = ycoordValue - dbl;
                        ycoord = String.Format("{0:f1}", dbl);
                    }
                    // Because the step is 18, this test passes on each visit, and xCount only
                    // counts the lines drawn.
                    if(i >= 18 * xCount)
                    {
                        // 183 places the x labels just under row 180 (y = 0); the y labels stand
                        // at column 182.
                        gr.DrawString(xcoord, fnt, SystemBrushes.WindowText, i, 183);
                        gr.DrawString(ycoord,fnt,SystemBrushes.WindowText,182, i);
                        gr.DrawLine(Pens.Gray,i,0,i,360);
                        gr.DrawLine(Pens.Gray,0,i,360,i);
                        xCount++;
                    }
                }
                // Drawing ends here, so the grid is complete before evaluateEqn runs.
                gr.Dispose(); fnt.Dispose(); ffm.Dispose();
            }

            catch(Exception exp)
            {
                MessageBox.Show(exp.Message);
            }

        }

        /// <summary>
        /// Draws the grid with a separate y scale, and black axes where x = 0 and y = 0 fall.
        /// </summary>
        void plotAxis(string xInterval, string yInterval)
        {
            xInterval =	xInterval.Replace("\\", "");
            xInterval =	xInterval.Replace(" ", "");
            string[] interval = xInterval.Split(',');
            // Only the x text gets the backslash, space and pi/e treatment; the y text goes to
            // float.Parse as typed.
            string[] yintervals = yInterval.Split(',');

            interval[0] = interval[0].Replace("pi", "3.1415926535897932385");
            interval[0] = interval[0].Replace("e", "2.7182818284590452354");
            interval[1] = interval[1].Replace("pi", "3.1415926535897932385");
            interval[1] = interval[1].Replace("e", "2.7182818284590452354");

            try
            {
                beginxValue = float.Parse(interval[0]);
                endxValue = float.Parse(interval[1]);

                beginyValue = float.Parse(yintervals[0]);
                endyValue = float.Parse(yintervals[1]);

                xScaleFactor = 360 / (endxValue - beginxValue);
                xscale = 18/ xScaleFactor;

                yScaleFactor = 360 / (endyValue - beginyValue);
                // For "-5,5": 360 / 10 = 36 pixels per unit and 0.5 units per step, so the labels
                // run 5, 4.5, 4, … down to -5.
                yscale = 18/ yScaleFactor;

                xcoordValue = (float)Math.Floor(.5 - beginxValue);
                // The top y label is the upper end of the y range, and it decreases by yscale
                // going down.
                ycoordValue = (float)Math.Floor(endyValue + .5);

                revxScaleFactor = (float)Math.Floor(xscale * xScaleFactor + .5);
                revyScaleFactor = (float)Math.Floor(yscale * yScaleFactor + .5);

                xcoordValue = -xcoordValue;

                xCount = 0;
                yCount = 0;

                Graphics gr =  graphImage();
                FontFamily ffm = new FontFamily("Trebuchet MS");
                Font fnt = new Font(ffm, 30, GraphicsUnit.Document);

                // The columns and the rows run as two loops with their own counters, since the x
                // and y steps are computed apart.
                for(float pos = 0; pos <= 360; pos += revxScaleFactor)
                {
                    if(Math.Abs(xcoordValue - (Math.Floor(xcoordValue))) < .1)
                    {
                        xcoord = String.Format("{0:f0}",xcoordValue);
                        xcoordValue += xscale;
                    }
                    else
                    {
                        xcoord = String.Format("{0:f1}",xcoordValue);
                        xcoordValue += xscale;
                    }
                    if(pos >= 18 * xCount)
                    {
                        gr.DrawString(xcoord, fnt, SystemBrushes.WindowText, pos, 183);
                        gr.DrawLine(Pens.Gray,pos,0,pos,360);
                        xCount++;
                    }
                }
                // Row labels count down because pixel rows grow downward while y grows upward.
                for(float pos = 0; pos <= 360; pos += revyScaleFactor)
                {
                    if(Math.Abs(ycoordValue - (Math.Floor(ycoordValue))) < .1)
                    {
                        ycoord = String.Format("{0:f0}",ycoordValue);
                        ycoordValue -= yscale;
                    }
                    else
                    {
                        ycoord = String.Format("{0:f1}",ycoordValue);
                        ycoordValue -= yscale;
                    }
                    if(pos >= 18 * yCount)
                    {
                        gr.DrawString(ycoord,fnt,SystemBrushes.WindowText,182, pos);
                        gr.DrawLine(Pens.Gray,0,pos,360,pos);
                        yCount++;
                    }
                }
                // The axes are drawn after the grid so they lie on top of it, where x = 0 and
                // y = 0 fall.
                gr.DrawLine(Pens.Black, -beginxValue * xScaleFactor, 0, -beginxValue * xScaleFactor, 360);
                // For "-5,5" this row is 5 * 36 = 180; for "-10,10" the vertical axis above is at
                // 10 * 18 = 180.
                gr.DrawLine(Pens.Black, 0, endyValue * yScaleFactor, 360, endyValue * yScaleFactor);
                gr.Dispose(); fnt.Dispose(); ffm.Dispose();
            }

            catch(Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// With "-10,10" the samples run from x = -10 to -10 + 359/18 ≈ 9.94 in steps of 1/18.
        /// </summary>
        void evaluateEqn(string str, string xInterval)
        {
            // A sample that is not reached keeps no value (NaN) rather than the previous run's.
            for(int j = 0; j < 360; j++) yValue[j] = float.NaN;
            try
            {
                SylaRex.SylaRex SigPars = new SylaRex.SylaRex();
                // Sigma runs first and its result is what Pars receives.
                str = SigPars.Sigma(str);
                SylaRex.SylaRex pars = new SylaRex.SylaRex();
                // Pars receives the text Sigma returned, and its result is what EvaluateEqn parses
                // for each sample.
                str = pars.Pars(str);
                SylaRex.EvaluateEqn mp = new SylaRex.EvaluateEqn();

                // An exception in any sample ends the loop, and the remaining entries keep NaN,
                // which is not drawn.
                for(int j = 0; j < 360; j++)
                {
                    // A fresh table per sample binds the single variable x to the sample's value
                    // as text.
                    Hashtable h = new Hashtable();
                    xValue[j] = beginxValue + j / xScaleFactor; 
                    h.Add("x", xValue[j].ToString());
                    yValue[j] = (float)mp.Parse(str, h);
                }
            }
            catch(Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Samples the same x values as the other overload. Here one SylaRex object runs both Sigma
        /// and Pars.
        /// </summary>
        void evaluateEqn(string str, string xInterval, string yInterval)
        {
            for(int j = 0; j < 360; j++) yValue[j] = float.NaN;
            try
            {
                SylaRex.SylaRex pars = new SylaRex.SylaRex();
                str = pars.Sigma(str);
                str = pars.Pars(str);
                SylaRex.EvaluateEqn mp = new SylaRex.EvaluateEqn();
                
                for(int j = 0; j < 360; j++)
                {
                    Hashtable h = new Hashtable();
                    xValue[j] = beginxValue + j / xScaleFactor; 
                    h.Add("x", xValue[j].ToString());
                    yValue[j] = (float)mp.Parse(str, h);
                }
            }
            catch(Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Used when no y range is given; y shares the x pixel scale, so the curve keeps the grid's
        /// aspect.
        /// </summary>
        void drawGraph()
        {
            Graphics gr =  graphImage();
            Pen dp = new Pen(Color.DarkBlue, 1);

            try
            {
                // There are 359 segments, each joining sample j to sample j + 1.
                for(int j = 0; j < 359; j++)
                {
                    // Pixel 0 is the left end of the typed range.
                    float dgrValueX = (xValue[j] - beginxValue) * xScaleFactor;
                    float dgrValue1X = (xValue[j + 1] - beginxValue) * xScaleFactor;
                    // Row 180 is y = 0 and upward is negative rows. For "-10,10", y = 3 lands on
                    // 180 - 54 = 126.
                    float dgrValueY = 180 - (yValue[j] * xScaleFactor);
                    float dgrValue1Y= 180 - (yValue[j + 1] * xScaleFactor);
                    gr.DrawLine(dp, dgrValueX, dgrValueY, dgrValue1X, dgrValue1Y); 
                }
            }
            catch(Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            gr.Dispose(); dp.Dispose();
        }

        void draw2DGraph()
        {
            Graphics gr =  graphImage();
            Pen dp = new Pen(Color.DarkBlue, 1);
            try
            {
                for(int j = 0; j < 359; j++)
                {
                    // A segment is skipped when its start lies outside the 360 visible rows below
                    // the upper end of the y range. Its end point may still fall outside and is
                    // clipped by the bitmap.
                    if((endyValue - yValue[j]) * yScaleFactor > 0 && (endyValue - yValue[j]) * yScaleFactor < 360)
                    {
                        float dgrValueX = (xValue[j] - beginxValue) * xScaleFactor;
                        float dgrValue1X = (xValue[j + 1] - beginxValue) * xScaleFactor;
                        // The top row is the upper end of the y range. For "-5,5", y = 0 gives (5
                        // - 0) * 36 = 180.
                        float dgrValueY = (endyValue - yValue[j]) * yScaleFactor;
                        float dgrValue1Y = (endyValue - yValue[j + 1]) * yScaleFactor;
                        gr.DrawLine(dp, dgrValueX, dgrValueY, dgrValue1X, dgrValue1Y); 
                    }
                }
            }
            catch(Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            gr.Dispose(); dp.Dispose();
        }

        /// <summary>
        /// Maps each sample to two segments on the bitmap with 150 as the origin: x against zValue
        /// and y against zValue, using the first 300 samples.
        /// </summary>
        void draw3DGraph()
        {
            Graphics gr =  graphImage();
            Pen dp = new Pen(Color.DarkBlue, 1);
             
            try
            {
                for(int j = 0; j < 299; j++)
                {
                    float dgrValueX = xValue[j] * xScaleFactor + 150;
                    float dgrValue1X = xValue[j + 1] * xScaleFactor +150;
                    float dgrValueY = yValue[j] * yScaleFactor +150;
                    float dgrValue1Y = yValue[j + 1] * yScaleFactor + 150;
                    float dgrValueZ = 150 - (zValue[j] * xScaleFactor);
                    float dgrValue1Z = 150 - (zValue[j + 1] * xScaleFactor);
                    gr.DrawLine(dp, dgrValueX, dgrValueZ, dgrValue1X, dgrValue1Z);
                    gr.DrawLine(dp, dgrValueY, dgrValueZ, dgrValue1Y, dgrValue1Z); 
                }
            }
            catch(Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        private void btnDrawGraph_Click(object sender, System.EventArgs e)
        {
            try
            {
                string str = txtbEnterEqn.Text;
                string xInterval = txtbIntervalx.Text;
                string yInterval = txtbIntervaly.Text;
                // An empty y box selects the shared-scale path; any other text is taken as a y
                // range.
                if(yInterval != "")
                {
                    // plotAxis must run first, because evaluation and drawing read the range and
                    // scale fields it sets. Parse errors inside its try only show a message, and
                    // the steps after it still run with whatever those fields then hold.
                    plotAxis(xInterval, yInterval);
                    evaluateEqn(str, xInterval, yInterval);
                    draw2DGraph();
                }
                else
                {
                    plotAxis(xInterval);
                    evaluateEqn(str, xInterval);
                    drawGraph();
                }
            }
            catch(Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        private void btnClear_Click(object sender, System.EventArgs e)
        {
            // Drops the picture and disposes its bitmap.
            using (picGraph.Image) picGraph.Image = null;
        }

        /// <summary>
        /// This handler and those below are wired up in InitializeComponent and have empty bodies,
        /// so these events do nothing.
        /// </summary>
        private void fclsDrawGraph_Load(object sender, System.EventArgs e)
        {

        }

        private void label1_Click(object sender, System.EventArgs e)
        {

        }

        private void lblEqn_Click(object sender, System.EventArgs e)
        {

        }

        private void picGraph_Click(object sender, System.EventArgs e)
        {

        }

        private void lblIntervalx_Click(object sender, System.EventArgs e)
        {

        }

        private void txtbIntervalx_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void label2_Click(object sender, System.EventArgs e)
        {

        }

        private void txtbIntervaly_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void txtbEnterEqn_TextChanged(object sender, System.EventArgs e)
        {

        }
    }
}
