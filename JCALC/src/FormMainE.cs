/*
 * Runs the application's main MDI window. InitializeComponent builds a menu strip whose top level
 * reads Menu, Learning M, Drawing and Help, and wires the leaf items' Click events to handlers in
 * this class. Most handlers follow one order: create a new form, sometimes pass a string and true
 * to its RecordAs, set MdiParent to this container, then Show it inside this window. The other
 * handlers open the two help windows as free-standing forms, pass a configured upload address to
 * Help.ShowHelp, or close the form. The only state shared across handlers is the designer fields
 * and the components container that Dispose releases.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JCALC
{
    /// <summary>
    /// InitializeComponent sets IsMdiContainer on this form, so the child windows its handlers open
    /// are drawn and clipped inside its 574 by 701 client area. It also makes mainMenuE the
    /// MainMenuStrip, the strip into which any MDI child menu strips are merged.
    /// </summary>
    public class FormMainE : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds four top-level items in this order: Menu, Learning M, Drawing and Help.
        /// InitializeComponent adds it to Controls and assigns it as MainMenuStrip.
        /// </summary>
        private System.Windows.Forms.MenuStrip mainMenuE;
        /// <summary>
        /// Despite its name this item displays "Menu". It parents PreCalculus, Calculus, Linear
        /// Algebra and Close, so Close is the last entry of this drop-down.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem calculusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuItemCalc;
        private System.Windows.Forms.ToolStripMenuItem MnuItemLinearAlg;
        private System.Windows.Forms.ToolStripMenuItem matrixOperationToolStripMenuItem;
        /// <summary>
        /// Shows "Matrix Operation" and is wired to matrixOperationToolStripMenuItem1_Click.
        /// matrixOperationToolStripMenuItem is only its parent submenu, titled "Matrix ", and has
        /// no handler of its own.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuItemMatrixE;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem learningMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drawingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuItemPreCalc;
        private System.Windows.Forms.ToolStripMenuItem functionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuItemDomain;
        private System.Windows.Forms.ToolStripMenuItem MnuItemCompositeFct;
        private System.Windows.Forms.ToolStripMenuItem MnuItemConversion;
        private System.Windows.Forms.ToolStripMenuItem trigFctToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inverseTrigFctsValueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem limitOfSequenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem limitOfFunctionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transcendentalFctToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exponentialFctToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logarithmicFctToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem differentiationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem polynomialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rationalFctToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trigFctsinCosTanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trigFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inverseTrigFctToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem productRuleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compositeFctToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applicationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem taylorsExpansionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem integrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem basicFormulaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uSubstitutionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem partialFractionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem byPartsToolStripMenuItem;
        /// <summary>
        /// Integration's "Trig Fcts" entry, wired to trigFctToolStripMenuItem1_Click. The similarly
        /// named trigFctToolStripMenuItem is the Function submenu's "Trig Fct's Value".
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem trigFctToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem definiteIntegralToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem improperIntegralToolStripMenuItem;
        /// <summary>
        /// Integration's "Application" entry. applicationToolStripMenuItem, without the suffix,
        /// belongs to Differentiation and opens a different form.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem applicationToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem seriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem comparisonTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem partialDifferentiaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem derivativesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem totalDerivativesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tangentPlaneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compositeFunctionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multipleIntegrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem doubleIntegralToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vectorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuItemVectorOp;
        private System.Windows.Forms.ToolStripMenuItem inverseMatrixToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemOfLinearEqnsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gaussianEliminationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reductionOfMatrixToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem determinantToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cofactorExpansionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem byDefinitionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eigenValueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem charaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eigenVectorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem studyHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uploadingStudyHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphDrawingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem howToUseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem howToWriteMathExpressionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arithmeticToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem equationToolStripMenuItem;
        /// <summary>
        /// Shown as "Sequence" under PreCalculus. Its Click goes to sToolStripMenuItem_Click, so
        /// searching by this field's name will not find the handler.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MItemRecurrence;
        private System.Windows.Forms.ToolStripMenuItem functionsValueToolStripMenuItem;
        /// <summary>
        /// The PreCalculus "Logarithmic Fct" entry. The Transcendental Fct submenu has an item with
        /// the same text in logarithmicFctToolStripMenuItem, and the two open different forms.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem logarithmicFctToolStripMenuItem1;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only ever assigned null in this class, since InitializeComponent here
            // creates no container, so the null check keeps this path from failing. disposing is
            // false on the finalizer path, where managed objects must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases so the base Form releases its window handle and the controls in
            // its Controls collection, mainMenuE among them.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMainE));
            this.mainMenuE = new System.Windows.Forms.MenuStrip();
            this.calculusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuItemPreCalc = new System.Windows.Forms.ToolStripMenuItem();
            this.arithmeticToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.equationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MItemRecurrence = new System.Windows.Forms.ToolStripMenuItem();
            this.functionsValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logarithmicFctToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuItemCalc = new System.Windows.Forms.ToolStripMenuItem();
            this.functionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuItemDomain = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuItemCompositeFct = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuItemConversion = new System.Windows.Forms.ToolStripMenuItem();
            this.trigFctToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inverseTrigFctsValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.limitOfSequenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.limitOfFunctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transcendentalFctToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exponentialFctToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logarithmicFctToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.differentiationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.polynomialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rationalFctToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trigFctsinCosTanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trigFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inverseTrigFctToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.productRuleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compositeFctToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taylorsExpansionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.integrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.basicFormulaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uSubstitutionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partialFractionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.byPartsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trigFctToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.definiteIntegralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.improperIntegralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applicationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.seriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comparisonTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partialDifferentiaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.derivativesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.totalDerivativesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tangentPlaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compositeFunctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multipleIntegrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.doubleIntegralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuItemLinearAlg = new System.Windows.Forms.ToolStripMenuItem();
            this.vectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemVectorOp = new System.Windows.Forms.ToolStripMenuItem();
            this.matrixOperationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemMatrixE = new System.Windows.Forms.ToolStripMenuItem();
            this.inverseMatrixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemOfLinearEqnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gaussianEliminationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reductionOfMatrixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.determinantToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cofactorExpansionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.byDefinitionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eigenValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.charaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eigenVectorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.learningMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.studyHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadingStudyHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drawingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphDrawingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.howToUseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.howToWriteMathExpressionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuE.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuE
            // 
            this.mainMenuE.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.calculusToolStripMenuItem,
            this.learningMToolStripMenuItem,
            this.drawingToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mainMenuE.Location = new System.Drawing.Point(0, 0);
            this.mainMenuE.Name = "mainMenuE";
            this.mainMenuE.Size = new System.Drawing.Size(574, 26);
            this.mainMenuE.TabIndex = 0;
            this.mainMenuE.Text = "menuStrip1";
            // 
            // calculusToolStripMenuItem
            // 
            this.calculusToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuItemPreCalc,
            this.MnuItemCalc,
            this.MnuItemLinearAlg,
            this.closeToolStripMenuItem});
            this.calculusToolStripMenuItem.Name = "calculusToolStripMenuItem";
            this.calculusToolStripMenuItem.Size = new System.Drawing.Size(51, 22);
            this.calculusToolStripMenuItem.Text = "Menu";
            // 
            // MnuItemPreCalc
            // 
            this.MnuItemPreCalc.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arithmeticToolStripMenuItem,
            this.equationToolStripMenuItem,
            this.MItemRecurrence,
            this.functionsValueToolStripMenuItem,
            this.logarithmicFctToolStripMenuItem1});
            this.MnuItemPreCalc.Name = "MnuItemPreCalc";
            this.MnuItemPreCalc.Size = new System.Drawing.Size(160, 22);
            this.MnuItemPreCalc.Text = "PreCalculus";
            // 
            // arithmeticToolStripMenuItem
            // 
            this.arithmeticToolStripMenuItem.Name = "arithmeticToolStripMenuItem";
            this.arithmeticToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.arithmeticToolStripMenuItem.Text = "Arithmetic";
            this.arithmeticToolStripMenuItem.Click += new System.EventHandler(this.arithmeticToolStripMenuItem_Click);
            // 
            // equationToolStripMenuItem
            // 
            this.equationToolStripMenuItem.Name = "equationToolStripMenuItem";
            this.equationToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.equationToolStripMenuItem.Text = "Equation";
            this.equationToolStripMenuItem.Click += new System.EventHandler(this.equationToolStripMenuItem_Click);
            // 
            // MItemRecurrence
            // 
            this.MItemRecurrence.Name = "MItemRecurrence";
            this.MItemRecurrence.Size = new System.Drawing.Size(169, 22);
            this.MItemRecurrence.Text = "Sequence";
            this.MItemRecurrence.Click += new System.EventHandler(this.sToolStripMenuItem_Click);
            // 
            // functionsValueToolStripMenuItem
            // 
            this.functionsValueToolStripMenuItem.Name = "functionsValueToolStripMenuItem";
            this.functionsValueToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.functionsValueToolStripMenuItem.Text = "Function\'s Value";
            this.functionsValueToolStripMenuItem.Click += new System.EventHandler(this.functionsValueToolStripMenuItem_Click);
            // 
            // logarithmicFctToolStripMenuItem1
            // 
            this.logarithmicFctToolStripMenuItem1.Name = "logarithmicFctToolStripMenuItem1";
            this.logarithmicFctToolStripMenuItem1.Size = new System.Drawing.Size(169, 22);
            this.logarithmicFctToolStripMenuItem1.Text = "Logarithmic Fct";
            this.logarithmicFctToolStripMenuItem1.Click += new System.EventHandler(this.logarithmicFctToolStripMenuItem1_Click);
            // 
            // MnuItemCalc
            // 
            this.MnuItemCalc.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.functionToolStripMenuItem,
            this.differentiationToolStripMenuItem,
            this.integrationToolStripMenuItem,
            this.seriesToolStripMenuItem,
            this.partialDifferentiaToolStripMenuItem,
            this.multipleIntegrationToolStripMenuItem});
            this.MnuItemCalc.Name = "MnuItemCalc";
            this.MnuItemCalc.Size = new System.Drawing.Size(160, 22);
            this.MnuItemCalc.Text = "Calculus";
            // 
            // functionToolStripMenuItem
            // 
            this.functionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuItemDomain,
            this.MnuItemCompositeFct,
            this.MnuItemConversion,
            this.trigFctToolStripMenuItem,
            this.inverseTrigFctsValueToolStripMenuItem,
            this.limitOfSequenceToolStripMenuItem,
            this.limitOfFunctionToolStripMenuItem,
            this.transcendentalFctToolStripMenuItem});
            this.functionToolStripMenuItem.Name = "functionToolStripMenuItem";
            this.functionToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.functionToolStripMenuItem.Text = "Function";
            // 
            // MnuItemDomain
            // 
            this.MnuItemDomain.Name = "MnuItemDomain";
            this.MnuItemDomain.Size = new System.Drawing.Size(212, 22);
            this.MnuItemDomain.Text = "Domain";
            this.MnuItemDomain.Click += new System.EventHandler(this.MnuItemDomain_Click);
            // 
            // MnuItemCompositeFct
            // 
            this.MnuItemCompositeFct.Name = "MnuItemCompositeFct";
            this.MnuItemCompositeFct.Size = new System.Drawing.Size(212, 22);
            this.MnuItemCompositeFct.Text = "Composite Fct";
            this.MnuItemCompositeFct.Click += new System.EventHandler(this.MnuItemCompositeFct_Click);
            // 
            // MnuItemConversion
            // 
            this.MnuItemConversion.Name = "MnuItemConversion";
            this.MnuItemConversion.Size = new System.Drawing.Size(212, 22);
            this.MnuItemConversion.Text = "Conversion";
            this.MnuItemConversion.Click += new System.EventHandler(this.MnuItemConversion_Click);
            // 
            // trigFctToolStripMenuItem
            // 
            this.trigFctToolStripMenuItem.Name = "trigFctToolStripMenuItem";
            this.trigFctToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.trigFctToolStripMenuItem.Text = "Trig Fct\'s Value";
            this.trigFctToolStripMenuItem.Click += new System.EventHandler(this.trigFctToolStripMenuItem_Click);
            // 
            // inverseTrigFctsValueToolStripMenuItem
            // 
            this.inverseTrigFctsValueToolStripMenuItem.Name = "inverseTrigFctsValueToolStripMenuItem";
            this.inverseTrigFctsValueToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.inverseTrigFctsValueToolStripMenuItem.Text = "Inverse Trig Fct\'s Value";
            this.inverseTrigFctsValueToolStripMenuItem.Click += new System.EventHandler(this.inverseTrigFctsValueToolStripMenuItem_Click);
            // 
            // limitOfSequenceToolStripMenuItem
            // 
            this.limitOfSequenceToolStripMenuItem.Name = "limitOfSequenceToolStripMenuItem";
            this.limitOfSequenceToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.limitOfSequenceToolStripMenuItem.Text = "Limit of Sequence";
            this.limitOfSequenceToolStripMenuItem.Click += new System.EventHandler(this.limitOfSequenceToolStripMenuItem_Click);
            // 
            // limitOfFunctionToolStripMenuItem
            // 
            this.limitOfFunctionToolStripMenuItem.Name = "limitOfFunctionToolStripMenuItem";
            this.limitOfFunctionToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.limitOfFunctionToolStripMenuItem.Text = "Limit of Function";
            this.limitOfFunctionToolStripMenuItem.Click += new System.EventHandler(this.limitOfFunctionToolStripMenuItem_Click);
            // 
            // transcendentalFctToolStripMenuItem
            // 
            this.transcendentalFctToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exponentialFctToolStripMenuItem,
            this.logarithmicFctToolStripMenuItem});
            this.transcendentalFctToolStripMenuItem.Name = "transcendentalFctToolStripMenuItem";
            this.transcendentalFctToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.transcendentalFctToolStripMenuItem.Text = "Transcendental Fct";
            // 
            // exponentialFctToolStripMenuItem
            // 
            this.exponentialFctToolStripMenuItem.Name = "exponentialFctToolStripMenuItem";
            this.exponentialFctToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.exponentialFctToolStripMenuItem.Text = "Exponential Fct";
            this.exponentialFctToolStripMenuItem.Click += new System.EventHandler(this.exponentialFctToolStripMenuItem_Click);
            // 
            // logarithmicFctToolStripMenuItem
            // 
            this.logarithmicFctToolStripMenuItem.Name = "logarithmicFctToolStripMenuItem";
            this.logarithmicFctToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.logarithmicFctToolStripMenuItem.Text = "Logarithmic Fct";
            this.logarithmicFctToolStripMenuItem.Click += new System.EventHandler(this.logarithmicFctToolStripMenuItem_Click);
            // 
            // differentiationToolStripMenuItem
            // 
            this.differentiationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.polynomialToolStripMenuItem,
            this.rationalFctToolStripMenuItem,
            this.trigFctsinCosTanToolStripMenuItem,
            this.trigFToolStripMenuItem,
            this.inverseTrigFctToolStripMenuItem,
            this.productRuleToolStripMenuItem,
            this.compositeFctToolStripMenuItem,
            this.applicationToolStripMenuItem,
            this.taylorsExpansionToolStripMenuItem});
            this.differentiationToolStripMenuItem.Name = "differentiationToolStripMenuItem";
            this.differentiationToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.differentiationToolStripMenuItem.Text = "Differentiation";
            // 
            // polynomialToolStripMenuItem
            // 
            this.polynomialToolStripMenuItem.Name = "polynomialToolStripMenuItem";
            this.polynomialToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.polynomialToolStripMenuItem.Text = "Polynomial";
            this.polynomialToolStripMenuItem.Click += new System.EventHandler(this.polynomialToolStripMenuItem_Click);
            // 
            // rationalFctToolStripMenuItem
            // 
            this.rationalFctToolStripMenuItem.Name = "rationalFctToolStripMenuItem";
            this.rationalFctToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.rationalFctToolStripMenuItem.Text = "Rational Fct";
            this.rationalFctToolStripMenuItem.Click += new System.EventHandler(this.rationalFctToolStripMenuItem_Click);
            // 
            // trigFctsinCosTanToolStripMenuItem
            // 
            this.trigFctsinCosTanToolStripMenuItem.Name = "trigFctsinCosTanToolStripMenuItem";
            this.trigFctsinCosTanToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.trigFctsinCosTanToolStripMenuItem.Text = "Trig Fct(sin, cos, tan), Exp Fct";
            this.trigFctsinCosTanToolStripMenuItem.Click += new System.EventHandler(this.trigFctsinCosTanToolStripMenuItem_Click);
            // 
            // trigFToolStripMenuItem
            // 
            this.trigFToolStripMenuItem.Name = "trigFToolStripMenuItem";
            this.trigFToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.trigFToolStripMenuItem.Text = "Trig Fct(sec, csc, cot)";
            this.trigFToolStripMenuItem.Click += new System.EventHandler(this.trigFToolStripMenuItem_Click);
            // 
            // inverseTrigFctToolStripMenuItem
            // 
            this.inverseTrigFctToolStripMenuItem.Name = "inverseTrigFctToolStripMenuItem";
            this.inverseTrigFctToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.inverseTrigFctToolStripMenuItem.Text = "Inverse Trig Fct";
            this.inverseTrigFctToolStripMenuItem.Click += new System.EventHandler(this.inverseTrigFctToolStripMenuItem_Click);
            // 
            // productRuleToolStripMenuItem
            // 
            this.productRuleToolStripMenuItem.Name = "productRuleToolStripMenuItem";
            this.productRuleToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.productRuleToolStripMenuItem.Text = "Product and Quotient Rule";
            this.productRuleToolStripMenuItem.Click += new System.EventHandler(this.productRuleToolStripMenuItem_Click);
            // 
            // compositeFctToolStripMenuItem
            // 
            this.compositeFctToolStripMenuItem.Name = "compositeFctToolStripMenuItem";
            this.compositeFctToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.compositeFctToolStripMenuItem.Text = "Composite Fct";
            this.compositeFctToolStripMenuItem.Click += new System.EventHandler(this.compositeFctToolStripMenuItem_Click);
            // 
            // applicationToolStripMenuItem
            // 
            this.applicationToolStripMenuItem.Name = "applicationToolStripMenuItem";
            this.applicationToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.applicationToolStripMenuItem.Text = "Application";
            this.applicationToolStripMenuItem.Click += new System.EventHandler(this.applicationToolStripMenuItem_Click);
            // 
            // taylorsExpansionToolStripMenuItem
            // 
            this.taylorsExpansionToolStripMenuItem.Name = "taylorsExpansionToolStripMenuItem";
            this.taylorsExpansionToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.taylorsExpansionToolStripMenuItem.Text = "Taylor Expansion";
            this.taylorsExpansionToolStripMenuItem.Click += new System.EventHandler(this.taylorsExpansionToolStripMenuItem_Click);
            // 
            // integrationToolStripMenuItem
            // 
            this.integrationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.basicFormulaToolStripMenuItem,
            this.uSubstitutionToolStripMenuItem,
            this.partialFractionToolStripMenuItem,
            this.byPartsToolStripMenuItem,
            this.trigFctToolStripMenuItem1,
            this.definiteIntegralToolStripMenuItem,
            this.improperIntegralToolStripMenuItem,
            this.applicationToolStripMenuItem1});
            this.integrationToolStripMenuItem.Name = "integrationToolStripMenuItem";
            this.integrationToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.integrationToolStripMenuItem.Text = "Integration";
            // 
            // basicFormulaToolStripMenuItem
            // 
            this.basicFormulaToolStripMenuItem.Name = "basicFormulaToolStripMenuItem";
            this.basicFormulaToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.basicFormulaToolStripMenuItem.Text = "Basic Formula";
            this.basicFormulaToolStripMenuItem.Click += new System.EventHandler(this.basicFormulaToolStripMenuItem_Click);
            // 
            // uSubstitutionToolStripMenuItem
            // 
            this.uSubstitutionToolStripMenuItem.Name = "uSubstitutionToolStripMenuItem";
            this.uSubstitutionToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.uSubstitutionToolStripMenuItem.Text = "u-Substitution";
            this.uSubstitutionToolStripMenuItem.Click += new System.EventHandler(this.uSubstitutionToolStripMenuItem_Click);
            // 
            // partialFractionToolStripMenuItem
            // 
            this.partialFractionToolStripMenuItem.Name = "partialFractionToolStripMenuItem";
            this.partialFractionToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.partialFractionToolStripMenuItem.Text = "Partial Fraction";
            this.partialFractionToolStripMenuItem.Click += new System.EventHandler(this.partialFractionToolStripMenuItem_Click);
            // 
            // byPartsToolStripMenuItem
            // 
            this.byPartsToolStripMenuItem.Name = "byPartsToolStripMenuItem";
            this.byPartsToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.byPartsToolStripMenuItem.Text = "By Parts";
            this.byPartsToolStripMenuItem.Click += new System.EventHandler(this.byPartsToolStripMenuItem_Click);
            // 
            // trigFctToolStripMenuItem1
            // 
            this.trigFctToolStripMenuItem1.Name = "trigFctToolStripMenuItem1";
            this.trigFctToolStripMenuItem1.Size = new System.Drawing.Size(181, 22);
            this.trigFctToolStripMenuItem1.Text = "Trig Fcts";
            this.trigFctToolStripMenuItem1.Click += new System.EventHandler(this.trigFctToolStripMenuItem1_Click);
            // 
            // definiteIntegralToolStripMenuItem
            // 
            this.definiteIntegralToolStripMenuItem.Name = "definiteIntegralToolStripMenuItem";
            this.definiteIntegralToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.definiteIntegralToolStripMenuItem.Text = "Definite Integral";
            this.definiteIntegralToolStripMenuItem.Click += new System.EventHandler(this.definiteIntegralToolStripMenuItem_Click);
            // 
            // improperIntegralToolStripMenuItem
            // 
            this.improperIntegralToolStripMenuItem.Name = "improperIntegralToolStripMenuItem";
            this.improperIntegralToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.improperIntegralToolStripMenuItem.Text = "Improper Integral";
            this.improperIntegralToolStripMenuItem.Click += new System.EventHandler(this.improperIntegralToolStripMenuItem_Click);
            // 
            // applicationToolStripMenuItem1
            // 
            this.applicationToolStripMenuItem1.Name = "applicationToolStripMenuItem1";
            this.applicationToolStripMenuItem1.Size = new System.Drawing.Size(181, 22);
            this.applicationToolStripMenuItem1.Text = "Application";
            this.applicationToolStripMenuItem1.Click += new System.EventHandler(this.applicationToolStripMenuItem1_Click);
            // 
            // seriesToolStripMenuItem
            // 
            this.seriesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sumToolStripMenuItem,
            this.comparisonTestToolStripMenuItem});
            this.seriesToolStripMenuItem.Name = "seriesToolStripMenuItem";
            this.seriesToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.seriesToolStripMenuItem.Text = "Series";
            // 
            // sumToolStripMenuItem
            // 
            this.sumToolStripMenuItem.Name = "sumToolStripMenuItem";
            this.sumToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.sumToolStripMenuItem.Text = "Series Sum";
            this.sumToolStripMenuItem.Click += new System.EventHandler(this.sumToolStripMenuItem_Click);
            // 
            // comparisonTestToolStripMenuItem
            // 
            this.comparisonTestToolStripMenuItem.Name = "comparisonTestToolStripMenuItem";
            this.comparisonTestToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.comparisonTestToolStripMenuItem.Text = "Comparison Test";
            this.comparisonTestToolStripMenuItem.Click += new System.EventHandler(this.comparisonTestToolStripMenuItem_Click);
            // 
            // partialDifferentiaToolStripMenuItem
            // 
            this.partialDifferentiaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.derivativesToolStripMenuItem,
            this.totalDerivativesToolStripMenuItem,
            this.tangentPlaneToolStripMenuItem,
            this.compositeFunctionToolStripMenuItem});
            this.partialDifferentiaToolStripMenuItem.Name = "partialDifferentiaToolStripMenuItem";
            this.partialDifferentiaToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.partialDifferentiaToolStripMenuItem.Text = "Partial Differentiation";
            // 
            // derivativesToolStripMenuItem
            // 
            this.derivativesToolStripMenuItem.Name = "derivativesToolStripMenuItem";
            this.derivativesToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.derivativesToolStripMenuItem.Text = "Derivative";
            this.derivativesToolStripMenuItem.Click += new System.EventHandler(this.derivativesToolStripMenuItem_Click);
            // 
            // totalDerivativesToolStripMenuItem
            // 
            this.totalDerivativesToolStripMenuItem.Name = "totalDerivativesToolStripMenuItem";
            this.totalDerivativesToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.totalDerivativesToolStripMenuItem.Text = "Total Differential";
            this.totalDerivativesToolStripMenuItem.Click += new System.EventHandler(this.totalDerivativesToolStripMenuItem_Click);
            // 
            // tangentPlaneToolStripMenuItem
            // 
            this.tangentPlaneToolStripMenuItem.Name = "tangentPlaneToolStripMenuItem";
            this.tangentPlaneToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.tangentPlaneToolStripMenuItem.Text = "Tangent Plane";
            this.tangentPlaneToolStripMenuItem.Click += new System.EventHandler(this.tangentPlaneToolStripMenuItem_Click);
            // 
            // compositeFunctionToolStripMenuItem
            // 
            this.compositeFunctionToolStripMenuItem.Name = "compositeFunctionToolStripMenuItem";
            this.compositeFunctionToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.compositeFunctionToolStripMenuItem.Text = "Composite Function";
            this.compositeFunctionToolStripMenuItem.Click += new System.EventHandler(this.compositeFunctionToolStripMenuItem_Click);
            // 
            // multipleIntegrationToolStripMenuItem
            // 
            this.multipleIntegrationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.doubleIntegralToolStripMenuItem});
            this.multipleIntegrationToolStripMenuItem.Name = "multipleIntegrationToolStripMenuItem";
            this.multipleIntegrationToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.multipleIntegrationToolStripMenuItem.Text = "Multiple Integration";
            // 
            // doubleIntegralToolStripMenuItem
            // 
            this.doubleIntegralToolStripMenuItem.Name = "doubleIntegralToolStripMenuItem";
            this.doubleIntegralToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.doubleIntegralToolStripMenuItem.Text = "Double Integral";
            this.doubleIntegralToolStripMenuItem.Click += new System.EventHandler(this.doubleIntegralToolStripMenuItem_Click);
            // 
            // MnuItemLinearAlg
            // 
            this.MnuItemLinearAlg.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vectorToolStripMenuItem,
            this.matrixOperationToolStripMenuItem,
            this.systemOfLinearEqnsToolStripMenuItem,
            this.determinantToolStripMenuItem,
            this.eigenValueToolStripMenuItem});
            this.MnuItemLinearAlg.Name = "MnuItemLinearAlg";
            this.MnuItemLinearAlg.Size = new System.Drawing.Size(160, 22);
            this.MnuItemLinearAlg.Text = "Linear Algebra";
            // 
            // vectorToolStripMenuItem
            // 
            this.vectorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemVectorOp});
            this.vectorToolStripMenuItem.Name = "vectorToolStripMenuItem";
            this.vectorToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.vectorToolStripMenuItem.Text = "Vector";
            // 
            // mnuItemVectorOp
            // 
            this.mnuItemVectorOp.Name = "mnuItemVectorOp";
            this.mnuItemVectorOp.Size = new System.Drawing.Size(247, 22);
            this.mnuItemVectorOp.Text = "Sum, Difference, Dot Product";
            this.mnuItemVectorOp.Click += new System.EventHandler(this.mnuItemVectorOp_Click);
            // 
            // matrixOperationToolStripMenuItem
            // 
            this.matrixOperationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemMatrixE,
            this.inverseMatrixToolStripMenuItem});
            this.matrixOperationToolStripMenuItem.Name = "matrixOperationToolStripMenuItem";
            this.matrixOperationToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.matrixOperationToolStripMenuItem.Text = "Matrix ";
            // 
            // mnuItemMatrixE
            // 
            this.mnuItemMatrixE.Name = "mnuItemMatrixE";
            this.mnuItemMatrixE.Size = new System.Drawing.Size(174, 22);
            this.mnuItemMatrixE.Text = "Matrix Operation";
            this.mnuItemMatrixE.Click += new System.EventHandler(this.matrixOperationToolStripMenuItem1_Click);
            // 
            // inverseMatrixToolStripMenuItem
            // 
            this.inverseMatrixToolStripMenuItem.Name = "inverseMatrixToolStripMenuItem";
            this.inverseMatrixToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.inverseMatrixToolStripMenuItem.Text = "Inverse Matrix";
            this.inverseMatrixToolStripMenuItem.Click += new System.EventHandler(this.inverseMatrixToolStripMenuItem_Click);
            // 
            // systemOfLinearEqnsToolStripMenuItem
            // 
            this.systemOfLinearEqnsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gaussianEliminationToolStripMenuItem,
            this.reductionOfMatrixToolStripMenuItem});
            this.systemOfLinearEqnsToolStripMenuItem.Name = "systemOfLinearEqnsToolStripMenuItem";
            this.systemOfLinearEqnsToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.systemOfLinearEqnsToolStripMenuItem.Text = "System of Linear Eqns";
            // 
            // gaussianEliminationToolStripMenuItem
            // 
            this.gaussianEliminationToolStripMenuItem.Name = "gaussianEliminationToolStripMenuItem";
            this.gaussianEliminationToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.gaussianEliminationToolStripMenuItem.Text = "Gaussian Elimination";
            this.gaussianEliminationToolStripMenuItem.Click += new System.EventHandler(this.gaussianEliminationToolStripMenuItem_Click);
            // 
            // reductionOfMatrixToolStripMenuItem
            // 
            this.reductionOfMatrixToolStripMenuItem.Name = "reductionOfMatrixToolStripMenuItem";
            this.reductionOfMatrixToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.reductionOfMatrixToolStripMenuItem.Text = "Reduction of Matrix";
            this.reductionOfMatrixToolStripMenuItem.Click += new System.EventHandler(this.reductionOfMatrixToolStripMenuItem_Click);
            // 
            // determinantToolStripMenuItem
            // 
            this.determinantToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cofactorExpansionToolStripMenuItem,
            this.byDefinitionToolStripMenuItem});
            this.determinantToolStripMenuItem.Name = "determinantToolStripMenuItem";
            this.determinantToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.determinantToolStripMenuItem.Text = "Determinant";
            // 
            // cofactorExpansionToolStripMenuItem
            // 
            this.cofactorExpansionToolStripMenuItem.Name = "cofactorExpansionToolStripMenuItem";
            this.cofactorExpansionToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.cofactorExpansionToolStripMenuItem.Text = "Cofactor Expansion";
            this.cofactorExpansionToolStripMenuItem.Click += new System.EventHandler(this.cofactorExpansionToolStripMenuItem_Click);
            // 
            // byDefinitionToolStripMenuItem
            // 
            this.byDefinitionToolStripMenuItem.Name = "byDefinitionToolStripMenuItem";
            this.byDefinitionToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.byDefinitionToolStripMenuItem.Text = "By Definition";
            this.byDefinitionToolStripMenuItem.Click += new System.EventHandler(this.byDefinitionToolStripMenuItem_Click);
            // 
            // eigenValueToolStripMenuItem
            // 
            this.eigenValueToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.charaToolStripMenuItem,
            this.eigenVectorsToolStripMenuItem});
            this.eigenValueToolStripMenuItem.Name = "eigenValueToolStripMenuItem";
            this.eigenValueToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.eigenValueToolStripMenuItem.Text = "Eigen Value";
            // 
            // charaToolStripMenuItem
            // 
            this.charaToolStripMenuItem.Name = "charaToolStripMenuItem";
            this.charaToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.charaToolStripMenuItem.Text = "Characteristic Eqn";
            this.charaToolStripMenuItem.Click += new System.EventHandler(this.charaToolStripMenuItem_Click);
            // 
            // eigenVectorsToolStripMenuItem
            // 
            this.eigenVectorsToolStripMenuItem.Name = "eigenVectorsToolStripMenuItem";
            this.eigenVectorsToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.eigenVectorsToolStripMenuItem.Text = "Eigen Vectors";
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // learningMToolStripMenuItem
            // 
            this.learningMToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.studyHistoryToolStripMenuItem,
            this.uploadingStudyHistoryToolStripMenuItem});
            this.learningMToolStripMenuItem.Name = "learningMToolStripMenuItem";
            this.learningMToolStripMenuItem.Size = new System.Drawing.Size(84, 22);
            this.learningMToolStripMenuItem.Text = "Learning M";
            // 
            // studyHistoryToolStripMenuItem
            // 
            this.studyHistoryToolStripMenuItem.Name = "studyHistoryToolStripMenuItem";
            this.studyHistoryToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.studyHistoryToolStripMenuItem.Text = "Learning Record";
            this.studyHistoryToolStripMenuItem.Click += new System.EventHandler(this.studyHistoryToolStripMenuItem_Click);
            // 
            // uploadingStudyHistoryToolStripMenuItem
            // 
            this.uploadingStudyHistoryToolStripMenuItem.Name = "uploadingStudyHistoryToolStripMenuItem";
            this.uploadingStudyHistoryToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.uploadingStudyHistoryToolStripMenuItem.Text = "Uploading Study History";
            this.uploadingStudyHistoryToolStripMenuItem.Click += new System.EventHandler(this.uploadingStudyHistoryToolStripMenuItem_Click);
            // 
            // drawingToolStripMenuItem
            // 
            this.drawingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphDrawingToolStripMenuItem});
            this.drawingToolStripMenuItem.Name = "drawingToolStripMenuItem";
            this.drawingToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            this.drawingToolStripMenuItem.Text = "Drawing";
            // 
            // graphDrawingToolStripMenuItem
            // 
            this.graphDrawingToolStripMenuItem.Name = "graphDrawingToolStripMenuItem";
            this.graphDrawingToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.graphDrawingToolStripMenuItem.Text = "Graph Drawing";
            this.graphDrawingToolStripMenuItem.Click += new System.EventHandler(this.graphDrawingToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.howToUseToolStripMenuItem,
            this.howToWriteMathExpressionToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(46, 22);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // howToUseToolStripMenuItem
            // 
            this.howToUseToolStripMenuItem.Name = "howToUseToolStripMenuItem";
            this.howToUseToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.howToUseToolStripMenuItem.Text = "How To Use";
            this.howToUseToolStripMenuItem.Click += new System.EventHandler(this.howToUseToolStripMenuItem_Click);
            // 
            // howToWriteMathExpressionToolStripMenuItem
            // 
            this.howToWriteMathExpressionToolStripMenuItem.Name = "howToWriteMathExpressionToolStripMenuItem";
            this.howToWriteMathExpressionToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.howToWriteMathExpressionToolStripMenuItem.Text = "How To Write Math Expression";
            this.howToWriteMathExpressionToolStripMenuItem.Click += new System.EventHandler(this.howToWriteMathExpressionToolStripMenuItem_Click);
            // 
            // FormMainE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(574, 701);
            this.Controls.Add(this.mainMenuE);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mainMenuE;
            this.Name = "FormMainE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "JCALC";
            this.mainMenuE.ResumeLayout(false);
            this.mainMenuE.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Container for non-visual designer components. Nothing in this class fills it, so Dispose
        /// finds it null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first. Until it does, every menu field is null and no Click
        /// handler is attached, so any added code that touches the menu belongs after this call.
        /// </summary>
        public FormMainE()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Each click builds a new instance, so two clicks open two independent windows. MdiParent
        /// must be set before Show so the window opens inside this container rather than as a
        /// separate top-level form. The assignment is valid only because IsMdiContainer is true;
        /// otherwise WinForms throws ArgumentException.
        /// </summary>
        private void matrixOperationToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CAMLProb.Matrix frm10 = new CAMLProb.Matrix();
            // RecordAs is invoked before Show, so whatever it prepares is in place when the window
            // first appears.
            frm10.RecordAs("Matrix", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// Keeps the same create, parent, show order as the other handlers but never calls
        /// RecordAs.
        /// </summary>
        private void arithmeticToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.CalculatingNumberE frm10 = new CAMLProb.CalculatingNumberE();
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// The PreCalculus "Equation" entry. The string it passes to RecordAs, "Solving Equation",
        /// need not match the menu text.
        /// </summary>
        private void equationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.CalculatingEqn frm10 = new CAMLProb.CalculatingEqn();
            frm10.RecordAs("Solving Equation", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// Closing the MDI container first closes each open child window, which receives its own
        /// closing events. A child that cancels its closing also keeps this form open.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The "By Definition" entry. The sibling Cofactor Expansion item opens Determinant rather
        /// than DeterminantByDefinition.
        /// </summary>
        private void byDefinitionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.DeterminantByDefinition frm10 = new CAMLProb.DeterminantByDefinition();
            frm10.RecordAs("Determinant by Definition", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// The only item under Vector. Its text lists sum, difference and dot product, and all
        /// three are served by the one Vector form.
        /// </summary>
        private void mnuItemVectorOp_Click(object sender, EventArgs e)
        {
            CAMLProb.Vector frm10 = new CAMLProb.Vector();
            frm10.RecordAs("Vector", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// Opens InverseMatrixE with no RecordAs call, unlike the Matrix Operation entry beside it.
        /// </summary>
        private void inverseMatrixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.InverseMatrixE frm10 = new CAMLProb.InverseMatrixE();
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// "Gaussian Elimination" maps to MatrixEqnE and passes "System of Equations", the parent
        /// submenu's topic rather than the item text.
        /// </summary>
        private void gaussianEliminationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.MatrixEqnE frm10 = new CAMLProb.MatrixEqnE();
            frm10.RecordAs("System of Equations", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// "Reduction of Matrix" opens MatrixFactorization and passes the string "Reducing Matrix".
        /// </summary>
        private void reductionOfMatrixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.MatrixFactorization frm10 = new CAMLProb.MatrixFactorization();
            frm10.RecordAs("Reducing Matrix", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        private void cofactorExpansionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.Determinant frm10 = new CAMLProb.Determinant();
            frm10.RecordAs("Determinant of Cofactor Expansion", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// Handler for "Characteristic Eqn". It opens EigenValueE without a RecordAs call.
        /// </summary>
        private void charaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.EigenValueE frm10 = new CAMLProb.EigenValueE();
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// Differentiation's "Polynomial" entry. It opens DiffPolynomialE without RecordAs.
        /// </summary>
        private void polynomialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.DiffPolynomialE frm10 = new CAMLProb.DiffPolynomialE();
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// Wired only from MItemRecurrence in InitializeComponent, so renaming this method means
        /// changing both places. It passes "RecurrenceEqns" to RecordAs.
        /// </summary>
        private void sToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.Recurrece frm10 = new CAMLProb.Recurrece();
            frm10.RecordAs("RecurrenceEqns", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        private void functionsValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.FctValue frm10 = new CAMLProb.FctValue();
            frm10.RecordAs("Value of Function", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// Opens CalculatingLog with "Log Equation". This is separate from the Transcendental Fct
        /// handler further down, which opens LogEqn.
        /// </summary>
        private void logarithmicFctToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CAMLProb.CalculatingLog frm10 = new CAMLProb.CalculatingLog();
            frm10.RecordAs("Log Equation", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// The first entry of the Function submenu. It passes "Domain of Function" to RecordAs.
        /// </summary>
        private void MnuItemDomain_Click(object sender, EventArgs e)
        {
            CAMLProb.FctDomain frm10 = new CAMLProb.FctDomain();
            frm10.RecordAs("Domain of Function", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        private void MnuItemCompositeFct_Click(object sender, EventArgs e)
        {
            CAMLProb.CompositeFctE frm10 = new CAMLProb.CompositeFctE();
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// "Conversion" opens DegToRadE without a RecordAs call.
        /// </summary>
        private void MnuItemConversion_Click(object sender, EventArgs e)
        {
            CAMLProb.DegToRadE frm10 = new CAMLProb.DegToRadE();
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// The Function submenu's "Trig Fct's Value". It is not the integration handler that
        /// carries the 1 suffix.
        /// </summary>
        private void trigFctToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.TrigFctValue frm10 = new CAMLProb.TrigFctValue();
            frm10.RecordAs("Trig Fct's Value", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        private void inverseTrigFctsValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.InverseTrigFct frm10 = new CAMLProb.InverseTrigFct();
            frm10.RecordAs("Inverse Trig Function", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// Both limit entries, this one and the next, open E-suffixed forms and skip RecordAs.
        /// </summary>
        private void limitOfSequenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.LimitSequenceE frm10 = new CAMLProb.LimitSequenceE();
            frm10.MdiParent = this;
            frm10.Show();
        }

        private void limitOfFunctionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.LimitFunctionE frm10 = new CAMLProb.LimitFunctionE();
            frm10.MdiParent = this;
            frm10.Show();
        }

        private void exponentialFctToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.ExponentialEqnE frm10 = new CAMLProb.ExponentialEqnE();
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// Transcendental Fct's "Logarithmic Fct". It passes "Logarithmic Equation" to RecordAs.
        /// </summary>
        private void logarithmicFctToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.LogEqn frm10 = new CAMLProb.LogEqn();
            frm10.RecordAs("Logarithmic Equation", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// "Rational Fct" is served by DiffQuotients and passes "Quotient Rule". The "Product and
        /// Quotient Rule" item opens DiffProduct instead.
        /// </summary>
        private void rationalFctToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.DiffQuotients frm10 = new CAMLProb.DiffQuotients();
            frm10.RecordAs("Quotient Rule", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// The item text covers sin, cos, tan and the exponential function, and all of them go
        /// through the single DiffTrig form.
        /// </summary>
        private void trigFctsinCosTanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.DiffTrig frm10 = new CAMLProb.DiffTrig();
            frm10.RecordAs("Differentiating Basic Trig Function", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// The sec, csc, cot item opens DiffTrigAllE without RecordAs.
        /// </summary>
        private void trigFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.DiffTrigAllE frm10 = new CAMLProb.DiffTrigAllE();
            frm10.MdiParent = this;
            frm10.Show();
        }

        private void inverseTrigFctToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.DiffInvTrig frm10 = new CAMLProb.DiffInvTrig();
            frm10.RecordAs("Differentiating Inverse Trig Function", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        private void productRuleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.DiffProduct frm10 = new CAMLProb.DiffProduct();
            frm10.RecordAs("Product Rule", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        private void compositeFctToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.DiffCompositeFctE frm10 = new CAMLProb.DiffCompositeFctE();
            frm10.RecordAs("Differentiating Composite Function", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// Differentiation's "Application" opens TangentLine and passes "Tangent Line".
        /// </summary>
        private void applicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.TangentLine frm10 = new CAMLProb.TangentLine();
            frm10.RecordAs("Tangent Line", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        private void taylorsExpansionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.TaylorE frm10 = new CAMLProb.TaylorE();
            frm10.RecordAs("Taylor Expansion", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// "Basic Formula" under Integration opens IndefiniteIntegral.
        /// </summary>
        private void basicFormulaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.IndefiniteIntegral frm10 = new CAMLProb.IndefiniteIntegral();
            frm10.RecordAs("Indefinite Integral", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        private void uSubstitutionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.IntegrationBySubstitution frm10 = new CAMLProb.IntegrationBySubstitution();
            frm10.RecordAs("Integration by Substitution", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// The partial-fraction entry skips RecordAs.
        /// </summary>
        private void partialFractionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.IntegrationByPartialFractionsE frm10 = new CAMLProb.IntegrationByPartialFractionsE();
            frm10.MdiParent = this;
            frm10.Show();
        }

        private void byPartsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.IntegrationByParts frm10 = new CAMLProb.IntegrationByParts();
            frm10.RecordAs("Integration by Parts", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// Integration's "Trig Fcts" entry. It opens IntegratingTrigE without RecordAs.
        /// </summary>
        private void trigFctToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CAMLProb.IntegratingTrigE frm10 = new CAMLProb.IntegratingTrigE();
            frm10.MdiParent = this;
            frm10.Show();
        }

        private void definiteIntegralToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.DefiniteIntegralE frm10 = new CAMLProb.DefiniteIntegralE();
            frm10.MdiParent = this;
            frm10.Show();
        }

        private void improperIntegralToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.ImproperIntegral frm10 = new CAMLProb.ImproperIntegral();
            frm10.RecordAs("Improper Integral", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// Integration's "Application" opens AreaProblemE and passes the generic string
        /// "Application".
        /// </summary>
        private void applicationToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CAMLProb.AreaProblemE frm10 = new CAMLProb.AreaProblemE();
            frm10.RecordAs("Application", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        private void sumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.SeriesSumE frm10 = new CAMLProb.SeriesSumE();
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// The "Comparison Test" menu entry opens the RatioTest form and passes "Ratio Test".
        /// </summary>
        private void comparisonTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.RatioTest frm10 = new CAMLProb.RatioTest();
            frm10.RecordAs("Ratio Test", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// The "Derivative" entry under Partial Differentiation.
        /// </summary>
        private void derivativesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.PartialDifferentiationE frm10 = new CAMLProb.PartialDifferentiationE();
            frm10.RecordAs("Partial Differentiation", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        private void totalDerivativesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.TotalDerivatives frm10 = new CAMLProb.TotalDerivatives();
            frm10.RecordAs("Total Differential", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        private void tangentPlaneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.TangentPlane frm10 = new CAMLProb.TangentPlane();
            frm10.RecordAs("Tangent Plane", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// The "Composite Function" entry under Partial Differentiation. It is separate from the
        /// Function submenu's Composite Fct, which opens CompositeFctE, and from Differentiation's
        /// Composite Fct, which opens DiffCompositeFctE.
        /// </summary>
        private void compositeFunctionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.PartialDiffCompFctE frm10 = new CAMLProb.PartialDiffCompFctE();
            frm10.RecordAs("Partil Differentiation of Composite Functions", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// "Double Integral" is the only item under Multiple Integration. It opens Region and
        /// passes "Region".
        /// </summary>
        private void doubleIntegralToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.Region frm10 = new CAMLProb.Region();
            frm10.RecordAs("Region", true);
            frm10.MdiParent = this;
            frm10.Show();
        }

        /// <summary>
        /// The only handler using MathDraw. It still sets MdiParent, so the graph window stays
        /// inside this container.
        /// </summary>
        private void graphDrawingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MathDraw.DrawGraphE frm2 = new MathDraw.DrawGraphE();
            frm2.MdiParent = this;
            frm2.Show();
        }

        private void uploadingStudyHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reads the configuration file of the assembly holding this form, located through its
            // Location. The UploadUrl key must exist: a missing key yields a null element, and
            // reading Value then throws.
            string tempURL = System.Configuration.ConfigurationManager.OpenExeConfiguration(typeof(FormMainE).Assembly.Location).AppSettings.Settings["UploadUrl"].Value;
            // Help.ShowHelp receives the configured string with this form as parent and opens it
            // as a help file or URL. No child form is created.
            Help.ShowHelp(this, tempURL);
        }

        private void studyHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // "Learning Record" opens TestScoreMgmt.FormMgmtE as an MDI child, the only handler
            // using that namespace.
            TestScoreMgmt.FormMgmtE frm = new TestScoreMgmt.FormMgmtE();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// The help windows open outside this container, as in FormMain.
        /// </summary>
        private void howToUseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CAMLProb.FormHowTo frm10 = new CAMLProb.FormHowTo();
            frm10.Show();
        }

        private void howToWriteMathExpressionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No MdiParent is set, so this form is not among this window's MDI children, and each
            // click opens another free-standing copy.
            CAMLProb.FormKinyuurei frm10 = new CAMLProb.FormKinyuurei();
            frm10.Show();
        }
    }
}
