/*
 * Shows a learner's study history from an Access database file in a grid, one subject at a time,
 * picked from a nested menu of math topics. Each menu item's Click handler repeats the same steps:
 * build a Jet OLE DB connection to Score.mdb, load every row of t_StudyRecord into a new DataSet,
 * wrap that table in a DataView that keeps only rows whose Subjects column equals one fixed
 * string, and bind the view to dataGridView1. No state carries over between clicks except the
 * grid's current DataSource, so each click reads the file again and replaces what was shown.
 * InitializeComponent must run first, because it creates the grid and attaches every handler to
 * its menu item.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb; //追加宣言（重要）

namespace TestScoreMgmt
{
    public partial class FormMgmtE : Form
    {
        /// <summary>
        /// Until this constructor returns, dataGridView1 is null and no Click handler is attached,
        /// so none of the handlers below can run before it finishes.
        /// </summary>
        public FormMgmtE()
        {
            // Creates the menu tree and the grid and attaches each handler below to its menu
            // item's Click event; the menu text shown to the user is set there, separately from
            // the subject strings used as filters here.
            InitializeComponent();
        }

        /// <summary>
        /// Reached from Calculus &gt; Differentiation &gt; Polynomial, and shows rows whose
        /// Subjects is 'Differentiating Polynomials'. The steps below are the pattern every other
        /// handler in this class repeats, changing only the filter string.
        /// </summary>
        private void polynomialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            // Data Source is a bare file name, so the Jet provider looks for Score.mdb relative to
            // the process's current working directory. The Jet 4.0 provider loads only in a 32-bit
            // process.
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            // The connection is never opened by hand: Fill opens a closed connection for the query
            // and closes it again afterwards. The query has no WHERE or ORDER BY, so every record
            // of every subject is read on each click and the choice of subject is made later, in
            // memory.
            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord",cn);
            // A new DataSet on each click means rows from an earlier click are never mixed in. The
            // DataSet's name only labels the set, for example as an XML root element, and plays no
            // part in the table lookup two lines down.
            System.Data.DataSet myDataSet = new DataSet("履歴");
            // Fill creates a table named t_StudyRecord inside the DataSet with the five selected
            // columns in SELECT order, and the Tables lookup on the next line must use this same
            // name. The loaded rows are marked Unchanged, because Fill accepts changes by default.
            da.Fill(myDataSet, "t_StudyRecord");
            // The row filter compares Subjects with a quoted literal, so only exact whole-value
            // matches remain. DataSet string comparisons ignore case by default, so a stored
            // 'differentiating polynomials' would also match. An empty sort string keeps the order
            // in which rows came back from the database. CurrentRows takes the current version of
            // unchanged, added and modified rows, which after a Fill means all of them. If no row
            // matches, the grid shows only its column headers.
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Differentiating Polynomials'", "", System.Data.DataViewRowState.CurrentRows);
            // Setting DataSource replaces whatever view an earlier click bound. Since the grid
            // generates its columns from the view, it shows StudyDate, Subjects, Questions,
            // TriedNoQuestions and CorrectAnsNo in that order.
            dataGridView1.DataSource = dv;

        }
        /// <summary>
        /// Reached from PreCalculus &gt; Arithmetic, and keeps rows whose Subjects is exactly
        /// 'Arithmetic'. An exception from Fill, for example when Score.mdb cannot be found, is not
        /// caught here, so the DataSource line is never reached and the grid keeps its earlier
        /// contents.
        /// </summary>
        private void arithmeticToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Arithmetic'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;
            


        }

        /// <summary>
        /// Reached from PreCalculus &gt; Equation, but the stored subject it matches is 'Solving
        /// Equation'. Menu text and filter text are separate strings, so renaming a subject in the
        /// database means changing this literal, not the designer text.
        /// </summary>
        private void equationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Solving Equation'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from PreCalculus &gt; Sequence, and filters on 'RecurrenceEqns', written with no
        /// spaces. A row stored as 'Recurrence Eqns' with a space would not match.
        /// </summary>
        private void sequenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='RecurrenceEqns'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from PreCalculus &gt; Function's Value, and filters on 'Value of Function'. The
        /// apostrophe appears only in the menu text, so this literal needs no quote escaping,
        /// unlike the trig value handler further down.
        /// </summary>
        private void functionsValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Value of Function'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from PreCalculus &gt; Log Equation, and matches 'Log Equation'. The Logarithmic
        /// Fct item under Transcendental Fct filters on 'Logarithmic Equation', so the two items
        /// show separate sets of rows even though both are about logarithms.
        /// </summary>
        private void logarithmicFunctionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Log Equation'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Calculus &gt; Function &gt; Domain, and matches 'Domain of Function'. Like
        /// every handler here, it builds the connection, adapter and DataSet from scratch, so
        /// nothing from an earlier click affects the result.
        /// </summary>
        private void domainToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Domain of Function'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Calculus &gt; Function &gt; Composite Fct, and matches 'Composite
        /// Function'. Two more menu items carry the same Composite Fct label but filter on
        /// 'Differentiating Composite Function' and 'Partil Differentiation of Composite
        /// Functions', so each of the three shows a different subject.
        /// </summary>
        private void compositeFctToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Composite Function'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;
 
        }

        /// <summary>
        /// Reached from Calculus &gt; Function &gt; Conversion, and matches 'Conversion' only. A
        /// Subjects value with more text, such as 'Conversion 2', is not shown, because = in a row
        /// filter tests for equality, not for a prefix.
        /// </summary>
        private void conversionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Conversion'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Calculus &gt; Function &gt; Trig Fct's Value. Inside a row filter a single
        /// quote ends the string literal, so the apostrophe in the subject has to be doubled.
        /// </summary>
        private void trigFctsValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            // 'Trig Fct''s Value' is read as the literal Trig Fct's Value. With a single
            // apostrophe the literal would end after Trig Fct, and the leftover s Value' would
            // make the expression fail to parse when the DataView is built.
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Trig Fct''s Value'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Calculus &gt; Function &gt; Inverse Trig Fct, and matches 'Inverse Trig
        /// Function'. The differentiation item with an almost identical label filters on
        /// 'Differentiating Inverse Trig Function', a different subject.
        /// </summary>
        private void inverseTrigFctToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Inverse Trig Function'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Calculus &gt; Function &gt; Limit of Sequence, and matches 'Limit of
        /// Sequence'. The whole table is still fetched first, so the time a click takes depends on
        /// the total number of records, not on how many are shown.
        /// </summary>
        private void limitOfSequenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Limit of Sequence'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Calculus &gt; Function &gt; Limit of Function, and matches 'Limit of
        /// Function'. Here menu text and stored subject happen to be the same, but they stay two
        /// independent strings, one in the designer and one in this literal.
        /// </summary>
        private void limitOfFunctionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Limit of Function'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Runs when Transcendental Fct itself is clicked, and that item also opens a submenu of
        /// Exponential Fct and Logarithmic Fct. It shows only rows stored under 'Transcendental
        /// Fct', not the rows of those two child subjects together.
        /// </summary>
        private void transcendentalFctToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Transcendental Fct'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Calculus &gt; Differentiation &gt; Rational Fct, and matches 'Quotient
        /// Rule'. The neighbouring Product Rule item matches 'Product Rule', so the two rules sit
        /// under two separate menu entries.
        /// </summary>
        private void rationalFctsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Quotient Rule'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Differentiation &gt; Trig Fcts(sin, cos, tan), Exp Fct, and matches the
        /// single subject 'Differentiating Basic Trig Function'. Exponential-function rows appear
        /// here only if they were stored under that same subject.
        /// </summary>
        private void trigFctssinCosTanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Differentiating Basic Trig Function'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Differentiation &gt; Trig Fcts(sec, csc, cot), and matches 'Differentiating
        /// All Trig Functions' in the plural. The basic trig item uses the singular 'Function', so
        /// neither filter picks up the other's rows.
        /// </summary>
        private void trigFctssecCscCotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Differentiating All Trig Functions'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Integration &gt; Basic Formula, and matches 'Indefinite Integral'. The
        /// DataSet filled here stays reachable only through the view that the grid holds as its
        /// DataSource.
        /// </summary>
        private void basicFormulaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Indefinite Integral'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Differentiation &gt; InverseTrig Fct, and matches 'Differentiating Inverse
        /// Trig Function'. Its field name differs from inverseTrigFctToolStripMenuItem under
        /// Function only by a trailing s, so the designer's wiring decides which handler a click
        /// runs.
        /// </summary>
        private void inverseTrigFctsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Differentiating Inverse Trig Function'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Differentiation &gt; Product Rule, and matches 'Product Rule'. Subjects is
        /// compared as a whole value, so a row holding both rules in one field, for example
        /// 'Product Rule, Quotient Rule', would appear under neither item.
        /// </summary>
        private void productAndQuotientRuleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Product Rule'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Differentiation &gt; Composite Fct, and matches 'Differentiating Composite
        /// Function', one of three different subjects behind the three Composite Fct labels.
        /// </summary>
        private void compositeFctsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Differentiating Composite Function'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Differentiation &gt; Tangent Line. The field is named
        /// applicationToolStripMenuItem, while both the visible text and the filter read Tangent
        /// Line.
        /// </summary>
        private void applicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Tangent Line'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Differentiation &gt; Taylor Expansion, and matches 'Taylor Expansion'. It
        /// is the last item in the Differentiation submenu.
        /// </summary>
        private void taylorExpansionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Taylor Expansion'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Integration &gt; u-Substitution, and matches 'Integration by Substitution'.
        /// The hyphenated menu text plays no part in the query.
        /// </summary>
        private void uSubstitutionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Integration by Substitution'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Integration &gt; Partial Fraction, and matches 'Integration by Partial
        /// Fractions', in the plural with an s, unlike the menu text.
        /// </summary>
        private void partialFractionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Integration by Partial Fractions'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Integration &gt; By Parts, and matches 'Integration by Parts'. The
        /// lower-case by matches stored text in any case, because comparisons ignore case by
        /// default.
        /// </summary>
        private void byPartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Integration by Parts'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Integration &gt; Trig Fcts, and matches 'Integrating Trig Function'. This
        /// literal starts with Integrating, while its neighbours start with Integration, and each
        /// literal must equal the stored text.
        /// </summary>
        private void trigFctsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Integrating Trig Function'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Integration &gt; Definite Integral, and matches 'Definite Integral'.
        /// </summary>
        private void definiteIntegralToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Definite Integral'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Integration &gt; Inproper Integral. The menu text reads Inproper, but the
        /// filter uses 'Improper Integral', and only the filter spelling has to match the database.
        /// </summary>
        private void inproperIntegralToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Improper Integral'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Integration &gt; Application through applicationToolStripMenuItem1, whose
        /// trailing 1 keeps it apart from the Tangent Line item's field. It matches the bare
        /// subject 'Application'.
        /// </summary>
        private void applicationToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Application'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Calculus &gt; Series &gt; Series Sum, and matches 'Series Sum'.
        /// </summary>
        private void sumOfSeriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Series Sum'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Series &gt; Comparison Test, but the filter matches 'Ratio Test'. Records
        /// stored under 'Comparison Test' are therefore not listed by this item.
        /// </summary>
        private void comparisonTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Ratio Test'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Partial Differentiation &gt; Derivative, and matches 'Partial
        /// Differentiation', which is the parent menu's text rather than this item's own label.
        /// </summary>
        private void derivativeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Partial Differentiation'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Partial Differentiation &gt; Total Differential, and matches 'Total
        /// Differential'.
        /// </summary>
        private void totalDifferentialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Total Differential'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Partial Differentiation &gt; Tangent Plane, and matches 'Tangent Plane'. It
        /// is separate from the single-variable 'Tangent Line' subject.
        /// </summary>
        private void tangentPlaneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Tangent Plane'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Partial Differentiation &gt; Composite Fct through
        /// compositeFctToolStripMenuItem1, and keeps only rows whose Subjects is exactly 'Partil
        /// Differentiation of Composite Functions'.
        /// </summary>
        private void compositeFctToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Partil Differentiation of Composite Functions'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Multiple Integration &gt; Double Integral, the only item in that submenu,
        /// and matches the subject 'Region'.
        /// </summary>
        private void doubleIntegralToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Region'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Linear Algebra &gt; vector &gt; Sum, Diff, Dot Product, and matches
        /// 'Vector'. Since it is the only child of vector, every Vector record is shown through
        /// this one item.
        /// </summary>
        private void sumDiffdotproductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Vector'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Linear Algebra &gt; Matrix &gt; Matrix Operation, and matches 'Matrix'.
        /// </summary>
        private void matrixOperationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Matrix'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Matrix &gt; Inverse Matrix, and matches 'Inverse Matrix'. The filter tests
        /// for equality, so it does not also pick up 'Matrix' rows even though that word appears in
        /// the string.
        /// </summary>
        private void inverseMatrixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Inverse Matrix'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from System of Linear Eqns &gt; Gaussian Elimination, and matches 'System of
        /// Equations', the wording stored in the database rather than the menu's Eqns.
        /// </summary>
        private void gaussianEliminationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='System of Equations'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from System of Linear Eqns &gt; Reduction of Matrix, and matches 'Reducing
        /// Matrix'.
        /// </summary>
        private void reductionOfMatrixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Reducing Matrix'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Determinant &gt; Cofactor Expansion, and matches 'Determinant of Cofactor
        /// Expansion'.
        /// </summary>
        private void cofactorExpansionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Determinant of Cofactor Expansion'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Determinant &gt; By Definition, and matches 'Determinant by Definition'.
        /// The menu's capital B and the stored lower-case by match regardless, since comparisons
        /// ignore case by default.
        /// </summary>
        private void byDefinitionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Determinant by Definition'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Eigen Value &gt; Charracteristic Eqn, and matches 'Eigen Value', the parent
        /// menu's name, in the same way Derivative maps to its parent's subject.
        /// </summary>
        private void charracteristicEqnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Eigen Value'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Eigen Value &gt; Eigen Vector, and matches 'Eigen Vector'.
        /// </summary>
        private void eigenVectorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Eigen Vector'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Calculus &gt; Function &gt; Transcendental Fct &gt; Exponential Fct, and
        /// matches 'Solving Exponential Equation'. The parent Transcendental Fct item has its own
        /// handler with a different subject.
        /// </summary>
        private void exponentialFctToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Solving Exponential Equation'", "", System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dv;

        }

        /// <summary>
        /// Reached from Transcendental Fct &gt; Logarithmic Fct, and matches 'Logarithmic
        /// Equation'. The PreCalculus Log Equation item uses the shorter 'Log Equation'.
        /// </summary>
        private void logarithmicFctToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //接続
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT StudyDate,Subjects,Questions,TriedNoQuestions,CorrectAnsNo FROM t_StudyRecord", cn);
            System.Data.DataSet myDataSet = new DataSet("履歴");
            da.Fill(myDataSet, "t_StudyRecord");
            System.Data.DataView dv = new System.Data.DataView(myDataSet.Tables["t_StudyRecord"], "Subjects='Logarithmic Equation'", "", System.Data.DataViewRowState.CurrentRows);
            // A new topic needs three things: a menu item in the designer, its Click attached
            // there, and a handler of this shape with its own subject literal.
            dataGridView1.DataSource = dv;

        }
    }
}
