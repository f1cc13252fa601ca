/*
 * Plots an equation y = f(x), typed into a text box, as a line graph on a 360×360 bitmap shown in
 * picGraph. The Draw handler reads the equation and the ranges. If the y range is empty, it uses
 * the one-range plotAxis, evaluateEqn and drawGraph, which scale both axes by the x scale and put
 * y = 0 on row 180. Otherwise it uses the two-range versions, which scale y on its own and skip
 * points outside the y range. plotAxis sets the range and scale fields that evaluateEqn and the
 * draw methods read, so it must run first. Errors are shown in message boxes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace MathDraw
{
	public partial class DrawGraphE : System.Windows.Forms.Form
	{
		/// <summary>
		/// The x and y ranges come from the last plotAxis call, and evaluateEqn and the draw
		/// methods read them.
		/// </summary>
		private float beginxValue = (float) 1.0;
		private float endxValue = (float) 0.0;
		private float beginyValue = (float) 1.0;
		private float endyValue = (float) 0.0;
		/// <summary>
		/// Pixels per unit: 360 divided by the range width.
		/// </summary>
		private float xScaleFactor = (float) 0.0;
		private float yScaleFactor = (float) 0.0;
		/// <summary>
		/// Units covered by one 18-pixel grid step.
		/// </summary>
		private float xscale = (float) 1.0;
		private float yscale = (float) 1.0;
		/// <summary>
		/// Running label values. Each one is advanced after it is formatted.
		/// </summary>
		private float xcoordValue = (float) 0.0;
		private float ycoordValue = (float) 0.0;
		/// <summary>
		/// Number of grid lines drawn so far on each axis.
		/// </summary>
		private int  xCount = 0;
		private int  yCount = 0;
		private float i = (float) 0.0;
		/// <summary>
		/// Grid step in pixels, found by rounding xscale times the scale factor. This normally
		/// gives 18.
		/// </summary>
		private float revxScaleFactor = (float) 0.0;
		private float revyScaleFactor = (float) 0.0;
		/// <summary>
		/// One sample per pixel column of the bitmap.
		/// </summary>
		private float[] xValue = new float[360];
		private float[] yValue = new float[360];
		private float[] zValue = new float[360];
		public DrawGraphE()  
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread.
		/// </summary>
		[STAThread]
		private static void Main() 
		{
			// The message loop runs on an fclsDrawGraph form, not on this class.
			Application.Run(new fclsDrawGraph());
		}

		#region UDF
		// Draws on a bitmap shown as picGraph's image, so that the picture outlives repaints.
		private Graphics graphImage()
		{
			if (picGraph.Image == null) picGraph.Image = new Bitmap(360, 360);
			// Invalidate only queues a repaint, so drawing done after this call still shows once
			// the handler returns.
			picGraph.Invalidate();
			return Graphics.FromImage(picGraph.Image);
		}
		private void plotAxis(string xInterval ) 
		{
			// The text must have two parts split by a comma. Without a comma, x[1] below throws
			// outside the try block, and the click handler's catch shows the error.
			xInterval = xInterval.Replace("\\","");
			xInterval = xInterval.Replace(" ","");
			String[] x = xInterval.Split(',');
			// "pi" is replaced before "e", so a typed range such as "-pi,pi" parses as floats.
			x[0] = x[0].Replace("pi","3.1415926535897932385");
			x[0] = x[0].Replace("e","2.7182818284590452354");
			
			x[1] = x[1].Replace("pi","3.1415926535897932385");
			x[1] = x[1].Replace("e","2.7182818284590452354");

			try 
			{
				
				
				beginxValue = float.Parse(x[0]);
				endxValue = float.Parse(x[1]);

				// For "-10,10" this gives 360/20 = 18 pixels per unit, so xscale is 1 unit per
				// grid step.
				xScaleFactor = (float)(360.0 / (endxValue - beginxValue));
				xscale = (float)(18.0 / xScaleFactor);

				
				Graphics gObj = graphImage();
				FontFamily fontFam = new FontFamily("Trebuchet MS");
				// The size of 30 is in Document units, which are 1/300 inch.
				Font fontObj = new Font(fontFam,30, GraphicsUnit.Document);
				
				// Leftmost label is the left end, rounded: -10 for "-10,10".
				xcoordValue = (float)Math.Floor(0.5 - beginxValue);
				// For "-10,10": round(1 × 18) = 18, so grid lines fall every 18 pixels, 21 of them
				// from 0 to 360.
				revxScaleFactor = (float)Math.Floor(xscale * xScaleFactor + 0.5);
				xcoordValue *= (float)-1.0;
				// Row 180 stays y = 0 with the x scale, so the top row is half the span; each y
				// label is ycoordValue minus the x label of the same step.
				ycoordValue = (float)Math.Floor(180.0 / xScaleFactor + 0.5) + xcoordValue;
				xCount = 0;
				i = (float)0.0;
				while (i <= 360) 
				{
				
					// A value whose fractional part is under .1 prints with no decimals, for
					// example "2". Other values print with one decimal, for example "1.5".
					if (Math.Abs(xcoordValue - Math.Floor(xcoordValue)) < .1)
					{
						xcoord = String.Format("{0:f0}", xcoordValue);
						xcoordValue += xscale;
						// The y labels count down from the top row by the x labels' steps because,
						// without a y range, the curve uses the x scale for both axes.
						double yLabelValue = double.Parse(xcoord);
						yLabelValue = ycoordValue - yLabelValue;
                        ycoord = String.Format("{0:f0}", yLabelValue);
    				}
					else
					{
						xcoord = String.Format("{0:f1}", xcoordValue);
						xcoordValue += xscale;
						double yLabelValue = double.Parse(xcoord);
						yLabelValue = ycoordValue - yLabelValue;
                        ycoord = String.Format("{0:f1}", yLabelValue);
					}

					// With a step of 18, this test holds on every pass.
					if (i >= 18 * xCount)
					{
						// The labels sit at fixed places, just below row 180 and just right of
						// column 180, whatever the range.
						gObj.DrawString(xcoord, fontObj, SystemBrushes.WindowText, i, 183);
						gObj.DrawString(ycoord, fontObj, SystemBrushes.WindowText, 182, i);
						gObj.DrawLine(Pens.Gray, i, 0, i, 360);
						gObj.DrawLine(Pens.Gray, 0 , i, 360, i);
						xCount += 1;
					}
					i += revxScaleFactor;
						
				}
				gObj.Dispose(); fontObj.Dispose(); fontFam.Dispose();
			}
			catch (Exception e) 
			{
				MessageBox.Show(e.Message);
			}

		}
		private void plotAxis(string xInterval, string yInterval) 
		{
			xInterval = xInterval.Replace("\\","");
			xInterval = xInterval.Replace(" ","");
			String[] x = xInterval.Split(',');
			
			// The y range is only split, so each part must be a number that float.Parse accepts.
			String[] y = yInterval.Split(',');

			x[0] = x[0].Replace("pi","3.1415926535897932385");
			x[0] = x[0].Replace("e","2.7182818284590452354");
			
			x[1] = x[1].Replace("pi","3.1415926535897932385");
			x[1] = x[1].Replace("e","2.7182818284590452354");

			try 
			{
				
				
				beginxValue = float.Parse(x[0]);
				endxValue = float.Parse(x[1]);
				beginyValue = float.Parse(y[0]);
				endyValue = float.Parse(y[1]);

				xScaleFactor = (float)(360.0 / (endxValue - beginxValue));
				xscale = (float)(18.0 / xScaleFactor);

				yScaleFactor = (float)(360.0 / (endyValue - beginyValue));
				yscale = (float)(18.0 / yScaleFactor);
				
				// Same rounding as the one-range version: "-10,10" starts at -10.
				xcoordValue = (float)Math.Floor(0.5 - beginxValue);
				// The top label is the upper end of the y range, and it counts down because screen
				// y grows downward.
				ycoordValue = (float)Math.Floor(endyValue + 0.5);
				revxScaleFactor = (float)Math.Floor(xscale * xScaleFactor + 0.5);
				// For "-5,5": 360/10 = 36 pixels per unit, 18/36 = 0.5 units per step, and the
				// step rounds to 18 pixels.
				revyScaleFactor = (float)Math.Floor(yscale * yScaleFactor + 0.5);
				xcoordValue *= (float) -1.0;
				xCount = 0;
				yCount = 0;

				Graphics gObj = graphImage();
				FontFamily fontFam = new FontFamily("Trebuchet MS");
				Font fontObj = new Font(fontFam,30, GraphicsUnit.Document);
				// This local i shadows the field.
				float i = (float)0.0;
				while (i <= 360) 
				{
				
					if (Math.Abs(xcoordValue - Math.Floor(xcoordValue)) < .1)
					{
						xcoord = String.Format("{0:f0}", xcoordValue);
						xcoordValue += xscale;
					}
					else
					{
						xcoord = String.Format("{0:f1}", xcoordValue);
						xcoordValue += xscale;
					}
					if (i >= 18 * xCount)
					{
						gObj.DrawString(xcoord, fontObj, SystemBrushes.WindowText, i, 183);
						gObj.DrawLine(Pens.Gray, i, 0, i, 360);
						xCount += 1;
					}
					i += revxScaleFactor;
						
				}
				// The y pass starts again from the top row.
				i = (float)0.0;
				while (i <= 360) 
				{
				
					if (Math.Abs(ycoordValue - Math.Floor(ycoordValue)) < .1)
					{
						ycoord = String.Format("{0:f0}", ycoordValue);
						// Labels decrease going down the rows.
						ycoordValue -= yscale;
					}
					else
					{
						ycoord = String.Format("{0:f1}", ycoordValue);
						ycoordValue -= yscale;
					}
					if (i >= 18 * yCount)
					{
						gObj.DrawString(ycoord, fontObj, SystemBrushes.WindowText, 182, i);
						gObj.DrawLine(Pens.Gray, 0 , i, 360, i);
						yCount += 1;
					}
					i += revyScaleFactor;
						
				}

				// The axes sit where x = 0 and y = 0 fall in the ranges.
				gObj.DrawLine(Pens.Black, -beginxValue * xScaleFactor, 0, -beginxValue * xScaleFactor, 360);
				// For y range "-5,5": 5 × 36 = 180, the middle row.
				gObj.DrawLine(Pens.Black, 0, endyValue * yScaleFactor, 360, endyValue * yScaleFactor);
				gObj.Dispose(); fontObj.Dispose(); fontFam.Dispose();

			}
			catch (Exception e) 
			{
				MessageBox.Show(e.Message);
			}

		}
		private void evaluateEqn(string str, string xInterval) 
		{
			// A sample that is not reached keeps no value (NaN) rather than the previous draw's.
			for (int i = 0;i < 360;i++) yValue[i] = float.NaN;
			try 
			{
				SylaRex.SylaRex YP1 = new SylaRex.SylaRex();
				// Sigma runs before Pars.
				str = YP1.Sigma(str);
				SylaRex.SylaRex YP2 = new SylaRex.SylaRex();
				str = YP2.Pars(str);
				SylaRex.EvaluateEqn YM = new SylaRex.EvaluateEqn();
                
			

				for (int i = 0;i < 360;i++)
				{
					Hashtable xVal = new Hashtable();
					// Pixel column i maps to an x value. For "-10,10", i = 90 gives -10 + 90/18 =
					// -5, and i = 359 gives about 9.94.
					xValue[i] = beginxValue+ i / xScaleFactor;
					// The evaluator receives x as text under the key "x".
					xVal.Add("x",xValue[i].ToString());
					// A failing evaluation ends the loop, and later entries keep NaN, which is not
					// drawn.
					yValue[i] = (float)YM.Parse(str,xVal);
	
				}
			}
			catch (Exception e) 
			{
				MessageBox.Show(e.Message);
			}
		
		}
		private void evaluateEqn(string str, string xInterval, string yInterval) 
		{
			for (int i = 0;i < 360;i++) yValue[i] = float.NaN;
			try 
			{
				// Here one parser instance does both steps.
				SylaRex.SylaRex YP = new SylaRex.SylaRex();
				str = YP.Sigma(str);
				str = YP.Pars(str);
				SylaRex.EvaluateEqn YM = new SylaRex.EvaluateEqn();
                

				for (int i = 0;i < 360;i++)
				{
					Hashtable xVal = new Hashtable();
					xValue[i] = beginxValue + i / xScaleFactor;
					xVal.Add("x",xValue[i].ToString());
					yValue[i] = (float)YM.Parse(str,xVal);
					
				}
			}
			catch (Exception e) 
			{
				MessageBox.Show(e.Message);
			}
		
		}
		private void drawGraph() 
		{
			Graphics gObj = graphImage();
			Pen penObj = new Pen(Color.DarkBlue, 1);

			try 
			{
				for (int i = 0;i < 359;i++)
				{
					// Maps the left end of the x range to pixel 0; y reuses xScaleFactor so both axes
					// share one scale.
					float x1 = (xValue[i] - beginxValue) * xScaleFactor;
					float x2 = (xValue[i+1] - beginxValue) * xScaleFactor;
					// For y = 5 at 18 pixels per unit, the point lands on row 180 - 90 = 90.
					// Values above 10 give negative rows, off the bitmap.
					float y1 = 180 - yValue[i] * xScaleFactor;
					float y2 = 180 - yValue[i+1] * xScaleFactor;
					gObj.DrawLine(penObj, x1, y1, x2, y2);
				}
			}
			catch (Exception e) 
			{
				MessageBox.Show(e.Message);
			}
			gObj.Dispose(); penObj.Dispose();
		}
		private void draw2DGraph() 
		{
			Graphics gObj = graphImage();
			Pen penObj = new Pen(Color.DarkBlue, 1);

			try 
			{
				for (int i = 0;i < 359;i++)
				{
					// Only point i is tested, and it must map strictly inside rows 0 to 360. With
					// y range "-5,5", y = 5 maps to row 0 and is skipped. NaN fails both
					// comparisons, so that segment is skipped too.
					if (((endyValue - yValue[i]) * yScaleFactor > 0) && ((endyValue - yValue[i]) * yScaleFactor < 360))
					{
						float x1 = (xValue[i] - beginxValue) * xScaleFactor;
						float x2 = (xValue[i+1] - beginxValue) * xScaleFactor;
						float y1 = (endyValue - yValue[i]) * yScaleFactor;
						float y2 = (endyValue - yValue[i+1]) * yScaleFactor;
						gObj.DrawLine(penObj, x1, y1, x2, y2);
					}
				}
			}
			catch (Exception e) 
			{
				MessageBox.Show(e.Message);
			}
			gObj.Dispose(); penObj.Dispose();
		}
		private void draw3DGraph() 
		{
			Graphics gObj = graphImage();
			Pen penObj = new Pen(Color.DarkBlue, 1);

			try 
			{
				for (int i = 0;i < 299;i++)
				{
					// x and y both go to horizontal offsets from pixel 150, and they share the z
					// row, so this draws two side-by-side projections over 299 segments.
					float x1 = xValue[i] * xScaleFactor + 150;
					float x2 = xValue[i+1] * xScaleFactor + 150;
					float y1 = yValue[i] * yScaleFactor + 150;
					float y2 = yValue[i+1] * yScaleFactor + 150;
					float z1 = 150 - zValue[i] * xScaleFactor;
					float z2 = 150 - zValue[i+1] * xScaleFactor;
					gObj.DrawLine(penObj, x1, z1, x2, z2);
					gObj.DrawLine(penObj, y1, z1, y2, z2);
				}
			}
			catch (Exception e) 
			{
				MessageBox.Show(e.Message);
			}
		
		}
		#endregion

		#region Eventhandler
		private void btnDrawGraph_Click(object sender, System.EventArgs e)
		{
			try 
			{
				string str = txtbEnterEqn.Text;
				string xInterval = txtbIntervalx.Text;
				string yInterval = txtbIntervaly.Text;
				// A non-empty y range selects the two-range path. In both paths plotAxis must come
				// first, because it sets the fields the other two calls read.
				if (yInterval != "")
				{
					plotAxis(xInterval,yInterval);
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
			catch (Exception ex) 
			{
				MessageBox.Show(ex.Message);
			}
		}
		private void btnClear_Click(object sender, System.EventArgs e)
		{
			// Drops the picture and disposes its bitmap.
			using (picGraph.Image) picGraph.Image = null;
		}

		#endregion

		#region "Not Used"
		/// <summary>
		/// These empty handlers are still subscribed in InitializeComponent, so removing one also
		/// needs its subscription removed there.
		/// </summary>
		private void label1_Click(object sender, System.EventArgs e)
		{
		
		}

		private void label2_Click(object sender, System.EventArgs e)
		{
		
		}

		private void txtbIntervaly_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void picGraph_Click(object sender, System.EventArgs e)
		{
		
		}

		private void txtbIntervalx_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void lblIntervalx_Click(object sender, System.EventArgs e)
		{
		
		}

		private void txtbEnterEqn_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void lblEqn_Click(object sender, System.EventArgs e)
		{
		
		}
		#endregion
	}
}
