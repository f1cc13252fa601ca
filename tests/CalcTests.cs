/*
 * Drives CAMLProb exercise forms through their own buttons and generator methods, reading their
 * fields by name through Reflect. The tests check grading, generated problems and answers, picture
 * layout, and the session row written to Score.mdb. The constructor moves the current directory
 * into a new temporary folder, and Dispose moves it back and deletes that folder. Each test
 * therefore writes Score.mdb to a file of its own. A typical test shows a form, clicks btnStart,
 * types into InputSolution, clicks btnCheck, and compares lblRightAnswer with the form's words
 * array: words[0] for right, words[1] for wrong and words[2] for a timeout.
 */
extern alias mgmt;
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CAMLProb;
using Xunit;
using Db = mgmt::System.Data.OleDb;

// Each test runs in a fresh folder of its own, where the history row goes to a new Score.mdb.
public class CalcTests : IDisposable
{
    /// <summary>
    /// Field initializers run before the constructor body, so this holds the directory in use
    /// before the switch, and Dispose can restore it.
    /// </summary>
    readonly string home = Environment.CurrentDirectory;
    /// <summary>
    /// A GUID name gives each test instance a folder that no other test shares.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

    public CalcTests()
    {
        Directory.CreateDirectory(dir);
        // Score.mdb is opened through a relative Data Source, as in the last test's connection
        // string, so this line sends every history row into dir.
        Environment.CurrentDirectory = dir;
    }

    public void Dispose()
    {
        // The directory is restored before dir is deleted, so later tests do not run with a
        // removed folder as their working directory.
        Environment.CurrentDirectory = home;
        Directory.Delete(dir, true);
    }

    static T Get<T>(Form f, string name) { return Reflect.Get<T>(f, name); }

    /// <summary>
    /// Button.PerformClick does nothing for a button that cannot be selected, which is why every
    /// test shows its form before clicking.
    /// </summary>
    static void Click(Form f, string button) { Get<Button>(f, button).PerformClick(); }

    [Theory]
    [InlineData(typeof(CalculatingNumber))]
    [InlineData(typeof(DiffTrig))]
    [InlineData(typeof(PartialDifferentiation))]
    [InlineData(typeof(LimitSequenceE))]
    [InlineData(typeof(EigenValueE))]
    [InlineData(typeof(TaylorE))]
    [InlineData(typeof(MatrixEqn))]
    public void ExerciseGradesItsOwnAnswer(Type form)
    {
        using (var f = (Form)Activator.CreateInstance(form))
        {
            f.Show();
            Click(f, "btnStart");
            Assert.True(File.Exists((string)Reflect.Call(f, "GetGifFilePath")));
            // A non-null dhinttext_1 marks a form with numbered answers, so anstext1 is typed
            // instead of anstext.
            var three = Get<string>(f, "dhinttext_1") != null;
            Get<TextBox>(f, "InputSolution").Text = Get<string>(f, three ? "anstext1" : "anstext");
            Click(f, "btnCheck");
            var words = Get<string[]>(f, "words");
            // EndsWith allows a prefix such as the "問1: " seen in the Taylor test. EndsWith alone
            // would also pass if the wrong-answer word ended with the right-answer word, so the
            // next assertion rules that out.
            Assert.EndsWith(words[0], Get<Label>(f, "lblRightAnswer").Text);
            Assert.DoesNotContain(words[1], Get<Label>(f, "lblRightAnswer").Text);
            Get<TextBox>(f, "InputSolution").Text = "12345";
            // Single-answer forms get a new problem before the wrong answer is graded.
            // Numbered-answer forms grade the wrong answer against the same problem.
            if (!three) Click(f, "btnStart");
            Click(f, "btnCheck");
            Assert.EndsWith(words[1], Get<Label>(f, "lblRightAnswer").Text);
        }
    }

    static string Grade(Form f, string typed)
    {
        Get<TextBox>(f, "InputSolution").Text = typed;
        Click(f, "btnCheck");
        return Get<Label>(f, "lblRightAnswer").Text;
    }

    // Question 3 typed back, with 3! worked out, and with a wrong term (2! for 3!).
    [Fact]
    public void TaylorGradesAnswersWithFactorials()
    {
        using (var f = new Taylor())
        {
            f.Show();
            // Set to 100 before loops that click Start many times. The timed-out test leaves this
            // value alone and records 5 in its row.
            Get<NumericUpDown>(f, "QuestionNumber").Value = 100;
            var w = Get<string[]>(f, "words");
            foreach (var q3 in new[] { "3!", "6", "2!" })
            {
                // Start is clicked until the third answer contains 3!. If no such problem ever
                // comes up, this loop does not end.
                do Click(f, "btnStart"); while (!Get<string>(f, "anstext3").Contains("3!"));
                Assert.Equal("問1: " + w[0], Grade(f, Get<string>(f, "anstext1")));
                Assert.Equal("問2: " + w[0], Grade(f, Get<string>(f, "anstext2")));
                // The third answer is graded right with 3! kept or written as 6, and wrong when 3!
                // becomes 2!.
                Assert.Equal("問3: " + w[q3 == "2!" ? 1 : 0], Grade(f, Get<string>(f, "anstext3").Replace("3!", q3)));
            }
        }
    }

    // Twenty integrals typed back as shown, "+ C" and all, are right; a wrong term with "+ C" is wrong.
    [Fact]
    public void IntegralTypedWithPlusCIsRight()
    {
        using (var f = new IntegratingTrigE())
        {
            f.Show();
            Get<NumericUpDown>(f, "QuestionNumber").Value = 100;
            var w = Get<string[]>(f, "words");
            for (int i = 0; i < 20; i++)
            {
                Click(f, "btnStart");
                Assert.Equal(w[0], Grade(f, Get<string>(f, "anstext")));
            }
            Click(f, "btnStart");
            // A wrong term keeps the "+ C" suffix, so this checks that "+ C" alone is not enough
            // to be graded right.
            Assert.Equal(w[1], Grade(f, "x^{3}+ C"));
        }
    }

    // A zero middle coefficient of f: the answer as shown, and without its "+0(g)" term, is right.
    [Theory]
    [InlineData(typeof(CompositeFct))]
    [InlineData(typeof(CompositeFctE))]
    public void CompositeAnswerWithZeroMiddleTermIsRight(Type form)
    {
        using (var f = (Form)Activator.CreateInstance(form))
        {
            f.Show();
            Get<NumericUpDown>(f, "QuestionNumber").Value = 100;
            var w = Get<string[]>(f, "words");
            foreach (bool shown in new[] { true, false })
            {
                // The pattern finds ")^2" followed by an optional "+" and "0(", which is a zero
                // middle coefficient.
                do Click(f, "btnStart"); while (!Regex.IsMatch(Get<string>(f, "anstext"), @"\)\^2\+?0\("));
                var ans = Get<string>(f, "anstext");
                // The lookbehind removes only the "+0(...)" right after "^2", and only when its
                // parentheses hold no nested ones. For example, "2(x+1)^2+0(x+1)-3" becomes
                // "2(x+1)^2-3".
                Assert.Equal(w[0], Grade(f, shown ? ans : Regex.Replace(ans, @"(?<=\^2)\+?0\([^()]*\)", "")));
            }
        }
    }

    // With a = 0 only one kind of problem exists; every Start, six with a = 0 among them, shows one.
    [Theory]
    [InlineData(typeof(DefiniteIntegral))]
    [InlineData(typeof(DefiniteIntegralE))]
    public void DefiniteIntegralWithZeroAShowsAProblem(Type form)
    {
        using (var f = (Form)Activator.CreateInstance(form))
        {
            f.Show();
            Get<NumericUpDown>(f, "QuestionNumber").Value = 100;
            // The counter grows only on problems with a = 0, but every problem in between is
            // checked too. The loop has no bound if a never becomes 0.
            for (int zeros = 0; zeros < 6; )
            {
                Click(f, "btnStart");
                if (Get<int>(f, "a") == 0) zeros++;
                Assert.Contains("\\int_", Get<string>(f, "textext"));
                Assert.NotEmpty(Get<string>(f, "anstext"));
            }
        }
    }

    [Theory]
    [InlineData(typeof(DefiniteIntegral))]
    [InlineData(typeof(DefiniteIntegralE))]
    public void DefiniteIntegralAnswerIsTheIntegral(Type form)
    {
        using (var f = (Form)Activator.CreateInstance(form))
            for (int i = 0; i < 2000; i++)
            {
                // Probgens is called directly, without showing the form or clicking, so 2000
                // problems stay fast.
                Reflect.Call(f, "Probgens");
                int a = Get<int>(f, "a"), b = Get<int>(f, "b"), c = Get<int>(f, "c"), r1 = Get<int>(f, "r1");
                var m = Regex.Match(Get<string>(f, "textext"), @"int_\{(-?\d)\}\^\{(\d)\}");
                // The bounds are single digits, the lower one possibly negative. When the text has
                // no such bounds, the integral is taken from -π/2 to π/2.
                double lo = m.Success ? int.Parse(m.Groups[1].Value) : -Math.PI / 2, hi = m.Success ? int.Parse(m.Groups[2].Value) : Math.PI / 2;
                // The integrand follows a and r1. a = 0 gives x^b, or 1/x when b = -1. Otherwise
                // r1 = 0 to 3 gives sin^a x cos x, e^{ax+b}, ax²+bx+c and cos(ax+b).
                Func<double, double> y = a == 0 ? (b == -1 ? x => 1 / x : (Func<double, double>)(x => Math.Pow(x, b)))
                    : r1 == 0 ? x => Math.Pow(Math.Sin(x), a) * Math.Cos(x) : r1 == 1 ? x => Math.Exp(a * x + b)
                    : r1 == 2 ? x => a * x * x + b * x + c : (Func<double, double>)(x => Math.Cos(a * x + b));
                double s = 0, h = (hi - lo) / 2000;
                // Simpson's rule on 2000 intervals. The weights are 1 at both ends and 2 + (k %
                // 2)·2 inside, so k = 1 gives 4 and k = 2 gives 2, with everything times h/3.
                for (int k = 0; k <= 2000; k++) s += y(lo + k * h) * (k == 0 || k == 2000 ? 1 : 2 + k % 2 * 2) * h / 3;
                double got = new SylaRex.EvaluateExpression().EvaluateExp(Get<string>(f, "anstext"));
                // The tolerance is relative above magnitude 1: for s = 50, the answer may differ
                // by up to 5.1e-5.
                Assert.True(Math.Abs(got - s) <= 1e-6 * (1 + Math.Abs(s)), Get<string>(f, "textext") + " = " + s + ", not " + Get<string>(f, "anstext"));
                Assert.DoesNotContain("dt,", Get<string>(f, "hinttext_2"));
            }
    }

    [Fact]
    public void ExerciseShowsItsPicturesWholeInsideTheWindow()
    {
        using (var f = new ImproperIntegral())
        {
            f.Show();
            Click(f, "btnStart");
            var p = Get<PictureBox>(f, "ProblemDisplay");
            // The picture either zooms to fit, or its image is no larger than the box in both
            // directions.
            Assert.True(p.SizeMode == PictureBoxSizeMode.Zoom || p.Image.Width <= p.Width && p.Image.Height <= p.Height);
            Click(f, "btnDraw");
            var d = Get<PictureBox>(f, "picDrawGraph");
            Assert.NotNull(d.Image);
            // The graph box must end inside the form's client area, both to the right and at the
            // bottom.
            Assert.True(d.Right <= f.ClientSize.Width && d.Bottom <= f.ClientSize.Height);
        }
    }

    [Fact]
    public void HintLabelLiesBesideTheHintPicture()
    {
        using (var f = new CompositeFct())
        {
            f.Show();
            Click(f, "btnStart");
            Click(f, "btnHint");
            var p = Get<PictureBox>(f, "picHint");
            // This is the rectangle a centred image covers. For example, a 200×60 box with a
            // 100×40 image draws it from Left+50, Top+10.
            var drawn = new System.Drawing.Rectangle(p.Left + (p.Width - p.Image.Width) / 2, p.Top + (p.Height - p.Image.Height) / 2, p.Image.Width, p.Image.Height);
            Assert.False(Get<Label>(f, "lblHint").Bounds.IntersectsWith(drawn));
            Assert.Equal(60, p.Height);
        }
    }

    [Fact]
    public void PolynomialMoreHintWritesPrimesAsTeX()
    {
        using (var f = new DiffPolynomialE())
        {
            f.Show();
            Click(f, "btnStart");
            var hint = Get<string>(f, "hinttext_2");
            // Every "prime" must appear as "^\prime", so the two counts match only when all primes
            // are TeX superscripts.
            Assert.Equal(Regex.Matches(hint, "prime").Count, Regex.Matches(hint, @"\^\\prime").Count);
        }
    }

    [Theory]
    [InlineData(typeof(CalculatingNumber), "SELECT * FROM t_学習履歴")]
    [InlineData(typeof(CalculatingNumberE), "SELECT * FROM t_StudyRecord")]
    public void TimedOutProblemCountsWrongInTheSessionRow(Type form, string sql)
    {
        var f = (Form)Activator.CreateInstance(form);
        f.Show();
        Click(f, "btnStart");
        Get<TextBox>(f, "InputSolution").Text = Get<string>(f, "anstext");
        Click(f, "btnCheck");
        // The second problem is left unanswered until the timer fires.
        Click(f, "btnStart");
        var timer = Get<Timer>(f, "timer1");
        Assert.Equal(3 * 60000, timer.Interval);
        timer.Interval = 10;
        // The timer is cut to 10 ms. The loop then polls up to 200 times, about 2 s in all, and
        // DoEvents lets the Tick handler run on this thread until picAnswer gets an image.
        for (int i = 0; i < 200 && Get<PictureBox>(f, "picAnswer").Image == null; i++)
        {
            System.Threading.Thread.Sleep(10);
            Application.DoEvents();
        }
        Assert.Equal(Get<string[]>(f, "words")[2], Get<Label>(f, "lblRightAnswer").Text);
        Click(f, "btnCheck");
        f.Close();
        var ds = new DataSet();
        new Db.OleDbDataAdapter(sql, new Db.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;")).Fill(ds, "t");
        // Column 0 is skipped. After one right answer and one timed-out problem, the row holds the
        // form's title, 5, 2 and 1, so the timeout counts as answered but not right. Integers come
        // back as Int64, hence the long literals.
        Assert.Equal(new object[] { f.Text, 5L, 2L, 1L }, new ArraySegment<object>(ds.Tables["t"].Rows[0].ItemArray, 1, 4));
    }
}
