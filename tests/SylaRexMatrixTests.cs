/*
 * Runs SylaRex's matrix helpers on fixed augmented matrices, written as rows split by '@' and
 * entries by '&', and checks their TeX output exactly. The outputs checked are the system of
 * equations, one elimination step, echelon form with leading 1s, and the reduced form. A generated
 * 3x3 matrix is checked for shape and entry range, and its determinant is compared both with a
 * cofactor expansion and with the characteristic polynomial evaluated at 0. MathML to TeX
 * conversion is checked last.
 */
using System;
using SylaRex;
using Xunit;

public class SylaRexMatrixTests
{
    // The MatrixEqn path: augmented matrix -> system text, forward elimination, reduced form.
    [Fact]
    public void SystemTextAndEliminationOfAnAugmentedMatrix()
    {
        var g = new SylaRex.SylaRex();
        string mat = "2&1&5@1&-1&1";
        // Each row a&b&c becomes ax+by=c, coefficients 1 and -1 are written as a bare sign, and
        // the rows are joined by \\.
        Assert.Equal("2x+y=5\\\\x-y=1", g.generateMatEqn(mat));
        // Row 1 divided by 2 gives 1, 1/2, 5/2. Row 2 minus that gives 0, -3/2, -3/2, and dividing
        // by -3/2 gives 0, 1, 1.
        Assert.Equal("1&\\frac{1}{2}&\\frac{5}{2}@0&1&1", g.gaussianElimination(mat));
        // Row 1 minus half of row 2 gives 1, 0, 2, so x = 2 and y = 1.
        Assert.Equal("1&0&2@0&1&1", g.gaussjordanElimination(mat));
    }

    // The MatrixFactorization path: a zero first entry makes the first step swap rows.
    [Fact]
    public void EliminationStepsSwapPastAZeroPivot()
    {
        var g = new SylaRex.SylaRex();
        string mat = "0&2&4&1@2&1&1&0@3&0&3&3";
        // Rows 1 and 2 swap and the new row 1 is divided by 2. Three times it is then taken from
        // row 3, giving 0, -3/2, 3/2, 3.
        Assert.Equal("1&\\frac{1}{2}&\\frac{1}{2}&0@0&2&4&1@0&-\\frac{3}{2}&\\frac{3}{2}&3", g.gaussianOnce(mat));
        Assert.Equal("1&\\frac{1}{2}&\\frac{1}{2}&0@0&1&2&\\frac{1}{2}@0&0&1&\\frac{5}{6}", g.gaussianElimination(mat));
        Assert.Equal("1&0&0&\\frac{1}{6}@0&1&0&-\\frac{7}{6}@0&0&1&\\frac{5}{6}", g.gaussjordanElimination(mat));
    }

    // The EigenValueE path: a generated square matrix, its determinant and characteristic polynomial.
    [Fact]
    public void GeneratedMatrixHasItsDeterminantAsCharPolyAtZero()
    {
        string mat = new GenerateProblems().generateMatrix(3, 3);
        string[] rows = mat.Split('@');
        var m = new int[3, 3];
        Assert.Equal(3, rows.Length);
        for (int i = 0; i < 3; i++)
        {
            string[] a = rows[i].Split('&');
            Assert.Equal(3, a.Length);
            // Each of the nine entries must parse as an integer from -5 to 5.
            for (int j = 0; j < 3; j++) { m[i, j] = int.Parse(a[j]); Assert.InRange(m[i, j], -5, 5); }
        }
        int det = m[0, 0] * (m[1, 1] * m[2, 2] - m[1, 2] * m[2, 1]) - m[0, 1] * (m[1, 0] * m[2, 2] - m[1, 2] * m[2, 0])
            + m[0, 2] * (m[1, 0] * m[2, 1] - m[1, 1] * m[2, 0]);
        var g = new SylaRex.SylaRex();
        Assert.Equal(det, g.determinant(mat));
        // Appending ",0" evaluates the polynomial text at x = 0, and the result is compared to 9
        // decimal places.
        Assert.Equal(det, new EvaluateExpression().EqnEvaluate(g.charPoly(mat) + ",0"), 9);
    }

    [Fact]
    public void XmlToTeXConvertsMathML()
    {
        string xml = "<math><mfrac><mrow><mn>1</mn></mrow><mrow><msup><mi>x</mi><mn>2</mn></msup></mrow></mfrac></math>";
        Assert.Equal("\\frac{1}{x^{2}}", new XmlToTeX.XmlToTeX().Convert(xml));
        // A later power, and one on the same letter, each keep their exponent.
        Assert.Equal("x^{2}+1+y^{3}", new XmlToTeX.XmlToTeX().Convert("<math><msup><mi>x</mi><mn>2</mn></msup><mo>+</mo><mn>1</mn><mo>+</mo><msup><mi>y</mi><mn>3</mn></msup></math>"));
        Assert.Equal("x^{2}+x^{3}", new XmlToTeX.XmlToTeX().Convert("<math><msup><mi>x</mi><mn>2</mn></msup><mo>+</mo><msup><mi>x</mi><mn>3</mn></msup></math>"));
    }
}
