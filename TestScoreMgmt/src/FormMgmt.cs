/*
 * Shows a learner's practice history by unit in a Windows Forms window with a menu tree of units,
 * a grid on the left and a text area on the right. Each leaf menu item's Click handler loads every
 * row of table t_学習履歴 from the Access file Score.mdb through the Jet 4.0 OLE DB provider. It then
 * wraps that table in a DataView filtered on one exact 学習項目 value and binds the view to
 * dataGridView1, replacing what was shown before. Every handler builds its own connection, adapter
 * and DataSet, so nothing is cached between clicks and the grid reflects the file as it is at
 * click time. menuItemLog_Click also parses the text file Score.csv and writes one summary line
 * per scored item of its 対数方程式 section into txtBox. The constructor must run InitializeComponent
 * before any handler can fire, because that call creates every control and attaches every Click
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace TestScoreMgmt 
{
    /// <summary>
    /// The main window: all behaviour lives in menu Click handlers, and between clicks the only
    /// state carried over is what the grid and the text box currently display.
    /// </summary>
    public class FormMgmt : Form 
    {
        /// <summary>
        /// Multiline text area on the right; only menuItemLog_Click writes to it, clearing it
        /// first, so every other handler leaves its last content in place.
        /// </summary>
        private System.Windows.Forms.TextBox txtBox;
        /// <summary>
        /// Root of the menu bar; it is created with the components container, which is how Dispose
        /// releases it.
        /// </summary>
        private System.Windows.Forms.MainMenu mainMenu1;
        /// <summary>
        /// The single top-level menu; its three children are the basic-math, calculus and
        /// linear-algebra groups, and every leaf below them has its own Click handler.
        /// </summary>
        private System.Windows.Forms.MenuItem menuExercise;
        private System.Windows.Forms.MenuItem mItemBasicMath;
        private System.Windows.Forms.MenuItem mnuItemCalcNum;
        private System.Windows.Forms.MenuItem mnuItemCalcEqn;
        private System.Windows.Forms.MenuItem menuItemCalc;
        private System.Windows.Forms.MenuItem menuItemFct;
        private System.Windows.Forms.MenuItem menuItemDomain;
        private System.Windows.Forms.MenuItem menuItemComposite;
        private System.Windows.Forms.MenuItem menuItemRadian;
        private System.Windows.Forms.MenuItem menuItemTrig;
        private System.Windows.Forms.MenuItem menuItemInvTrig;
        private System.Windows.Forms.MenuItem menuItemSeqLim;
        private System.Windows.Forms.MenuItem menuItemLimFct;
        /// <summary>
        /// Submenu placed at Index 7 under menuItemFct that holds menuItemLog and menuItemExp; it
        /// has no Click handler of its own, so clicking it only opens the submenu.
        /// </summary>
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem menuItemLog;
        private System.Windows.Forms.MenuItem menuItemExp;
        private System.Windows.Forms.MenuItem menuItemDifferentiation;
        private System.Windows.Forms.MenuItem menuItemDiffPoly;
        private System.Windows.Forms.MenuItem menuItemDiffQuo;
        private System.Windows.Forms.MenuItem menuItemDiffTrig;
        private System.Windows.Forms.MenuItem menuItemDiffTrigAll;
        private System.Windows.Forms.MenuItem menuItemDInvTrig;
        private System.Windows.Forms.MenuItem menuItemDiffProd;
        private System.Windows.Forms.MenuItem menuItemDiffComp;
        private System.Windows.Forms.MenuItem menuItemTangentLine;
        private System.Windows.Forms.MenuItem menuItemIntegration;
        private System.Windows.Forms.MenuItem menuItemIntegFormula;
        private System.Windows.Forms.MenuItem menuItemIntegSub;
        private System.Windows.Forms.MenuItem menuItemIntegParts;
        private System.Windows.Forms.MenuItem menuItemIntegTrig;
        private System.Windows.Forms.MenuItem menuItemDIntegral;
        private System.Windows.Forms.MenuItem menuItemImpropIntegral;
        /// <summary>
        /// Left-hand grid; each leaf handler sets DataSource to a new filtered DataView, so only
        /// one unit's rows are visible at a time.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.MenuItem mItemPartialFrac;
        private System.Windows.Forms.MenuItem mItemReccurence;
        private System.Windows.Forms.MenuItem mItemFctValue;
        private System.Windows.Forms.MenuItem mItemSeries;
        private System.Windows.Forms.MenuItem mItemSeriesSum;
        private System.Windows.Forms.MenuItem mItemRatioTest;
        private System.Windows.Forms.MenuItem mItemPartialDifferentiation;
        private System.Windows.Forms.MenuItem mItemPartialD;
        private System.Windows.Forms.MenuItem mItemTotalD;
        private System.Windows.Forms.MenuItem mItemTangentPlane;
        private System.Windows.Forms.MenuItem mItemPartialDComp;
        private System.Windows.Forms.MenuItem mItemLogCalc;
        private System.Windows.Forms.MenuItem mItemTaylor;
        private System.Windows.Forms.MenuItem mItemAreaProb;
        private System.Windows.Forms.MenuItem mItemMultiIntegration;
        private System.Windows.Forms.MenuItem mItemDIntegral;
        private System.Windows.Forms.MenuItem menuItemLinAlg;
        private System.Windows.Forms.MenuItem menuItemVector;
        private System.Windows.Forms.MenuItem menuItemMatrix;
        private System.Windows.Forms.MenuItem menuItemSystem;
        private System.Windows.Forms.MenuItem menuItemDet;
        private System.Windows.Forms.MenuItem menuItemEigen;
        private System.Windows.Forms.MenuItem mItemVectorCalc;
        private System.Windows.Forms.MenuItem mItemMatrixCalc;
        private System.Windows.Forms.MenuItem mItemInvMatrix;
        private System.Windows.Forms.MenuItem mItemElimination;
        private System.Windows.Forms.MenuItem mItemMatrixRed;
        private System.Windows.Forms.MenuItem mItemCofExp;
        private System.Windows.Forms.MenuItem mItemDetbyDef;
        private System.Windows.Forms.MenuItem mItemCharPoly;
        private System.Windows.Forms.MenuItem mItemEigenVec;
        /// <summary>
        /// Container for components that need disposal; InitializeComponent creates it and passes
        /// it to the MainMenu constructor.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates every control and wires every menu handler; the handlers use these fields
        /// directly, so this call has to stay first.
        /// </summary>
        public FormMgmt() 
        {
            InitializeComponent();

        }

        /// <summary>
        /// Releases the components container, and mainMenu1 with it, only on an explicit dispose;
        /// when disposing is false, as on the finalizer path, it is left alone. Controls in the
        /// Controls collection are disposed by the base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all menu items first, then fills each parent's MenuItems in display order, wires
        /// the leaf Click events and lays out the two controls. Each MenuItem.Index equals the
        /// item's position in its parent's AddRange array. BeginInit/EndInit on the grid and
        /// SuspendLayout/ResumeLayout let the layout run once at the end rather than after every
        /// property assignment. The grid spans x = 12 to 552, and the text box runs from 558 to
        /// 1121, which leaves 12 pixels to the edge of the 1133-wide client area; both controls are
        /// 667 high. No Anchor or Dock is set, so when the window opens maximized both controls
        /// keep these sizes.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.txtBox = new System.Windows.Forms.TextBox();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.menuExercise = new System.Windows.Forms.MenuItem();
            this.mItemBasicMath = new System.Windows.Forms.MenuItem();
            this.mnuItemCalcNum = new System.Windows.Forms.MenuItem();
            this.mnuItemCalcEqn = new System.Windows.Forms.MenuItem();
            this.mItemReccurence = new System.Windows.Forms.MenuItem();
            this.mItemFctValue = new System.Windows.Forms.MenuItem();
            this.mItemLogCalc = new System.Windows.Forms.MenuItem();
            this.menuItemCalc = new System.Windows.Forms.MenuItem();
            this.menuItemFct = new System.Windows.Forms.MenuItem();
            this.menuItemDomain = new System.Windows.Forms.MenuItem();
            this.menuItemComposite = new System.Windows.Forms.MenuItem();
            this.menuItemRadian = new System.Windows.Forms.MenuItem();
            this.menuItemTrig = new System.Windows.Forms.MenuItem();
            this.menuItemInvTrig = new System.Windows.Forms.MenuItem();
            this.menuItemSeqLim = new System.Windows.Forms.MenuItem();
            this.menuItemLimFct = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItemLog = new System.Windows.Forms.MenuItem();
            this.menuItemExp = new System.Windows.Forms.MenuItem();
            this.menuItemDifferentiation = new System.Windows.Forms.MenuItem();
            this.menuItemDiffPoly = new System.Windows.Forms.MenuItem();
            this.menuItemDiffQuo = new System.Windows.Forms.MenuItem();
            this.menuItemDiffTrig = new System.Windows.Forms.MenuItem();
            this.menuItemDiffTrigAll = new System.Windows.Forms.MenuItem();
            this.menuItemDInvTrig = new System.Windows.Forms.MenuItem();
            this.menuItemDiffProd = new System.Windows.Forms.MenuItem();
            this.menuItemDiffComp = new System.Windows.Forms.MenuItem();
            this.menuItemTangentLine = new System.Windows.Forms.MenuItem();
            this.mItemTaylor = new System.Windows.Forms.MenuItem();
            this.menuItemIntegration = new System.Windows.Forms.MenuItem();
            this.menuItemIntegFormula = new System.Windows.Forms.MenuItem();
            this.menuItemIntegSub = new System.Windows.Forms.MenuItem();
            this.mItemPartialFrac = new System.Windows.Forms.MenuItem();
            this.menuItemIntegParts = new System.Windows.Forms.MenuItem();
            this.menuItemIntegTrig = new System.Windows.Forms.MenuItem();
            this.menuItemDIntegral = new System.Windows.Forms.MenuItem();
            this.menuItemImpropIntegral = new System.Windows.Forms.MenuItem();
            this.mItemAreaProb = new System.Windows.Forms.MenuItem();
            this.mItemSeries = new System.Windows.Forms.MenuItem();
            this.mItemSeriesSum = new System.Windows.Forms.MenuItem();
            this.mItemRatioTest = new System.Windows.Forms.MenuItem();
            this.mItemPartialDifferentiation = new System.Windows.Forms.MenuItem();
            this.mItemPartialD = new System.Windows.Forms.MenuItem();
            this.mItemTotalD = new System.Windows.Forms.MenuItem();
            this.mItemTangentPlane = new System.Windows.Forms.MenuItem();
            this.mItemPartialDComp = new System.Windows.Forms.MenuItem();
            this.mItemMultiIntegration = new System.Windows.Forms.MenuItem();
            this.mItemDIntegral = new System.Windows.Forms.MenuItem();
            this.menuItemLinAlg = new System.Windows.Forms.MenuItem();
            this.menuItemVector = new System.Windows.Forms.MenuItem();
            this.mItemVectorCalc = new System.Windows.Forms.MenuItem();
            this.menuItemMatrix = new System.Windows.Forms.MenuItem();
            this.mItemMatrixCalc = new System.Windows.Forms.MenuItem();
            this.mItemInvMatrix = new System.Windows.Forms.MenuItem();
            this.menuItemSystem = new System.Windows.Forms.MenuItem();
            this.mItemElimination = new System.Windows.Forms.MenuItem();
            this.mItemMatrixRed = new System.Windows.Forms.MenuItem();
            this.menuItemDet = new System.Windows.Forms.MenuItem();
            this.mItemCofExp = new System.Windows.Forms.MenuItem();
            this.mItemDetbyDef = new System.Windows.Forms.MenuItem();
            this.menuItemEigen = new System.Windows.Forms.MenuItem();
            this.mItemCharPoly = new System.Windows.Forms.MenuItem();
            this.mItemEigenVec = new System.Windows.Forms.MenuItem();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtBox
            // 
            this.txtBox.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtBox.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtBox.Location = new System.Drawing.Point(558, 5);
            this.txtBox.Multiline = true;
            this.txtBox.Name = "txtBox";
            this.txtBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBox.Size = new System.Drawing.Size(563, 667);
            this.txtBox.TabIndex = 1;
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuExercise});
            // 
            // menuExercise
            // 
            this.menuExercise.Index = 0;
            this.menuExercise.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mItemBasicMath,
            this.menuItemCalc,
            this.menuItemLinAlg});
            this.menuExercise.Text = "単元ごとの履歴";
            // 
            // mItemBasicMath
            // 
            this.mItemBasicMath.Index = 0;
            this.mItemBasicMath.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuItemCalcNum,
            this.mnuItemCalcEqn,
            this.mItemReccurence,
            this.mItemFctValue,
            this.mItemLogCalc});
            this.mItemBasicMath.Text = "数学の準備";
            // 
            // mnuItemCalcNum
            // 
            this.mnuItemCalcNum.Index = 0;
            this.mnuItemCalcNum.Text = "数の計算";
            this.mnuItemCalcNum.Click += new System.EventHandler(this.mnuItemCalcNum_Click);
            // 
            // mnuItemCalcEqn
            // 
            this.mnuItemCalcEqn.Index = 1;
            this.mnuItemCalcEqn.Text = "式の計算";
            this.mnuItemCalcEqn.Click += new System.EventHandler(this.mnuItemCalcEqn_Click);
			// 
			// mItemReccurence
			// 
			this.mItemReccurence.Index = 2;
			this.mItemReccurence.Text = "数列の一般項";
			this.mItemReccurence.Click += new System.EventHandler(this.mItemReccurence_Click);
            // 
            // mItemFctValue
            // 
            this.mItemFctValue.Index = 3;
            this.mItemFctValue.Text = "関数の値";
            this.mItemFctValue.Click += new System.EventHandler(this.mItemFctValue_Click);
            // 
            // mItemLogCalc
            // 
            this.mItemLogCalc.Index = 4;
            this.mItemLogCalc.Text = "対数の計算";
            this.mItemLogCalc.Click += new System.EventHandler(this.mItemLogCalc_Click);
            // 
            // menuItemCalc
            // 
            this.menuItemCalc.Index = 1;
            this.menuItemCalc.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemFct,
            this.menuItemDifferentiation,
            this.menuItemIntegration,
            this.mItemSeries,
            this.mItemPartialDifferentiation,
            this.mItemMultiIntegration});
            this.menuItemCalc.Text = "微分積分学";
            // 
            // menuItemFct
            // 
            this.menuItemFct.Index = 0;
            this.menuItemFct.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemDomain,
            this.menuItemComposite,
            this.menuItemRadian,
            this.menuItemTrig,
            this.menuItemInvTrig,
            this.menuItemSeqLim,
            this.menuItemLimFct,
            this.menuItem7});
            this.menuItemFct.Text = "関数";
            // 
            // menuItemDomain
            // 
            this.menuItemDomain.Index = 0;
            this.menuItemDomain.Text = "定義域";
            this.menuItemDomain.Click += new System.EventHandler(this.menuItemDomain_Click);
            // 
            // menuItemComposite
            // 
            this.menuItemComposite.Index = 1;
            this.menuItemComposite.Text = "合成関数";
            this.menuItemComposite.Click += new System.EventHandler(this.menuItemComposite_Click);
            // 
            // menuItemRadian
            // 
            this.menuItemRadian.Index = 2;
            this.menuItemRadian.Text = "弧度法";
            this.menuItemRadian.Click += new System.EventHandler(this.menuItemRadian_Click);
            // 
            // menuItemTrig
            // 
            this.menuItemTrig.Index = 3;
            this.menuItemTrig.Text = "三角関数";
            this.menuItemTrig.Click += new System.EventHandler(this.menuItemTrig_Click);
            // 
            // menuItemInvTrig
            // 
            this.menuItemInvTrig.Index = 4;
            this.menuItemInvTrig.Text = "逆三角関数";
            this.menuItemInvTrig.Click += new System.EventHandler(this.menuItemInvTrig_Click);
            // 
            // menuItemSeqLim
            // 
            this.menuItemSeqLim.Index = 5;
            this.menuItemSeqLim.Text = "数列の極限";
            this.menuItemSeqLim.Click += new System.EventHandler(this.menuItemSeqLim_Click);
            // 
            // menuItemLimFct
            // 
            this.menuItemLimFct.Index = 6;
            this.menuItemLimFct.Text = "関数の極限";
            this.menuItemLimFct.Click += new System.EventHandler(this.menuItemLimFct_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 7;
            this.menuItem7.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemLog,
            this.menuItemExp});
            this.menuItem7.Text = "超越関数";
            // 
            // menuItemLog
            // 
            this.menuItemLog.Index = 0;
            this.menuItemLog.Text = "対数関数";
            this.menuItemLog.Click += new System.EventHandler(this.menuItemLog_Click);
            // 
            // menuItemExp
            // 
            this.menuItemExp.Index = 1;
            this.menuItemExp.Text = "指数関数";
            this.menuItemExp.Click += new System.EventHandler(this.menuItemExp_Click);
            // 
            // menuItemDifferentiation
            // 
            this.menuItemDifferentiation.Index = 1;
            this.menuItemDifferentiation.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemDiffPoly,
            this.menuItemDiffQuo,
            this.menuItemDiffTrig,
            this.menuItemDiffTrigAll,
            this.menuItemDInvTrig,
            this.menuItemDiffProd,
            this.menuItemDiffComp,
            this.menuItemTangentLine,
            this.mItemTaylor});
            this.menuItemDifferentiation.Text = "微分";
            // 
            // menuItemDiffPoly
            // 
            this.menuItemDiffPoly.Index = 0;
            this.menuItemDiffPoly.Text = "整式";
            this.menuItemDiffPoly.Click += new System.EventHandler(this.menuItemDiffPoly_Click);
            // 
            // menuItemDiffQuo
            // 
            this.menuItemDiffQuo.Index = 1;
            this.menuItemDiffQuo.Text = "有理関数";
            this.menuItemDiffQuo.Click += new System.EventHandler(this.menuItemDiffQuo_Click);
            // 
            // menuItemDiffTrig
            // 
            this.menuItemDiffTrig.Index = 2;
            this.menuItemDiffTrig.Text = "三角関数(sin,cos,tan)";
            this.menuItemDiffTrig.Click += new System.EventHandler(this.menuItemDiffTrig_Click);
            // 
            // menuItemDiffTrigAll
            // 
            this.menuItemDiffTrigAll.Index = 3;
            this.menuItemDiffTrigAll.Text = "三角関数(sec,csc,cotを含む)";
            this.menuItemDiffTrigAll.Click += new System.EventHandler(this.menuItemDiffTrigAll_Click);
            // 
            // menuItemDInvTrig
            // 
            this.menuItemDInvTrig.Index = 4;
            this.menuItemDInvTrig.Text = "逆三角関数";
            this.menuItemDInvTrig.Click += new System.EventHandler(this.menuItemDInvTrig_Click);
            // 
            // menuItemDiffProd
            // 
            this.menuItemDiffProd.Index = 5;
            this.menuItemDiffProd.Text = "積の微分法";
            this.menuItemDiffProd.Click += new System.EventHandler(this.menuItemDiffProd_Click);
            // 
            // menuItemDiffComp
            // 
            this.menuItemDiffComp.Index = 6;
            this.menuItemDiffComp.Text = "合成関数の微分法";
            this.menuItemDiffComp.Click += new System.EventHandler(this.menuItemDiffComp_Click);
            // 
            // menuItemTangentLine
            // 
            this.menuItemTangentLine.Index = 7;
            this.menuItemTangentLine.Text = "微分の応用";
            this.menuItemTangentLine.Click += new System.EventHandler(this.menuItemTangentLine_Click);
            // 
            // mItemTaylor
            // 
            this.mItemTaylor.Index = 8;
            this.mItemTaylor.Text = "Taylor展開";
            this.mItemTaylor.Click += new System.EventHandler(this.mItemTaylor_Click);
            // 
            // menuItemIntegration
            // 
            this.menuItemIntegration.Index = 2;
            this.menuItemIntegration.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemIntegFormula,
            this.menuItemIntegSub,
            this.mItemPartialFrac,
            this.menuItemIntegParts,
            this.menuItemIntegTrig,
            this.menuItemDIntegral,
            this.menuItemImpropIntegral,
            this.mItemAreaProb});
            this.menuItemIntegration.Text = "積分";
            // 
            // menuItemIntegFormula
            // 
            this.menuItemIntegFormula.Index = 0;
            this.menuItemIntegFormula.Text = "積分公式";
            this.menuItemIntegFormula.Click += new System.EventHandler(this.menuItemIntegFormula_Click);
            // 
            // menuItemIntegSub
            // 
            this.menuItemIntegSub.Index = 1;
            this.menuItemIntegSub.Text = "置換積分";
            this.menuItemIntegSub.Click += new System.EventHandler(this.menuItemIntegSub_Click);
            // 
            // mItemPartialFrac
            // 
            this.mItemPartialFrac.Index = 2;
            this.mItemPartialFrac.Text = "部分分数分解";
            this.mItemPartialFrac.Click += new System.EventHandler(this.mItemPartialFrac_Click);
            // 
            // menuItemIntegParts
            // 
            this.menuItemIntegParts.Index = 3;
            this.menuItemIntegParts.Text = "部分積分";
            this.menuItemIntegParts.Click += new System.EventHandler(this.menuItemIntegParts_Click);
            // 
            // menuItemIntegTrig
            // 
            this.menuItemIntegTrig.Index = 4;
            this.menuItemIntegTrig.Text = "三角関数の積分";
            this.menuItemIntegTrig.Click += new System.EventHandler(this.menuItemIntegTrig_Click);
            // 
            // menuItemDIntegral
            // 
            this.menuItemDIntegral.Index = 5;
            this.menuItemDIntegral.Text = "定積分";
            this.menuItemDIntegral.Click += new System.EventHandler(this.menuItemDIntegral_Click);
            // 
            // menuItemImpropIntegral
            // 
            this.menuItemImpropIntegral.Index = 6;
            this.menuItemImpropIntegral.Text = "広義積分";
            this.menuItemImpropIntegral.Click += new System.EventHandler(this.menuItemImpropIntegral_Click);
            // 
            // mItemAreaProb
            // 
            this.mItemAreaProb.Index = 7;
            this.mItemAreaProb.Text = "積分応用";
            this.mItemAreaProb.Click += new System.EventHandler(this.mItemAreaProb_Click);
            // 
            // mItemSeries
            // 
            this.mItemSeries.Index = 3;
            this.mItemSeries.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mItemSeriesSum,
            this.mItemRatioTest});
            this.mItemSeries.Text = "級数";
            // 
            // mItemSeriesSum
            // 
            this.mItemSeriesSum.Index = 0;
            this.mItemSeriesSum.Text = "級数の和";
            this.mItemSeriesSum.Click += new System.EventHandler(this.mItemSeriesSum_Click);
            // 
            // mItemRatioTest
            // 
            this.mItemRatioTest.Index = 1;
            this.mItemRatioTest.Text = "比較判定法";
            this.mItemRatioTest.Click += new System.EventHandler(this.mItemRatioTest_Click);
            // 
            // mItemPartialDifferentiation
            // 
            this.mItemPartialDifferentiation.Index = 4;
            this.mItemPartialDifferentiation.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mItemPartialD,
            this.mItemTotalD,
            this.mItemTangentPlane,
            this.mItemPartialDComp});
            this.mItemPartialDifferentiation.Text = "偏微分";
            // 
            // mItemPartialD
            // 
            this.mItemPartialD.Index = 0;
            this.mItemPartialD.Text = "偏導関数";
            this.mItemPartialD.Click += new System.EventHandler(this.mItemPartialD_Click);
            // 
            // mItemTotalD
            // 
            this.mItemTotalD.Index = 1;
            this.mItemTotalD.Text = "全微分";
            this.mItemTotalD.Click += new System.EventHandler(this.mItemTotalD_Click);
            // 
            // mItemTangentPlane
            // 
            this.mItemTangentPlane.Index = 2;
            this.mItemTangentPlane.Text = "接平面";
            this.mItemTangentPlane.Click += new System.EventHandler(this.mItemTangentPlane_Click);
            // 
            // mItemPartialDComp
            // 
            this.mItemPartialDComp.Index = 3;
            this.mItemPartialDComp.Text = "合成関数の偏微分";
            this.mItemPartialDComp.Click += new System.EventHandler(this.mItemPartialDComp_Click);
            // 
            // mItemMultiIntegration
            // 
            this.mItemMultiIntegration.Index = 5;
            this.mItemMultiIntegration.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mItemDIntegral});
            this.mItemMultiIntegration.Text = "重積分";
            // 
            // mItemDIntegral
            // 
            this.mItemDIntegral.Index = 0;
            this.mItemDIntegral.Text = "2重積分";
            this.mItemDIntegral.Click += new System.EventHandler(this.mItemDIntegral_Click);
            // 
            // menuItemLinAlg
            // 
            this.menuItemLinAlg.Index = 2;
            this.menuItemLinAlg.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemVector,
            this.menuItemMatrix,
            this.menuItemSystem,
            this.menuItemDet,
            this.menuItemEigen});
            this.menuItemLinAlg.Text = "線形代数学";
            // 
            // menuItemVector
            // 
            this.menuItemVector.Index = 0;
            this.menuItemVector.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mItemVectorCalc});
            this.menuItemVector.Text = "ベクトル";
            // 
            // mItemVectorCalc
            // 
            this.mItemVectorCalc.Index = 0;
            this.mItemVectorCalc.Text = "ベクトルの演算";
            this.mItemVectorCalc.Click += new System.EventHandler(this.mItemVectorCalc_Click);
            // 
            // menuItemMatrix
            // 
            this.menuItemMatrix.Index = 1;
            this.menuItemMatrix.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mItemMatrixCalc,
            this.mItemInvMatrix});
            this.menuItemMatrix.Text = "行列";
            // 
            // mItemMatrixCalc
            // 
            this.mItemMatrixCalc.Index = 0;
            this.mItemMatrixCalc.Text = "行列の計算";
            this.mItemMatrixCalc.Click += new System.EventHandler(this.mItemMatrixCalc_Click);
            // 
            // mItemInvMatrix
            // 
            this.mItemInvMatrix.Index = 1;
            this.mItemInvMatrix.Text = "逆行列";
            this.mItemInvMatrix.Click += new System.EventHandler(this.mItemInvMatrix_Click);
            // 
            // menuItemSystem
            // 
            this.menuItemSystem.Index = 2;
            this.menuItemSystem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mItemElimination,
            this.mItemMatrixRed});
            this.menuItemSystem.Text = "連立1次方程式";
            // 
            // mItemElimination
            // 
            this.mItemElimination.Index = 0;
            this.mItemElimination.Text = "消去法";
            this.mItemElimination.Click += new System.EventHandler(this.mItemElimination_Click);
            // 
            // mItemMatrixRed
            // 
            this.mItemMatrixRed.Index = 1;
            this.mItemMatrixRed.Text = "行列の簡約化";
            this.mItemMatrixRed.Click += new System.EventHandler(this.mItemMatrixRed_Click);
            // 
            // menuItemDet
            // 
            this.menuItemDet.Index = 3;
            this.menuItemDet.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mItemCofExp,
            this.mItemDetbyDef});
            this.menuItemDet.Text = "行列式";
            // 
            // mItemCofExp
            // 
            this.mItemCofExp.Index = 0;
            this.mItemCofExp.Text = "余因子展開";
            this.mItemCofExp.Click += new System.EventHandler(this.mItemCofExp_Click);
            // 
            // mItemDetbyDef
            // 
            this.mItemDetbyDef.Index = 1;
            this.mItemDetbyDef.Text = "定義を用いた行列式";
            this.mItemDetbyDef.Click += new System.EventHandler(this.mItemDetbyDef_Click);
            // 
            // menuItemEigen
            // 
            this.menuItemEigen.Index = 4;
            this.menuItemEigen.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mItemCharPoly,
            this.mItemEigenVec});
            this.menuItemEigen.Text = "固有値";
            // 
            // mItemCharPoly
            // 
            this.mItemCharPoly.Index = 0;
            this.mItemCharPoly.Text = "固有多項式";
            this.mItemCharPoly.Click += new System.EventHandler(this.mItemCharPoly_Click);
            // 
            // mItemEigenVec
            // 
            this.mItemEigenVec.Index = 1;
            this.mItemEigenVec.Text = "固有ベクトル";
            this.mItemEigenVec.Click += new System.EventHandler(this.mItemEigenVec_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 5);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(540, 667);
            this.dataGridView1.TabIndex = 2;
            // 
            // FormMgmt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1133, 676);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.txtBox);
            this.Menu = this.mainMenu1;
            this.Name = "FormMgmt";
            this.Text = "履修歴";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void 成績一覧ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Relative file name, so StreamReader opens Score.csv from the process's current working
        /// directory; only menuItemLog_Click reads it.
        /// </summary>
        private string dataPath = "Score.csv";

        /// <summary>
        /// Shows the history rows for '数の計算'. The handlers that follow repeat these same steps,
        /// changing only the filter value and, in two cases, the query or an extra step.
        /// </summary>
        private void mnuItemCalcNum_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            // Jet 4.0 provider reading Score.mdb by a relative path. This provider exists only for
            // 32-bit processes, so Fill below fails if the program runs as 64-bit.
            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            // The query returns all rows with five columns. Filtering by unit happens afterwards
            // in memory, so each click loads the whole table.
            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            // A fresh DataSet on every click; the previous one is dropped once the grid's
            // DataSource is replaced.
            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            // Fill opens the closed connection itself and closes it again afterwards, so no Open
            // or Close call is needed. It throws if the file or the table is missing. The table
            // name passed here is the key used in the next statement.
            test_adapter.Fill(dataSet, "t_学習履歴");

            // The row filter keeps only rows whose 学習項目 equals the literal exactly, so a row
            // stored as '数の計算2' would not appear. The empty sort string keeps the order in which
            // rows came back, and CurrentRows includes every row just loaded, since none has been
            // edited. With no match, the grid shows the headers and no rows.
            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='数の計算'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            // Binding a new view regenerates the grid's columns and rows; txtBox is not touched
            // here.
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Wired to the 整式 item under 微分. The stored item name it filters on, '整式の導関数', differs
        /// from the menu caption, so the literal must follow what the database holds.
        /// </summary>
        private void menuItemDiffPoly_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='整式の導関数'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }


        /// <summary>
        /// Filters on '式の計算', the same text as its menu caption. An exact comparison means rows for
        /// '数の計算' are not mixed in even though the two names share characters.
        /// </summary>
        private void mnuItemCalcEqn_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='式の計算'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        private void menuItemFctValue_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Filters on '定義域', the first item under 関数; the grid shows the five selected columns and
        /// nothing goes to the text box.
        /// </summary>
        private void menuItemDomain_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='定義域'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Filters on '合成関数'. Because the filter is an equality and not a LIKE pattern, rows for
        /// '合成関数の微分法' or '合成関数の偏微分' are not included.
        /// </summary>
        private void menuItemComposite_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='合成関数'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Differs from its siblings in two ways: the query selects every column, and the filter
        /// literal is '孤度法'.
        /// </summary>
        private void menuItemRadian_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            // SELECT * makes the grid show every column of t_学習履歴, not just the five chosen
            // elsewhere, so this view's column set and order follow the table definition.
            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT * FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='孤度法'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Wired to 三角関数 but filters on '三角関数の値', so rows stored under the bare name 三角関数 would not
        /// be shown.
        /// </summary>
        private void menuItemTrig_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='三角関数の値'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Filters on '逆三角関数'; the derivative unit uses the separate literal '逆三角関数の導関数', and the
        /// two sets of rows never overlap.
        /// </summary>
        private void menuItemInvTrig_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='逆三角関数'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Wired to 数列の極限 and filters on '数列の極限値', the stored name with the trailing 値.
        /// </summary>
        private void menuItemSeqLim_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='数列の極限値'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Wired to 関数の極限 and filters on '関数の極限値', the same naming pattern as the sequence-limit
        /// handler.
        /// </summary>
        private void menuItemLimFct_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='関数の極限値'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// The only handler that fills both panes. The grid gets rows for '底の変換'. The text box is
        /// rebuilt from Score.csv by finding each line containing 対数方程式 and reading the pairs of
        /// lines that follow: a label line with an empty first field, then a score line with the
        /// correct count.
        /// </summary>
        private void menuItemLog_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='底の変換'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            // The grid pane comes from the database and the text pane from the CSV file read next,
            // so their contents come from two separate stores.
            dataGridView1.DataSource = dataView;

            //テキストボックスへの表示
            txtBox.Text = "";

            //対数方程式
            System.IO.StreamReader sr =
                new System.IO.StreamReader(this.dataPath,
                    System.Text.Encoding.Default);

            // The whole file is read into one string. On .NET Framework, Encoding.Default is the
            // system ANSI code page, so the file must be saved in that encoding for the Japanese
            // marker to match.
            string buf = sr.ReadToEnd();

            //成績の抜き出し
            string[] LineArray = buf.Replace("\r\n", "\n").Split('\n');
            // CRLF line ends are read as LF, so no '\r' is left to count toward the field
            // lengths tested below. A file that ends in a newline gives one final empty element.
            int linecnt = LineArray.Length;
            // The reader is closed before parsing, and from here on only LineArray is used.
            sr.Close();

            // Shared cursor for both loops; the inner loop moves it back and forth, and the outer
            // loop continues from wherever the inner loop stopped.
            int line = 0;

            // Scanning stops at the end of the array or at the first line that is exactly one
            // space.
            while (line < linecnt && LineArray[line] != " ") {

                // IndexOf finds the marker anywhere in a line, so the marker line may carry other
                // text or commas. The next statement reads the following element, so a marker line
                // must not be the last element of LineArray.
                if (LineArray[line].IndexOf("対数方程式") >= 0) {
                    //対数方程式のデータを探す

                    line++;
                    // Any non-empty first field shorter than three characters is passed to
                    // int.Parse, which throws FormatException for text such as 'x'. Within a
                    // section, each such field must therefore be an integer.
                    string[] lineValue = LineArray[line].Split(',');

                    // A line stays in the section when its first comma field is empty or one to
                    // two characters long. A first field of three or more characters ends the
                    // section. The last array element is never examined here. For example, "7" and
                    // "10" stay in.
                    while (line < linecnt - 1 &&
                   (lineValue[0] == "" || lineValue[0].Length < 3)) {
                        //空行スキップ
                        if (lineValue[0] != "") {
                            //学習項目と成績
                            int result = int.Parse(lineValue[0]);

                            // Steps back to the line before the score line. That line supplies the
                            // label in field 1 and the question count in field 2, so it needs at
                            // least three comma fields. It must also not be the marker line, which
                            // happens when a score line comes straight after the marker.
                            line--;
                            // From here lineValue describes the label line, not the score line
                            // whose value is already held in result.
                            lineValue = LineArray[line].Split(',');

                            // Field 2 of the label line, kept as text and shown as the number of
                            // questions set.
                            string kaitsu = lineValue[2];
                            // Field 1 of the label line, the item name that starts the output
                            // line.
                            string val = lineValue[1];
                            // Trace: the lines ',問題A,10' and '7' after the marker go as follows.
                            // The empty first field is skipped, then '7' parses to 7, the step
                            // back re-reads ',問題A,10', and '問題Aの成績  10問中正解数は7問' is appended. The
                            // CRLF ending is what makes the multiline TextBox start a new line.
                            txtBox.Text += val + "の成績  " + 
                                kaitsu + "問中正解数は" + result + "問\r\n";
                           // From the label line, +2 lands on the line after the score line it was
                           // paired with.
                           line += 2;
                        } else {
                            //空行は読み飛ばす
                            line++;
                       }
                        // Re-splits at the new position for the loop test. The loop condition kept
                        // line below linecnt-1 before this step, so the index here is at most
                        // linecnt-1 and stays inside the array.
                        lineValue = LineArray[line].Split(',');
                    }
                }

                // Moves past the marker line's section end, or past an ordinary line; after a
                // section this is the line whose first field ended it.
                line++;
            }
        }

        /// <summary>
        /// Wired to 指数関数 but filters on '指数方程式'. Unlike its sibling menuItemLog_Click, it leaves
        /// the text box unchanged.
        /// </summary>
        private void menuItemExp_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            // The exact-match filter means rows stored as '指数関数' would not be listed here.
            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='指数方程式'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Wired to 有理関数 under 微分 and filters on '有理関数の導関数'.
        /// </summary>
        private void menuItemDiffQuo_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='有理関数の導関数'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Filters on '標準三角関数の導関数'. The next handler's literal '三角関数の導関数' is a different exact
        /// value, so neither view shows the other's rows.
        /// </summary>
        private void menuItemDiffTrig_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='標準三角関数の導関数'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Wired to the caption that includes sec, csc and cot, and filters on '三角関数の導関数'. Under
        /// exact matching this excludes '標準三角関数の導関数' rows.
        /// </summary>
        private void menuItemDiffTrigAll_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='三角関数の導関数'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Filters on '逆三角関数の導関数', the derivative counterpart of menuItemInvTrig_Click's literal.
        /// </summary>
        private void menuItemDInvTrig_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='逆三角関数の導関数'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;

        }

        /// <summary>
        /// Filters on '積の微分法', identical to its menu caption.
        /// </summary>
        private void menuItemDiffProd_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='積の微分法'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;

        }

        /// <summary>
        /// Filters on '合成関数の微分法'; menuItemComposite_Click and mItemPartialDComp_Click use different
        /// literals, so each view stays separate.
        /// </summary>
        private void menuItemDiffComp_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='合成関数の微分法'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Wired to 微分の応用 and filters on '導関数の応用', a different stored wording.
        /// </summary>
        private void menuItemTangentLine_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='導関数の応用'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Filters on '積分公式', the first item of the 積分 group.
        /// </summary>
        private void menuItemIntegFormula_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='積分公式'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Wired to 置換積分 and filters on '置換積分法', with the trailing 法 that the caption lacks.
        /// </summary>
        private void menuItemIntegSub_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='置換積分法'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Wired to 部分積分 and filters on '部分積分法', the same caption-versus-stored pattern as the
        /// substitution handler.
        /// </summary>
        private void menuItemIntegParts_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='部分積分法'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Filters on '三角関数の積分', distinct from the derivative literals above.
        /// </summary>
        private void menuItemIntegTrig_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='三角関数の積分'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Single-variable item 定積分; it is not the same handler as mItemDIntegral_Click, which
        /// filters on '2重積分' despite the similar field name.
        /// </summary>
        private void menuItemDIntegral_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='定積分'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Filters on '広義積分'; the grid receives the usual five columns.
        /// </summary>
        private void menuItemImpropIntegral_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='広義積分'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;

        }




        /// <summary>
        /// Attached to the 部分分数分解 item, third in the 積分 group, and filters on the same text.
        /// </summary>
        private void mItemPartialFrac_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='部分分数分解'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Under 数学の準備; filters on '数列の一般項', which matches its menu caption.
        /// </summary>
        private void mItemReccurence_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='数列の一般項'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// The handler the menu actually wires for 関数の値; it filters on '関数の値'. The similarly named
        /// menuItemFctValue_Click is not attached to any item.
        /// </summary>
        private void mItemFctValue_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='関数の値'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Filters on '対数の計算'. It reads only the database; the CSV parsing lives in
        /// menuItemLog_Click alone.
        /// </summary>
        private void mItemLogCalc_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='対数の計算'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Filters on 'Taylor展開', where the ASCII letters must match the stored text exactly.
        /// </summary>
        private void mItemTaylor_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
 new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =  
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='Taylor展開'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Filters on '積分応用', the last item of the 積分 group.
        /// </summary>
        private void mItemAreaProb_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='積分応用'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;

        }

        /// <summary>
        /// First of the two 級数 items; filters on '級数の和'.
        /// </summary>
        private void mItemSeriesSum_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='級数の和'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Filters on '比較判定法', the second 級数 item; the grid is replaced with that unit's rows only.
        /// </summary>
        private void mItemRatioTest_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='比較判定法'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;

        }

        /// <summary>
        /// The 2重積分 item under 重積分, filtering on '2重積分', where the leading digit is part of the
        /// stored name.
        /// </summary>
        private void mItemDIntegral_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='2重積分'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Filters on '偏導関数', the first item under 偏微分.
        /// </summary>
        private void mItemPartialD_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='偏導関数'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Filters on '合成関数の偏微分', separate from the single-variable chain-rule literal.
        /// </summary>
        private void mItemPartialDComp_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='合成関数の偏微分'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Wired to 接平面 and filters on '接平面と法線', the longer stored name.
        /// </summary>
        private void mItemTangentPlane_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='接平面と法線'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Wired to 全微分 and filters on '全微分と勾配', the same caption-versus-stored pattern as the
        /// tangent-plane handler.
        /// </summary>
        private void mItemTotalD_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='全微分と勾配'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// The only item under ベクトル; filters on 'ベクトルの演算'.
        /// </summary>
        private void mItemVectorCalc_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='ベクトルの演算'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Filters on '行列の計算', the first item under 行列.
        /// </summary>
        private void mItemMatrixCalc_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='行列の計算'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;

        }

        /// <summary>
        /// Filters on '逆行列', the second item under 行列.
        /// </summary>
        private void mItemInvMatrix_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='逆行列'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;

        }

        /// <summary>
        /// Filters on '消去法', under 連立1次方程式.
        /// </summary>
        private void mItemElimination_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='消去法'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;

        }

        /// <summary>
        /// Filters on '行列の簡約化', the second item under 連立1次方程式.
        /// </summary>
        private void mItemMatrixRed_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='行列の簡約化'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;

        }

        /// <summary>
        /// Filters on '余因子展開', under 行列式.
        /// </summary>
        private void mItemCofExp_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='余因子展開'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;

        }

        /// <summary>
        /// Filters on '定義を用いた行列式', the whole caption text taken as the stored item name.
        /// </summary>
        private void mItemDetbyDef_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='定義を用いた行列式'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;
        }

        /// <summary>
        /// Filters on '固有多項式', under 固有値.
        /// </summary>
        private void mItemCharPoly_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='固有多項式'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;

        }

        /// <summary>
        /// Filters on '固有ベクトル', the last leaf in the menu tree; like most handlers it changes only
        /// the grid.
        /// </summary>
        private void mItemEigenVec_Click(object sender, EventArgs e) {
            //履歴表示コントロールへの表示
            System.Data.OleDb.OleDbConnection data_connect =
            new System.Data.OleDb.OleDbConnection();

            data_connect.ConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                    ";Data Source=Score.mdb;"
                        ;

            System.Data.OleDb.OleDbDataAdapter test_adapter =
                new System.Data.OleDb.OleDbDataAdapter(
               "SELECT 日付,学習項目,設定問題数,解答問題数,正解数 FROM t_学習履歴", data_connect);

            System.Data.DataSet dataSet = new System.Data.DataSet("履歴");
            test_adapter.Fill(dataSet, "t_学習履歴");

            System.Data.DataView dataView = new System.Data.DataView(
               dataSet.Tables["t_学習履歴"],
                "学習項目='固有ベクトル'",
                "",
                System.Data.DataViewRowState.CurrentRows);
            dataGridView1.DataSource = dataView;

        }
    }
}
