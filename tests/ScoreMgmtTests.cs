/*
 * Tests the study-history viewers against Score.mdb and Score.csv in the current folder. The
 * constructor switches to a new temp folder and Dispose switches back and deletes it, so each test
 * sees only what it puts there. Run executes one parameterised SQL statement through the OleDb
 * types, taken from the assembly under the mgmt alias and named through Db. Click shows a form and
 * clicks a menu item found by field name, and Pick then returns that form's grid. The last three
 * tests fix the state the viewer is left in when its data source is missing.
 */
extern alias mgmt;
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using TestScoreMgmt;
using Xunit;
using Db = mgmt::System.Data.OleDb;

// Each test runs in a fresh folder of its own, where the stand-in creates a new Score.mdb.
public class ScoreMgmtTests : IDisposable
{
    /// <summary>
    /// Field initialisers run before the constructor body, so home is captured before the directory
    /// changes.
    /// </summary>
    readonly string home = Environment.CurrentDirectory;
    readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

    public ScoreMgmtTests()
    {
        Directory.CreateDirectory(dir);
        Environment.CurrentDirectory = dir;
    }

    public void Dispose()
    {
        Environment.CurrentDirectory = home;
        // The delete is recursive, so any files a test left behind go with the folder.
        Directory.Delete(dir, true);
    }

    static void Run(string sql, params object[] values)
    {
        // Data Source is a relative path, so it resolves inside the temp folder that is now
        // current.
        using (var cn = new Db.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;"))
        {
            cn.Open();
            using (var cmd = new Db.OleDbCommand(sql, cn))
            {
                // OleDb parameters are positional: each '?' takes the next value in turn, and the
                // name "?" plays no part in matching.
                foreach (object v in values) cmd.Parameters.AddWithValue("?", v);
                cmd.ExecuteNonQuery();
            }
        }
    }

    static void Click(Form f, string item)
    {
        f.Show();
        // The field is read as object because the Japanese forms use MenuItem and the English ones
        // ToolStripMenuItem; a field of any other type fails the cast.
        object menu = Reflect.Get<object>(f, item);
        if (menu is MenuItem) ((MenuItem)menu).PerformClick(); else ((ToolStripMenuItem)menu).PerformClick();
    }

    static DataGridView Pick(Form f, string item)
    {
        Click(f, item);
        return Reflect.Get<DataGridView>(f, "dataGridView1");
    }

    [Fact]
    public void JapaneseViewerShowsTheRowsOfThePickedTopic()
    {
        const string sql = "INSERT INTO t_学習履歴 (日付,学習項目,設定問題数,解答問題数,正解数) VALUES (?,?,?,?,?)";
        Run(sql, DateTime.Now, "数の計算", 10, 8, 6);
        Run(sql, DateTime.Now, "式の計算", 5, 5, 5);
        using (var f = new FormMgmt())
        {
            var grid = Pick(f, "mnuItemCalcNum");
            Assert.Single((DataView)grid.DataSource);
            Assert.Equal("数の計算", grid.Rows[0].Cells["学習項目"].Value);
            // The count comes back as a long, and an int 6 would not equal the boxed value.
            Assert.Equal(6L, grid.Rows[0].Cells["正解数"].Value);
        }
    }

    [Fact]
    public void EnglishViewerShowsTheRowsOfThePickedTopic()
    {
        const string sql = "INSERT INTO t_StudyRecord (StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo) VALUES (?,?,?,?,?)";
        Run(sql, DateTime.Now, "Arithmetic", 10, 9, 7);
        Run(sql, DateTime.Now, "Solving Equation", 5, 5, 5);
        Run(sql, DateTime.Now, "Differentiating Polynomials", 5, 5, 5);
        using (var f = new FormMgmtE())
        {
            var grid = Pick(f, "arithmeticToolStripMenuItem");
            Assert.Single((DataView)grid.DataSource);
            Assert.Equal("Arithmetic", grid.Rows[0].Cells["Subjects"].Value);
            // No main window records eigenvector sessions in t_StudyRecord: its item shows none.
            Assert.Empty((DataView)Pick(f, "eigenVectorToolStripMenuItem").DataSource);
        }
    }

    // An exercise opened from a main window's menu and closed shows in that window's viewer, under
    // the item of its topic; the English InverseTrig Fct item no longer shows polynomial rows.
    [Theory]
    [InlineData(typeof(JCALC.FormMainE), "trigFctToolStripMenuItem", "studyHistoryToolStripMenuItem", "trigFctsValueToolStripMenuItem", "Trig Fct's Value")]
    [InlineData(typeof(JCALC.FormMain), "menuItemSeqLim", "mItemGrade", "menuItemSeqLim", "数列の極限値")]
    [InlineData(typeof(JCALC.FormMainE), "inverseTrigFctToolStripMenuItem", "studyHistoryToolStripMenuItem", "inverseTrigFctsToolStripMenuItem", "Differentiating Inverse Trig Function")]
    public void SessionShowsInTheViewerOfItsMainWindow(Type main, string exercise, string viewer, string item, string topic)
    {
        // A polynomial row is inserted first, so the picked item must filter it out and show only
        // the session's row.
        Run("INSERT INTO t_StudyRecord (StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo) VALUES (?,?,?,?,?)", DateTime.Now, "Differentiating Polynomials", 5, 5, 5);
        using (var f = (Form)Activator.CreateInstance(main))
        {
            Click(f, exercise);
            // The exercise is taken to be the newest open form and is closed right away.
            Application.OpenForms[Application.OpenForms.Count - 1].Close();
            Click(f, viewer);
            var rows = (DataView)Pick(Application.OpenForms[Application.OpenForms.Count - 1], item).DataSource;
            // The viewer that the second click opens is again the newest form, and column 1 of the
            // single row holds the topic.
            Assert.Equal(topic, ((DataRowView)Assert.Single(rows))[1]);
        }
    }

    // Two-digit scores and blank lines are read with LF and with CRLF line ends; the summary
    // stands beside the grid, not under it.
    [Theory]
    [InlineData("\n")]
    [InlineData("\r\n")]
    public void LogItemSumsUpTheLogEquationSectionsOfScoreCsv(string newline)
    {
        // Section A has 10 questions and 10 right, B has 5 and 3, with a blank line between them.
        // The expected box text ends with an empty line.
        File.WriteAllText("Score.csv", "対数方程式\n,A,10\n10\n\n,B,5\n3\n".Replace("\n", newline));
        using (var f = new FormMgmt())
        {
            var grid = Pick(f, "menuItemLog");
            Assert.Equal(new[] { "Aの成績  10問中正解数は10問", "Bの成績  5問中正解数は3問", "" },
                Reflect.Get<TextBox>(f, "txtBox").Lines);
            Assert.False(grid.Bounds.IntersectsWith(Reflect.Get<TextBox>(f, "txtBox").Bounds));
        }
    }

    [Fact]
    public void MissingScoreCsvFailsAfterTheGridIsShown()
    {
        using (var f = new FormMgmt())
        {
            // Old text is put in the box so the test can see it cleared before the read fails.
            Reflect.Get<TextBox>(f, "txtBox").Text = "old";
            Assert.Throws<FileNotFoundException>(() => Pick(f, "menuItemLog"));
            // The grid already has its data source before the missing file is read, so the data
            // source survives the exception.
            Assert.NotNull(Reflect.Get<DataGridView>(f, "dataGridView1").DataSource);
            Assert.Equal("", Reflect.Get<TextBox>(f, "txtBox").Text);
        }
    }

    [Fact]
    public void MissingTableFailsInFillAndKeepsTheGrid()
    {
        // Without the table, filling the grid throws a DbException, and no data source is set.
        Run("DROP TABLE t_StudyRecord");
        using (var f = new FormMgmtE())
        {
            Assert.ThrowsAny<DbException>(() => Pick(f, "arithmeticToolStripMenuItem"));
            Assert.Null(Reflect.Get<DataGridView>(f, "dataGridView1").DataSource);
        }
    }
}
