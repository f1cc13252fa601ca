/*
 * Mat turns one parenthesised matrix in a form field into doubles, evaluating each entry with the
 * program's own evaluator. A field with no parentheses becomes a single value. Map builds a matrix
 * from an index function, and Mul, T and Eye are built on top of it. Same compares two matrices
 * after rounding every entry to nine places. Each exercise check receives Mat already bound to its
 * form, so all values come from the fields that Start has just filled.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CAMLProb;
using SylaRex;
using Xunit;

// Each linear-algebra exercise: its answers are checked against the generated problem, then
// typed back into the real form one question after another, and must all be graded right.
public class LinearAlgebraTests
{
    static void Run(Form f, Action<Func<string, int, double[,]>> check, params string[] answers)
    {
        using (f)
        {
            f.Show();
            Reflect.Get<Button>(f, "btnStart").PerformClick();
            check((name, n) => Mat(Reflect.Get<string>(f, name), n));
            foreach (var a in answers)
            {
                Reflect.Get<TextBox>(f, "InputSolution").Text = Reflect.Get<string>(f, a);
                Reflect.Get<Button>(f, "btnCheck").PerformClick();
            }
            Assert.Equal(1, Reflect.Get<int>(f, "correct"));
        }
    }

    // Matrix n "(a&b@c&d)" of a field, or the whole field as a 1x1 matrix; entries read by the evaluator.
    static double[,] Mat(string s, int n)
    {
        // This captures the inside of each innermost parenthesised group. For
        // "(1&2@3&4)(5&6@7&8)", n = 1 picks "5&6@7&8". Without parentheses the whole field is
        // used, so "-3" becomes a 1x1 matrix and n is ignored.
        var ms = Regex.Matches(s, @"\(([^()]*)\)").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        // Rows are split on '@' and entries on '&', and the column count comes from the first row.
        var rows = (ms.Length > 0 ? ms[n] : s).Split('@').Select(r => r.Split('&')).ToArray();
        return Map(rows.Length, rows[0].Length, (i, j) => new EvaluateExpression().EvaluateExp(rows[i][j]));
    }

    static double[,] Map(int rows, int cols, Func<int, int, double> f)
    {
        var r = new double[rows, cols];
        for (int i = 0; i < rows; i++)
            for (int j = 0; j < cols; j++) r[i, j] = f(i, j);
        return r;
    }

    static double[,] Mul(double[,] a, double[,] b)
    {
        // The inner length of the product comes from b's row count, and a[i, l] times b[l, j] is
        // summed over it.
        return Map(a.GetLength(0), b.GetLength(1), (i, j) => Enumerable.Range(0, b.GetLength(0)).Sum(l => a[i, l] * b[l, j]));
    }

    static double[,] T(double[,] a) { return Map(a.GetLength(1), a.GetLength(0), (i, j) => a[j, i]); }

    static double[,] Eye(int n, double d) { return Map(n, n, (i, j) => i == j ? d : 0); }

    // Expansion along the first column.
    static double Det3(double[,] a)
    {
        return a[0, 0] * (a[1, 1] * a[2, 2] - a[1, 2] * a[2, 1]) - a[1, 0] * (a[0, 1] * a[2, 2] - a[0, 2] * a[2, 1]) + a[2, 0] * (a[0, 1] * a[1, 2] - a[0, 2] * a[1, 1]);
    }

    static void Same(double[,] want, double[,] got)
    {
        // Rounding absorbs floating error from evaluated fractions. Only the flattened, row-major
        // entries are compared, not the shapes.
        Assert.Equal(want.Cast<double>().Select(x => Math.Round(x, 9)), got.Cast<double>().Select(x => Math.Round(x, 9)));
    }

    [Fact]
    public void VectorSumDifferenceDot()
    {
        Run(new Vector(), g =>
        {
            double[,] a = g("textext", 0), b = g("textext", 1);
            Same(Map(a.GetLength(0), 1, (i, j) => a[i, 0] + b[i, 0]), g("anstext1", 0));
            Same(Map(a.GetLength(0), 1, (i, j) => a[i, 0] - b[i, 0]), g("anstext2", 0));
            Same(Mul(T(a), b), g("anstext3", 0));
        }, "anstext1", "anstext2", "anstext3");
    }

    [Fact]
    public void MatrixSumScaledDifferenceProduct()
    {
        var f = new Matrix();
        Run(f, g =>
        {
            double[,] a = g("textext", 0), b = g("textext", 1);
            // k is read from the leading digits of the second question's label; a label starting
            // "3" gives k = 3.
            int n = a.GetLength(0), k = int.Parse(Regex.Match(Reflect.Get<Label>(f, "lblQuestion2").Text, @"^\d+").Value);
            Same(Map(n, n, (i, j) => a[i, j] + b[i, j]), g("anstext1", 0));
            Same(Map(n, n, (i, j) => k * a[i, j] - b[i, j]), g("anstext2", 0));
            Same(Mul(a, b), g("anstext3", 0));
        }, "anstext1", "anstext2", "anstext3");
    }

    [Fact]
    public void DeterminantByCofactorExpansion()
    {
        Run(new Determinant(), g =>
        {
            double[,] a = g("textext", 0);
            // The determinant field is read as a 1x1 matrix and must match the cofactor expansion
            // exactly.
            double d = g("anstext2", 0)[0, 0];
            Assert.Equal(Det3(a), d);
            // Each row expanded with its own cofactors gives |A|, with another row's gives 0.
            Same(Eye(3, d), Mul(a, T(g("anstext1", 0))));
            // anstext3 must already hold d times the identity.
            Same(Eye(3, d), g("anstext3", 0));
        }, "anstext1", "anstext2", "anstext3");
    }

    [Fact]
    public void DeterminantByDefinitionSumsEvenAndOddTerms()
    {
        Run(new DeterminantByDefinition(), g =>
        {
            double[,] a = g("textext", 0);
            // even is the sum of the three forward-diagonal products, so anstext2, which is even
            // minus the determinant, equals the sum of the three backward-diagonal products.
            double even = a[0, 0] * a[1, 1] * a[2, 2] + a[0, 1] * a[1, 2] * a[2, 0] + a[0, 2] * a[1, 0] * a[2, 1];
            Assert.Equal(even, g("anstext1", 0)[0, 0]);
            Assert.Equal(even - Det3(a), g("anstext2", 0)[0, 0]);
            Assert.Equal(Det3(a), g("anstext3", 0)[0, 0]);
        }, "anstext1", "anstext2", "anstext3");
    }

    [Fact]
    public void InverseMatrixTimesMatrixIsIdentity()
    {
        Run(new InverseMatrixE(), g =>
        {
            double[,] a = g("textext", 0);
            // A times the answer equal to the identity is enough to prove a square matrix's
            // inverse.
            Same(Eye(a.GetLength(0), 1), Mul(a, g("anstext", 0)));
        }, "anstext");
    }
}
