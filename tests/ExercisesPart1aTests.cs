extern alias mgmt;
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CAMLProb;
using SylaRex;
using Xunit;
using Db = mgmt::System.Data.OleDb;

// Issue 7, first half: each new exercise, started through its real Start button, gives an answer
// that is right for its problem (checked through the evaluator) and graded right when typed back.
public class ExercisesPart1aTests
{
    // Value of a TeX expression at x (or at the variable v); \log_{b} is read as \log / \log b.
    static double Val(string tex, double x, string v = "x")
    {
        tex = Regex.Replace(tex.Replace("\\Huge", ""), @"\\log_\{(\d+)\}", @"\frac{1}{\log{$1}}\log");
        return new EvaluateEqn().Parse(new SylaRex.SylaRex().Pars(tex), new Hashtable { { v, x.ToString() } });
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

    // z of x, y with x, y of t: the answer is dz/dt, also where z has no xy or no y^2 term.
    [Fact]
    public void PartialDiffCompFctEAnswerIsTheDerivative()
    {
        var f = new PartialDiffCompFctE();
        f.Show();
        Reflect.Get<NumericUpDown>(f, "QuestionNumber").Value = 100;
        for (int i = 0, lacking = 0; i < 300 && lacking < 3; i++)
        {
            Reflect.Get<Button>(f, "btnStart").PerformClick();
            Match m = Regex.Match(Reflect.Get<string>(f, "textext"), @"z = (.*),x = (.*),y = (.*)$");
            string z = m.Groups[1].Value.Replace("x", "(" + m.Groups[2].Value + ")").Replace("y", "(" + m.Groups[3].Value + ")");
            if (!m.Groups[1].Value.Contains("xy") || !m.Groups[1].Value.Contains("y^2")) lacking++;
            Assert.Equal((Val(z, 0.3001, "t") - Val(z, 0.2999, "t")) / 0.0002, Val(Reflect.Get<string>(f, "anstext"), 0.3, "t"), 3);
        }
        f.Close();
    }

    // The history viewer's 対数の計算 item shows the rows recorded under CalculatingLog's topic.
    [Fact]
    public void HistoryViewerShowsCalculatingLogRows()
    {
        string home = Environment.CurrentDirectory, dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(dir);
        Environment.CurrentDirectory = dir;
        try
        {
            using (var cn = new Db.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;"))
            using (var cmd = new Db.OleDbCommand("INSERT INTO t_学習履歴 (日付,学習項目,設定問題数,解答問題数,正解数) VALUES (?,?,?,?,?)", cn))
            {
                cn.Open();
                foreach (object v in new object[] { DateTime.Now, new CalculatingLog().Text, 5, 5, 4 })
                    cmd.Parameters.AddWithValue("?", v);
                cmd.ExecuteNonQuery();
            }
            using (var f = new TestScoreMgmt.FormMgmt())
            {
                f.Show();
                Reflect.Get<MenuItem>(f, "mItemLogCalc").PerformClick();
                Assert.Single((DataView)Reflect.Get<DataGridView>(f, "dataGridView1").DataSource);
            }
        }
        finally
        {
            Environment.CurrentDirectory = home;
            Directory.Delete(dir, true);
        }
    }
}
