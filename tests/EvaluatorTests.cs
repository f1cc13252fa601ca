/*
 * Checks SylaRex's EvaluateExpression on plain and TeX input, its NaN for unreadable text, and its
 * entry-by-entry matrix matching. Also checks the MathDraw graph forms, which turn a typed curve
 * and ranges into xValue/yValue arrays and dark-blue pixels on picGraph. The last test hosts each
 * graph form as an MDI child of JCALC's main window and checks that the curve survives a repaint
 * and disappears after Clear.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SylaRex;
using Xunit;

public class EvaluatorTests
{
    [Fact]
    public void EqnEvaluateReadsValueAndFunctions()
    {
        var ev = new EvaluateExpression();
        // Numbers after commas give x and then y: 3²+2·3-4 = 11, and y = 3 in "y^2,0,3" gives 9.
        // With no numbers, "x^2" still gives 9. EvaluateExp uses x = 1.123 and y = 1.235, as the
        // next two lines show.
        Assert.Equal(11.0, ev.EqnEvaluate("x^2+2x-4,3"), 9);
        Assert.Equal(9.0, ev.EqnEvaluate("x^2"), 9);
        Assert.Equal(5.0, ev.EqnEvaluate("2x+3,1,1"), 9);
        Assert.Equal(9.0, ev.EqnEvaluate("y^2,0,3"), 9);
        Assert.Equal(-Math.Sin(1.123) * Math.Sqrt(1.235), ev.EvaluateExp("-\\sin x \\sqrt{y}"), 9);
        Assert.Equal(Math.Exp(1.123) / 2, ev.EvaluateExp("\\frac{e^{x}}{2}"), 9);
    }

    [Fact]
    public void UnreadableTextHasNoValueSoMatricesAreComparedEntryByEntry()
    {
        var ev = new EvaluateExpression();
        Assert.True(double.IsNaN(ev.EvaluateExp("(x+1")));
        Assert.True(double.IsNaN(ev.EvaluateExp("x+q")));
        // "&" separates the entries of a row and "@" separates rows. 0.5 matches \frac{1}{2}
        // because entries are compared by value, and MatchFct returns 1 on a match.
        Assert.Equal(1, ev.MatchFct("(1&0.5@3&4)", "(1&\\frac{1}{2}@3&4)"));
        Assert.NotEqual(1, ev.MatchFct("(1&2@3&5)", "(1&2@3&4)"));
    }

    [Theory]
    [InlineData(typeof(MathDraw.fclsDrawGraph))]
    [InlineData(typeof(MathDraw.DrawGraphE))]
    public void GraphToolComputesTheTypedCurve(Type type)
    {
        using (var f = (Form)Activator.CreateInstance(type))
        {
            f.Show();
            Reflect.Get<TextBox>(f, "txtbEnterEqn").Text = "x^2";
            Reflect.Get<TextBox>(f, "txtbIntervalx").Text = "-2,2";
            Reflect.Get<Button>(f, "btnDrawGraph").PerformClick();
            float[] x = Reflect.Get<float[]>(f, "xValue"), y = Reflect.Get<float[]>(f, "yValue");
            Assert.Equal(-2f, x[0]);
            Assert.Equal(4f, y[0], 4);
            Assert.Equal(x[200] * x[200], y[200], 4);
            // A range from 0 starts at the left edge (column c is x = c / 90), without and with a
            // y range (0 to 20 on rows 360 to 0); a sum is expanded with a y range too.
            foreach (var t in new[] { Tuple.Create("x^2", "", (Func<double, double>)(v => 180 - 90 * v * v)),
                Tuple.Create("\\sum_{k=1}^{2}x^k", "0,20", (Func<double, double>)(v => (20 - v - v * v) * 18)) })
            {
                Reflect.Get<Button>(f, "btnClear").PerformClick();
                Reflect.Get<TextBox>(f, "txtbEnterEqn").Text = t.Item1;
                Reflect.Get<TextBox>(f, "txtbIntervalx").Text = "0,4";
                Reflect.Get<TextBox>(f, "txtbIntervaly").Text = t.Item2;
                Reflect.Get<Button>(f, "btnDrawGraph").PerformClick();
                var pic = (Bitmap)Reflect.Get<PictureBox>(f, "picGraph").Image;
                // A hit is any dark-blue pixel within one row of the expected one. For x² at
                // column 45, x = 0.5 gives row 180 - 22.5 = 157.5, which rounds to 158. For the
                // sum at column 90, (20-1-1)·18 gives row 324.
                Assert.All(new[] { 45, 90 }, c => Assert.Contains(Enumerable.Range(-1, 3), d =>
                    pic.GetPixel(c, (int)Math.Round(t.Item3(c / 90.0)) + d).ToArgb() == Color.DarkBlue.ToArgb()));
            }
        }
    }

    [Theory]
    [InlineData(typeof(MathDraw.fclsDrawGraph))]
    [InlineData(typeof(MathDraw.DrawGraphE))]
    public void GraphStaysInJcalcWindowUntilDeleted(Type type)
    {
        using (var main = new JCALC.FormMainE())
        {
            var f = (Form)Activator.CreateInstance(type);
            f.MdiParent = main;
            main.Show();
            f.Show();
            Reflect.Get<TextBox>(f, "txtbEnterEqn").Text = "x^2";
            Reflect.Get<TextBox>(f, "txtbIntervalx").Text = "-2,2";
            Reflect.Get<Button>(f, "btnDrawGraph").PerformClick();
            var pic = Reflect.Get<PictureBox>(f, "picGraph");
            // Column c is x = c / 90 - 2, drawn in dark blue near row 180 - 90 x^2.
            Func<bool> curve = () => pic.Image != null && new[] { 90, 135, 225, 270 }.All(c =>
                Enumerable.Range(-1, 3).Any(d => ((Bitmap)pic.Image).GetPixel(c, (int)Math.Round(180 - 90 * Math.Pow(c / 90.0 - 2, 2)) + d).ToArgb() == Color.DarkBlue.ToArgb()));
            Assert.True(curve());
            // Forces a repaint inside the MDI parent before the curve is checked again.
            f.Refresh();
            Application.DoEvents();
            Assert.True(curve());
            Reflect.Get<Button>(f, "btnClear").PerformClick();
            // After Clear the check fails, either because the image is gone or because the curve's
            // pixels are no longer dark blue.
            Assert.False(curve());
        }
    }
}
