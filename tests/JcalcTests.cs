/*
 * Starts the assembly's entry point under each UI culture and records which main window appears.
 * Both main windows then have every leaf menu item clicked, and the window class that each click
 * opens is listed. Both upload items must hand the same page to the help viewer. Menus are
 * flattened recursively, one helper for the MainMenu kind and one for the ToolStrip kind. New
 * windows are read from Application.OpenForms by index, so every check relies on newly opened
 * forms being appended at the end of that collection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class JcalcTests
{
    [Theory]
    [InlineData("ja-JP", typeof(JCALC.FormMain))]
    [InlineData("en-US", typeof(JCALC.FormMainE))]
    public void StartOpensTheMainWindowOfTheLanguage(string culture, Type expected)
    {
        var ui = Thread.CurrentThread.CurrentUICulture;
        // The previous UI culture is restored in finally, so later tests do not run under this
        // one.
        Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
        Type seen = null;
        EventHandler idle = null;
        // The handler removes itself on its first call so that it acts once. It takes the newest
        // open form as the main window, records that form's type and closes it, so the entry point
        // can return.
        idle = (s, e) =>
        {
            Application.Idle -= idle;
            var f = Application.OpenForms[Application.OpenForms.Count - 1];
            seen = f.GetType();
            f.Close();
        };
        Application.Idle += idle;
        // The entry point runs on this thread, so it sees the culture set above.
        try { typeof(JCALC.FormMain).Assembly.EntryPoint.Invoke(null, null); }
        finally { Thread.CurrentThread.CurrentUICulture = ui; }
        Assert.Equal(expected, seen);
    }

    /// <summary>
    /// Lets the test set X input focus directly; it works only where Windows Forms runs on its X11
    /// backend.
    /// </summary>
    [DllImport("libX11")]
    static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);

    /// <summary>
    /// Depth-first: each parent is replaced by its own leaves, so only end items remain, in menu
    /// order.
    /// </summary>
    static IEnumerable<MenuItem> Leaves(Menu m) =>
        m.MenuItems.Cast<MenuItem>().SelectMany(i => i.IsParent ? Leaves(i) : new[] { i });
    /// <summary>
    /// OfType drops items that are not ToolStripMenuItem, such as separators.
    /// </summary>
    static IEnumerable<ToolStripMenuItem> Leaves(ToolStripItemCollection c) =>
        c.OfType<ToolStripMenuItem>().SelectMany(i => i.HasDropDownItems ? Leaves(i.DropDownItems) : new[] { i });

    // Clicks every menu item but closing and uploading; names the class of the window each opens ("-": none).
    static string Open(Form main, IEnumerable<Tuple<string, Action>> items)
    {
        // Forms already open are counted, so only the ones opened here are closed at the end.
        int first = Application.OpenForms.Count;
        main.Show();
        // No window manager runs under Xvfb to focus the window whose menu is clicked, and two
        // handlers resize Form.ActiveForm, which Mono reads from X's input focus: give it the focus.
        XSetInputFocus((IntPtr)Type.GetType("System.Windows.Forms.XplatUIX11, System.Windows.Forms")
            .GetField("DisplayHandle", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null), main.Handle, 1, IntPtr.Zero);
        var names = new List<string>();
        // Items whose text is one of the four excluded captions, Japanese or English, are not
        // clicked; the upload items have their own test.
        foreach (var i in items.Where(i => !new[] { "終了", "学習履歴のアップロード", "Close", "Uploading Study History" }.Contains(i.Item1)).ToList())
        {
            int n = Application.OpenForms.Count;
            i.Item2();
            // A click counts as opening a window only when OpenForms grows, and the name recorded
            // is that of the first form added. Example: with 3 forms open before the click, the
            // new one is OpenForms[3]; if none is added, "-" is recorded.
            names.Add(Application.OpenForms.Count > n ? Application.OpenForms[n].GetType().Name : "-");
        }
        // The forms are copied to a list first, because closing them changes the collection; they
        // are closed newest first.
        foreach (var f in Application.OpenForms.Cast<Form>().Skip(first).Reverse().ToList()) f.Close();
        return string.Join(" ", names);
    }

    [Fact]
    public void EveryMenuItemOpensItsWindow()
    {
        var j = new JCALC.FormMain();
        // The names follow menu order. ExponentialEqnE appears twice, so two Japanese items open
        // the same class.
        Assert.Equal("CalculatingNumber CalculatingEqn Recurrece FctValue CalculatingLog FctDomain " +
            "CompositeFct DegToRad TrigFctValue InverseTrigFct LimitSequenceE LimitFunctionE LogEqn " +
            "ExponentialEqnE DiffPolynomialE DiffQuotients DiffTrig DiffTrigAll DiffInvTrig " +
            "DiffProduct DiffCompositeFct TangentLine Taylor IndefiniteIntegral " +
            "IntegrationBySubstitution IntegrationByPartialFractionsE IntegrationByParts " +
            "IntegratingTrigE DefiniteIntegral ImproperIntegral AreaProblemE SeriesSum RatioTest " +
            "PartialDifferentiation TotalDerivatives TangentPlane PartialDiffCompFctE Region Vector " +
            "Matrix InverseMatrixE MatrixEqn MatrixFactorization Determinant DeterminantByDefinition " +
            "EigenValueE ExponentialEqnE FormHowTo FormKinyuurei FormMgmt fclsDrawGraph",
            Open(j, Leaves(j.Menu).Select(i => Tuple.Create(i.Text, (Action)i.PerformClick))));
        // The exercises open inside the window's MDI area, which must fill it to show them.
        Assert.True(Reflect.Get<MdiClient>(j, "mdi_container").Height > j.ClientSize.Height / 2);
        var e = new JCALC.FormMainE();
        // In the English list, "-" marks the one item that opens no window.
        Assert.Equal("CalculatingNumberE CalculatingEqn Recurrece FctValue CalculatingLog FctDomain " +
            "CompositeFctE DegToRadE TrigFctValue InverseTrigFct LimitSequenceE LimitFunctionE " +
            "ExponentialEqnE LogEqn DiffPolynomialE DiffQuotients DiffTrig DiffTrigAllE DiffInvTrig " +
            "DiffProduct DiffCompositeFctE TangentLine TaylorE IndefiniteIntegral " +
            "IntegrationBySubstitution IntegrationByPartialFractionsE IntegrationByParts " +
            "IntegratingTrigE DefiniteIntegralE ImproperIntegral AreaProblemE SeriesSumE RatioTest " +
            "PartialDifferentiationE TotalDerivatives TangentPlane PartialDiffCompFctE Region Vector " +
            "Matrix InverseMatrixE MatrixEqnE MatrixFactorization Determinant DeterminantByDefinition " +
            "EigenValueE - FormMgmtE DrawGraphE FormHowTo FormKinyuurei",
            Open(e, Leaves(e.MainMenuStrip.Items).Select(i => Tuple.Create(i.Text, (Action)i.PerformClick))));
        Assert.True(Reflect.Get<MdiClient>(e, "mdi_container").Height > e.ClientSize.Height / 2);
    }

    [Fact]
    public void UploadItemsOpenThePageOfTheSetting()
    {
        // A shell script in a unique temp folder becomes MONO_HELP_VIEWER, and it appends its
        // first argument to a urls file there, so each page opened adds one line.
        string dir = Path.Combine(Path.GetTempPath(), "jcalc-viewer-" + Guid.NewGuid().ToString("N")), viewer = Path.Combine(dir, "viewer");
        Directory.CreateDirectory(dir);
        File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" >> " + dir + "/urls\n");
        // The script has to be executable for the runtime to start it.
        Process.Start("chmod", "+x " + viewer).WaitForExit();
        Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
        using (var f = new JCALC.FormMain()) { f.Show(); Reflect.Get<MenuItem>(f, "menuItem1").PerformClick(); }
        using (var f = new JCALC.FormMainE()) { f.Show(); Reflect.Get<ToolStripMenuItem>(f, "uploadingStudyHistoryToolStripMenuItem").PerformClick(); }
        string urls = Path.Combine(dir, "urls");
        // The viewer runs as separate processes, so the file is polled up to 100 times, 100 ms
        // apart (about ten seconds), until both lines exist.
        for (int t = 0; t < 100 && (!File.Exists(urls) || File.ReadAllLines(urls).Length < 2); t++) Thread.Sleep(100);
        // Both items must open the same page, in the order they were clicked.
        Assert.Equal(new[] { "http://127.0.0.1:8080/JCALC/WebJCALC.aspx", "http://127.0.0.1:8080/JCALC/WebJCALC.aspx" }, File.ReadAllLines(urls));
    }
}
