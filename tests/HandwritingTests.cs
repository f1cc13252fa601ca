/*
 * Drives the handwriting input form by passing key presses to its recognition panel and reading
 * back the TeX that OK produces. It also converts a hand-built tree of formula objects to MathML
 * through the form's private Convert. Last, it runs one DegToRad exercise end to end: a timer
 * types the expected answer into the handwriting window it opens, then the grade and the scratch
 * window are checked. Every private member is reached by name through Reflect, so renaming a field
 * or method in the forms breaks these tests at run time, not at compile time.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using CAMLProb;
using Jalrovex.Handwrite;
using Jalrovex.MathObjects;
using Xunit;

public class HandwritingTests
{
    static void Type(Control panel, string keys)
    {
        // Each character goes straight to the protected OnKeyPress, in order, so no keyboard focus
        // is needed.
        foreach (char c in keys) Reflect.Call(panel, "OnKeyPress", new KeyPressEventArgs(c));
    }

    [Theory]
    [InlineData("x^2", "x^{2}")]
    [InlineData("{x+1}/2", "\\frac{x+1}{2}")]
    [InlineData("(x+1)^2", "{(x+1)^{2}}")]
    public void TypedFormulaComesBackAsTeX(string keys, string tex)
    {
        using (var f = new HandWrittenRecog())
        {
            // Showing the form first makes its Load event fire before any key arrives.
            f.Show();
            Type(Reflect.Get<HandwriteMathRecogPanel>(f, "handwriteMathRecogPanel1"), keys);
            Reflect.Get<Button>(f, "btnOK").PerformClick();
            // InputText is read only after OK has been clicked.
            Assert.Equal(tex, f.InputText);
        }
    }

    static MathString Str(string text)
    {
        return new MathString { Text = text };
    }

    [Fact]
    public void ConvertWritesPresentationMathML()
    {
        // The expected XML shows how the row is converted: "2x+" is split into number, identifier
        // and operator tokens, each script and fraction part gets its own mrow, and the root's
        // child stays a bare mn.
        var row = new MathRow();
        row.Add(Str("2x+"));
        var sup = new MathSup();
        sup.Add(Str("y"));
        sup.Sup.Add(Str("3"));
        row.Add(sup);
        var subSup = new MathSubSup();
        subSup.Add(Str("a"));
        subSup.Sub.Add(Str("1"));
        subSup.Sup.Add(Str("2"));
        row.Add(subSup);
        var frac = new MathFraction();
        frac.Numerator.Add(Str("1"));
        frac.Denominator.Add(Str("n"));
        row.Add(frac);
        var root = new MathRoot();
        root.Add(Str("2.5"));
        row.Add(root);
        var doc = new XmlDocument();
        // Convert writes into an element that already exists, so the math root is attached first
        // and doc.OuterXml then covers all the output.
        var math = (XmlElement)doc.AppendChild(doc.CreateElement("math"));
        // Convert is private, so it is called by name on a form that is created but never shown.
        using (var f = new HandWrittenRecog()) Reflect.Call(f, "Convert", row, math, doc);
        Assert.Equal("<math><mrow><mn>2</mn><mi>x</mi><mo>+</mo>"
            + "<msup><mrow><mi>y</mi></mrow><mrow><mn>3</mn></mrow></msup>"
            + "<msubsup><mrow><mi>a</mi></mrow><mrow><mn>1</mn></mrow><mrow><mn>2</mn></mrow></msubsup>"
            + "<mfrac><mrow><mn>1</mn></mrow><mrow><mi>n</mi></mrow></mfrac>"
            + "<msqrt><mn>2.5</mn></msqrt></mrow></math>", doc.OuterXml);
    }

    [Fact]
    public void ExerciseGradesTheHandwrittenAnswerAndOpensScratch()
    {
        using (var f = new DegToRad())
        {
            f.Show();
            Reflect.Get<Button>(f, "btnStart").PerformClick();
            var answer = Reflect.Get<string>(f, "anstext");
            // The keys write the answer as the stand-in reads them: \frac{a}{b} as {a}/{b}.
            var t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                // The timer is stopped first so the tick acts only once.
                t.Stop();
                // Single requires exactly one handwriting window to be open at that moment.
                var h = Application.OpenForms.OfType<HandWrittenRecog>().Single();
                // The TeX fraction is rewritten into the panel's key form: \frac{1}{2} becomes
                // {1}/{2}.
                Type(Reflect.Get<HandwriteMathRecogPanel>(h, "handwriteMathRecogPanel1"), answer.Replace("\\frac", "").Replace("}{", "}/{"));
                Reflect.Get<Button>(h, "btnOK").PerformClick();
            };
            t.Start();
            Reflect.Get<Button>(f, "btnHandwrite").PerformClick();
            Reflect.Get<Button>(f, "btnCheck").PerformClick();
            // Checking happens after the handwriting window has closed, and the label must then
            // show the first entry of the form's words array.
            Assert.Equal(Reflect.Get<string[]>(f, "words")[0], Reflect.Get<Label>(f, "lblRightAnswer").Text);
            Reflect.Get<Button>(f, "btnScratch").PerformClick();
            Assert.True(Application.OpenForms.OfType<Scratch>().Single().Visible);
        }
    }
}
