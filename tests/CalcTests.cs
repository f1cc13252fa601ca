using System;
using System.IO;
using System.Windows.Forms;
using CAMLProb;
using Xunit;

public class CalcTests
{
    [Theory]
    [InlineData(typeof(CalculatingNumber))]
    [InlineData(typeof(DiffTrig))]
    [InlineData(typeof(PartialDifferentiationE))]
    [InlineData(typeof(TaylorE))]
    public void ExerciseGradesItsOwnAnswer(Type form)
    {
        using (var f = (Form)Activator.CreateInstance(form))
        {
            f.Show();
            Reflect.Get<Button>(f, "btnStart").PerformClick();
            Assert.True(File.Exists((string)Reflect.Call(f, "GetGifFilePath")));
            var three = Reflect.Get<string>(f, "dhinttext_1") != null;
            var input = Reflect.Get<TextBox>(f, "InputSolution");
            input.Text = Reflect.Get<string>(f, three ? "anstext1" : "anstext");
            Reflect.Get<Button>(f, "btnCheck").PerformClick();
            var result = Reflect.Get<Label>(f, "lblRightAnswer");
            Assert.EndsWith(Reflect.Get<string[]>(f, "words")[0], result.Text);
            input.Text = "12345";
            if (!three) Reflect.Get<Button>(f, "btnStart").PerformClick();
            Reflect.Get<Button>(f, "btnCheck").PerformClick();
            Assert.EndsWith(Reflect.Get<string[]>(f, "words")[1], result.Text);
        }
    }
}
