using System.Drawing;
using Jalrovex.MathObjects;
using Xunit;

// Each formula part is drawn where the reported layout (upper, rectangle) puts it.
public class MathObjectsTests
{
    static readonly Font Big = new Font("DejaVu Sans", 16), Small = new Font("DejaVu Sans", 12);

    static T Row<T>(T r, params string[] texts) where T : MathRow
    {
        foreach (string t in texts) r.Add(new MathString { Text = t });
        return r;
    }

    // A base taller than one line: x and the fraction 1/n.
    static T Frac<T>(T r) where T : MathRow
    {
        var f = new MathFraction();
        Row(f.Numerator, "1");
        Row(f.Denominator, "n");
        Row(r, "x").Add(f);
        return r;
    }

    static Bitmap Ink(MathObject o, Font font, int x, int y)
    {
        var b = new Bitmap(200, 200);
        using (var g = Graphics.FromImage(b)) { g.Clear(Color.White); o.Draw(g, new Point(x, y), font, Brushes.Black); }
        return b;
    }

    // The base (a row like the object's own children) and the scripts, each drawn alone where the layout
    // puts it, ink only pixels that the whole object inks; the whole inks nothing above or below its rectangle.
    [Theory]
    [InlineData("sub")]
    [InlineData("subsup")]
    [InlineData("root")]
    public void PartsAreDrawnWhereTheLayoutPutsThem(string kind)
    {
        MathRow o, b, sub = null, sup = null;
        if (kind == "sub") { var s = Frac(new MathSub()); o = s; sub = Row(s.Sub, "1"); b = Frac(new MathRow()); }
        else if (kind == "subsup") { var s = Frac(new MathSubSup()); o = s; sub = Row(s.Sub, "1"); sup = Row(s.Sup, "2"); b = Frac(new MathRow()); }
        else { o = Row(new MathRoot(), "x"); b = Row(new MathRow(), "x"); }
        var whole = Ink(o, Big, 10, 10);
        using (var g = Graphics.FromImage(whole))
        {
            Rectangle r = o.GetRectangle(g, Big);
            int bx = 10 + (kind == "root" ? 4 * (int)g.MeasureString(" ", Big).Width : 0), sx = 10 + b.GetRectangle(g, Big).Width;
            var parts = new[] {
                Ink(b, Big, bx, 10 + o.GetUpper(g, Big) - b.GetUpper(g, Big)),
                sup == null ? null : Ink(sup, Small, sx, 10),
                sub == null ? null : Ink(sub, Small, sx, 10 + r.Height - sub.GetRectangle(g, Small).Height) };
            for (int x = 0; x < 200; x++)
                for (int y = 0; y < 200; y++)
                {
                    bool inked = whole.GetPixel(x, y).R < 255;
                    Assert.False(inked && (y < 10 || y > 10 + r.Height), kind + " inks row " + y + " outside its rectangle");
                    foreach (var p in parts)
                        Assert.False(p != null && p.GetPixel(x, y).R < 255 && !inked, kind + " lacks ink at " + x + "," + y);
                }
        }
    }
}
