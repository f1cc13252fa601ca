using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CAMLProb;
using SylaRex;
using Xunit;

// Issue 7, first half: each new exercise, started through its real Start button, gives an answer
// that is right for its problem (checked through the evaluator) and graded right when typed back.
public class ExercisesPart1aTests
{
    // Value of a TeX expression at x; \log_{b} is read as \log / \log b.
    static double Val(string tex, double x)
    {
        tex = Regex.Replace(tex.Replace("\\Huge", ""), @"\\log_\{(\d+)\}", @"\frac{1}{\log{$1}}\log");
        return new EvaluateEqn().Parse(new SylaRex.SylaRex().Pars(tex), new Hashtable { { "x", x.ToString() } });
    }

    // Runs several problems; for each calls check(textext, anstext) and types anstext back.
    static void Run(CALC f, Action<string, string> check)
    {
        f.Show();
        Reflect.Get<NumericUpDown>(f, "QuestionNumber").Value = 100;
        for (int i = 0; i < 6; i++)
        {
            Reflect.Get<Button>(f, "btnStart").PerformClick();
            string tex = Reflect.Get<string>(f, "textext"), ans = Reflect.Get<string>(f, "anstext");
            check(tex, ans);
            Reflect.Get<TextBox>(f, "InputSolution").Text = ans;
            Reflect.Get<Button>(f, "btnCheck").PerformClick();
            Assert.Equal("正解です", Reflect.Get<Label>(f, "lblRightAnswer").Text);
        }
        f.Close();
    }

    // Expansion, logarithm and trig value: the problem itself is an expression equal to the answer.
    [Theory]
    [InlineData(typeof(CalculatingEqn))]
    [InlineData(typeof(CalculatingLog))]
    [InlineData(typeof(TrigFctValue))]
    public void ProblemEqualsAnswer(Type t)
    {
        Run((CALC)Activator.CreateInstance(t), (tex, ans) =>
        {
            foreach (double x in new[] { -2.1, 0.5, 1.3 })
                Assert.Equal(Val(tex, x), Val(ans, x), 9);
        });
    }

    [Fact]
    public void FctValueIsTheFunctionAtThePoint()
    {
        Run(new FctValue(), (tex, ans) =>
        {
            Match m = Regex.Match(tex, @"f\(x\)=(.*),\\ f\((.*)\)$");
            Assert.Equal(Val(m.Groups[1].Value, double.Parse(m.Groups[2].Value)), Val(ans, 0), 9);
        });
    }

    [Fact]
    public void LogEqnAnswerSolvesTheEquation()
    {
        Run(new LogEqn(), (tex, ans) =>
        {
            string[] side = tex.Split('=');
            Assert.Equal(Val(side[0], Val(ans, 0)), Val(side[1], Val(ans, 0)), 9);
        });
    }

    [Fact]
    public void RecurreceGeneralTermFollowsTheRecurrence()
    {
        Run(new Recurrece(), (tex, ans) =>
        {
            Match m = Regex.Match(tex, @"a_\{1\}=(-?\d+),\\ a_\{n\+1\}=(.*)$");
            double a = double.Parse(m.Groups[1].Value);
            for (int n = 1; n <= 5; n++)
            {
                Assert.Equal(a, Val(ans.Replace("n", "(" + n + ")"), 0), 9);
                a = Val(m.Groups[2].Value.Replace("a_{n}", "(" + a + ")"), 0);
            }
        });
    }
}
