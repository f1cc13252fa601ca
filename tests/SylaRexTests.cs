using System;
using System.Collections;
using System.Threading.Tasks;
using Xunit;

public class SylaRexTests
{
    // Pars output as the evaluator reads it: sec^2 without braces, inverse sec/csc, a product
    // beside a fraction, a coefficient of e.
    [Theory]
    [InlineData("\\sec^2{x}", 0.5, 1.2984464104095248)]
    [InlineData("\\sec^{-1}{x}", 2.0, 1.0471975511965979)]
    [InlineData("\\csc^{-1}{x}", 2.0, 0.52359877559829893)]
    [InlineData("\\frac{1}{x}+(x+1)(x+2)", 0.5, 5.75)]
    [InlineData("2e", 0.5, 5.43656365691809)]
    public void ParsKeepsTheValue(string tex, double x, double expected)
    {
        var h = new Hashtable();
        h.Add("x", x.ToString());
        Assert.Equal(expected, new SylaRex.EvaluateEqn().Parse(new SylaRex.SylaRex().Pars(tex), h), 10);
    }

    // Text before and after a sum or a derivative stays in place.
    [Theory]
    [InlineData("1+\\sum_{k=1}^{3} 2", "1+(2+2+2)")]
    [InlineData("\\sum_{k=1}^{2} x+1", "(x+x)+1")]
    public void SigmaKeepsSurroundingTerms(string tex, string expected)
    {
        Assert.Equal(expected, new SylaRex.SylaRex().Sigma(tex));
    }

    [Fact]
    public void CoeffOfDerivativeAfterOtherText()
    {
        Assert.Equal("2+x^2", new SylaRex.SylaRex().CoeffOfDerivative("2+d/dx(x^2)"));
    }

    // A limit of a polynomial is its value; a 0/0 limit whose second derivatives vanish too ends.
    [Fact]
    public void LimitsOfPolynomialAndFlatFraction()
    {
        var sr = new SylaRex.SylaRex();
        Assert.Equal("5", sr.LimitFct("\\lim_{x \\to 2} x^2+1"));
        Assert.True(Task.Run(() => sr.EvalLimit("frac{x^3}{x^3}", 0)).Wait(10000));
    }
}
