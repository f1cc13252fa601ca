/*
 * MatchFct grades a typed answer against the expected one and returns a whole number. In these
 * cases, 1 is returned where the two are equal in value but written differently, such as x(2x+3)
 * against 2x^{2}+3x. The cases that differ in value or matrix size get 2 or 3.
 */
using SylaRex;
using Xunit;

public class MatchFctTests
{
    [Theory]
    [InlineData("\\frac{1}{3}", "\\frac{1}{2}", 2)]
    [InlineData("\\frac{7}{2}", "\\frac{1}{2}", 3)]
    [InlineData("y", "y=2x+1", 2)]
    [InlineData("x-1=\\frac{y-2}{2}=z+5", "x-1=\\frac{y-2}{2}=z-3", 2)]
    [InlineData("(1&2@3&4@5&6)", "(1&2@3&4)", 2)]
    [InlineData("(1&2&9@3&4&9)", "(1&2@3&4)", 2)]
    [InlineData("1&2@3&4", "(1&2@3&4)", 1)]
    [InlineData("x(2x+3)", "2x^{2}+3x", 1)]
    [InlineData("(x+1)^{2}", "x^{2}+2x+1", 1)]
    [InlineData("(x-1)^{3}", "x^{3}-3x^{2}+3x-1", 1)]
    public void TypedAnswerGetsTheGradeOfItsValue(string typed, string answer, int grade)
    {
        Assert.Equal(grade, new EvaluateExpression().MatchFct(typed, answer));
    }
}
