using System;
using System.Collections;
using System.Text.RegularExpressions;
using SylaRex;
using Xunit;

public class GenerateProblemsTests
{
    static ArrayList List(string name) { return (ArrayList)typeof(GenerateProblems).GetMethod(name).Invoke(new GenerateProblems(), null); }

    // Entry i of the first list is the derivative of entry i of the second, checked by a central
    // difference at x = 0.5 (a double antiderivative without closed form is written as an integral);
    // every function name in the TeX has its backslash.
    [Theory]
    [InlineData("DGenFunc1", "GenFunc1")]
    [InlineData("D2GenFunc1", "DGenFunc1")]
    [InlineData("D3GenFunc1", "D2GenFunc1")]
    [InlineData("GenFunc1", "IGenFunc1")]
    [InlineData("IGenFunc1", "IIGenFunc1")]
    [InlineData("DGenFunc", null)]
    public void DerivativeTablesMatchTheirFunctions(string derivative, string function)
    {
        ArrayList d = List(derivative), f = function == null ? d : List(function);
        var ev = new EvaluateExpression();
        Func<string, double, double> at = (s, x) => ev.EqnEvaluate(s + "," + x);
        for (int i = 0; i < Math.Min(d.Count, f.Count); i++)
        {
            string di = (string)d[i], fi = (string)f[i];
            Assert.DoesNotMatch(@"(?<![\\a-z])(sin|cos|tan|sec|csc|cot|log|sqrt|frac)", di + " " + fi);
            if (function == null) continue;
            if (fi.StartsWith("\\int")) { Assert.Equal("\\int" + di + "dx", fi); continue; }
            double slope = (at(fi, 0.5001) - at(fi, 0.4999)) / 0.0002;
            Assert.True(Math.Abs(at(di, 0.5) - slope) < 1e-5 * (1 + Math.Abs(slope)), derivative + "[" + i + "] " + di + " = " + at(di, 0.5) + ", slope of " + fi + " = " + slope);
        }
    }

    [Theory]
    [InlineData("asinx", "\\sin^{-1}{x}")]
    [InlineData("2atanx+1", "2\\tan^{-1}{x}+1")]
    [InlineData("sqrtx", "\\sqrt{x}")]
    [InlineData("\\sqrt{x}", "\\sqrt{x}")]
    public void StrToTeXWritesInverseTrigAndRoots(string text, string tex)
    {
        Assert.Equal(tex, new StrToTeX().ToTeX(text));
    }
}
