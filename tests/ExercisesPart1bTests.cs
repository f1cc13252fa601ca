using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CAMLProb;
using SylaRex;
using Xunit;

// DiffQuotients, TangentLine, ImproperIntegral, RatioTest, Region and ExponentialEqnE: a problem made
// by the form's own start button, its answer checked against the problem numerically and then
// typed back and graded by the form.
public class ExercisesPart1bTests
{
    static readonly EvaluateExpression ev = new EvaluateExpression();
    static readonly SylaRex.SylaRex sr = new SylaRex.SylaRex();

    // Value of TeX text at x (and y, n), read by the program's own parser and evaluator.
    static double At(string tex, double x, double y = 0)
    {
        return new EvaluateEqn().Parse(sr.Pars(tex), new Hashtable { { "x", x.ToString() }, { "y", y.ToString() }, { "n", x.ToString() } });
    }

    static void Close(double want, double got, double tol)
    {
        Assert.True(Math.Abs(want - got) <= tol * Math.Max(1, Math.Abs(want)), want + " != " + got);
    }

    [Theory]
    [InlineData(typeof(DiffQuotients))]
    [InlineData(typeof(TangentLine))]
    [InlineData(typeof(ImproperIntegral))]
    [InlineData(typeof(RatioTest))]
    [InlineData(typeof(Region))]
    [InlineData(typeof(ExponentialEqnE))]
    public void AnswerFitsTheProblemAndIsGradedRight(Type form)
    {
        using (var f = (Form)Activator.CreateInstance(form))
        {
            f.Show();
            Reflect.Get<Button>(f, "btnStart").PerformClick();
            string t = Reflect.Get<string>(f, "textext"), ans = Reflect.Get<string>(f, "anstext");
            string rest = t.Substring(t.IndexOf('=') + 1);
            Match m;
            double sum = 0;
            switch (form.Name)
            {
                case "DiffQuotients":   // \Huge f(x)=\frac{..}{..}
                    Close(sr.NumericalDiff(rest, 1.123), ev.EvaluateExp(ans), 1e-4);
                    break;
                case "TangentLine":     // \Large y=f\quad(x=p)
                    m = Regex.Match(rest, @"(.+)\\quad\(x=(-?\d)\)");
                    double p = double.Parse(m.Groups[2].Value);
                    Close(At(m.Groups[1].Value, p) + sr.NumericalDiff(m.Groups[1].Value, p) * (1.123 - p), ev.EvaluateExp(ans), 1e-4);
                    break;
                case "ImproperIntegral": // \int_{a}^{b}f dx with b = \infty, or 1 with f unbounded at 0
                    m = Regex.Match(t, @"\\int_\{(\d)\}\^\{(.+?)\}(.+)dx$");
                    if (m.Groups[2].Value == "1")
                        for (double h = 1; h > 1e-12; h /= 2) sum += sr.Integrate(m.Groups[3].Value, h / 2, h);
                    else
                        for (double w = 1, a = double.Parse(m.Groups[1].Value); w < 1e7; a += w, w *= 2) sum += sr.Integrate(m.Groups[3].Value, a, a + w);
                    if (ans == "\\infty") Assert.True(sum > 10, "integral " + sum);
                    else Close(sum, ev.EvaluateExp(ans), 1e-3);
                    break;
                case "RatioTest":       // the terms 1001..2000 add up to almost nothing only when it converges
                    string term = t.Substring(t.IndexOf("^{\\infty}") + 9);
                    for (int n = 1001; n <= 2000; n++) sum += At(term, n);
                    Assert.Equal(sum < 0.01 ? "収束" : "発散", ans);
                    break;
                case "Region":          // \iint_{D}(f)dxdy, D = {0 <= x <= a, 0 <= y <= g(x)}: midpoint sums
                    m = Regex.Match(t, @"\((.+)\)dxdy.*\\leq x\\leq (\d),\\ 0\\leq y\\leq (.+)\\\}");
                    double xa = double.Parse(m.Groups[2].Value);
                    for (int i = 0; i < 60; i++)
                    {
                        double x = (i + 0.5) * xa / 60, top = At(m.Groups[3].Value, x);
                        for (int j = 0; j < 60; j++) sum += At(m.Groups[1].Value, x, (j + 0.5) * top / 60) * xa / 60 * top / 60;
                    }
                    Close(sum, ev.EvaluateExp(ans), 1e-3);
                    break;
                default:                // ExponentialEqnE: both sides agree at the root
                    string[] side = t.Replace("\\Huge ", "").Split('=');
                    double root = ev.EvaluateExp(ans);
                    Close(At(side[1], root), At(side[0], root), 1e-9);
                    break;
            }
            Reflect.Get<TextBox>(f, "InputSolution").Text = ans;
            Reflect.Get<Button>(f, "btnCheck").PerformClick();
            Assert.Equal(Reflect.Get<string[]>(f, "words")[0], Reflect.Get<Label>(f, "lblRightAnswer").Text);
        }
    }

    // A case only some problems reach, made by the form's own Probgens until it arises (field ==
    // value and the problem matches `when`); then its hint and answer are checked numerically.
    [Theory]
    [InlineData(typeof(AreaProblemE), "r1", 1, "")]                                  // g is the line cx+d
    [InlineData(typeof(DiffCompositeFct), null, 0, @"= x\^\{\+?[2-5]\}e\^")]         // x^b e^{cx+d}
    [InlineData(typeof(DiffCompositeFctE), null, 0, @"= x\^\{\+?[2-5]\}e\^")]
    [InlineData(typeof(IntegratingTrigE), "r1", 3, @"\\sin\{x\}\\cos")]              // sin x cos bx
    [InlineData(typeof(IntegratingTrigE), "r1", 4, @"\\sin\{(\d)x\}\\sin\{\1x\}")]   // sin ax sin ax
    [InlineData(typeof(IntegrationBySubstitution), "r1", 5, "")]                     // 1/(e^x + e^-x)
    [InlineData(typeof(IntegrationByParts), "r1", 1, @"e\^\{\dx\}( \\cos|-\\sin)")]  // e^ax cos bx
    [InlineData(typeof(LimitFunctionE), "xapp", 2, "sqrt")]                          // |sqrt x - sqrt 2|/(x-2)
    [InlineData(typeof(LimitSequenceE), "d", 0, @"n\^2.*\}\{(\+\d)?\}$")]             // n^2 over f >= 0
    public void HintsAndAnswerFitTheirCase(Type form, string field, int value, string when)
    {
        using (var f = (Form)Activator.CreateInstance(form))
        {
            string t = null;
            for (var w = System.Diagnostics.Stopwatch.StartNew(); t == null && w.ElapsedMilliseconds < 20000; )
            {
                Reflect.Call(f, "Probgens");
                t = Reflect.Get<string>(f, "textext");
                if (field != null && Reflect.Get<int>(f, field) != value || !Regex.IsMatch(t, when)) t = null;
            }
            string ans = Reflect.Get<string>(f, "anstext"), h1 = Reflect.Get<string>(f, "hinttext_1"), h2 = Reflect.Get<string>(f, "hinttext_2");
            // N writes \sin2x as \sin{2x} and "}(" as "}*(", which the parser reads as sin(2)x and at times as a quotient.
            Func<string, string> N = s => Regex.Replace(s, @"(\\sin|\\cos) ?(\d)x", "$1{$2x}").Replace("}(", "}*(");
            string F = ans.Replace("+ C", ""), lim = t.Substring(Math.Max(0, t.IndexOf("\\frac")));
            Match m = Regex.Match(h2, @"^(-?\d+)\\int_\{(\d)\}\^\{(\d)\}\{\((.+)\)\}dx$");
            switch (form.Name)
            {
                case "AreaProblemE":    // k\int_{c}^{d}(h)dx is the area, and the curve on top is named first
                    double c = int.Parse(m.Groups[2].Value), d = int.Parse(m.Groups[3].Value);
                    Close(int.Parse(m.Groups[1].Value) * sr.Integrate(m.Groups[4].Value, c, d), ev.EvaluateExp(ans), 1e-3);
                    string[] fg = t.Substring(t.IndexOf('=') + 1).Split(new[] { ", g(x) = " }, StringSplitOptions.None);
                    Assert.Contains(At(fg[0], (c + d) / 2) > At(fg[1], (c + d) / 2) ? "f(x) - g(x)" : "g(x) - f(x)", Reflect.Get<string>(f, "htext_2"));
                    break;
                case "IntegratingTrigE": // the product-to-sum hint holds, and the answer differentiates to the integrand
                    Close(At(h1.Split('=')[0], 0.7), At(h1.Split('=')[1], 0.7), 1e-9);
                    Close(At(t.Substring(t.IndexOf("\\int\\ ") + 6).Replace("dx", ""), 0.7), sr.NumericalDiff(N(F), 0.7), 1e-4);
                    break;
                case "IntegrationByParts": // I = ... - (a^2/b^2) I holds for the answer I
                    Close(At(N(F), 0.7), At(N(h2.Substring(h2.IndexOf('=') + 1).Replace("I", "(" + F + ")")), 0.7), 1e-9);
                    break;
                case "LimitFunctionE":  // the left limit at 2
                    Close(At(lim, 2 - 1e-7), ev.EvaluateExp(ans), 1e-4);
                    break;
                case "LimitSequenceE":  // the sign of the limit
                    double v = At(lim, 1e4);
                    Assert.Equal(v > 0 ? "\\infty" : v < 0 ? "-\\infty" : "none", ans);
                    break;
                default:                // (x^b)' = .. and t = .., dt = .. dx: the derivative is right
                    m = Regex.Match(form.Name.StartsWith("Diff") ? h1 : h2, @"^\((.+)\)' = (.+)$|t = (.+), dt = (.+)dx$");
                    Close(sr.NumericalDiff(m.Groups[1].Value + m.Groups[3].Value, 0.7), At(m.Groups[2].Value + m.Groups[4].Value, 0.7), 1e-4);
                    break;
            }
            Assert.Equal(1, ev.MatchFct(ans, ans));
        }
    }
}
