/*
 * Builds the program's main window and routes each menu choice to a new exercise or tool window.
 * InitializeComponent creates a nested menu tree with four top-level menus: study menu, help,
 * learning history and graph support. It wires every leaf item's Click event to a handler in this
 * class. Most handlers create a form, sometimes call RecordAs with a title, attach the form to
 * this window through MdiParent and show it. The two help handlers open top-level windows instead,
 * and the upload handler reads an address from the executable's configuration and passes it to
 * Help.ShowHelp. The class has no shared state besides the designer-created menu fields, so
 * handlers can run in any order and any number of times.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace JCALC
{
	/// <summary>
	/// Main window of the program, set up as an MDI container. Every exercise, the score view and
	/// the graph tool open as child windows inside it. Each menu click creates a new form instance,
	/// so clicking the same item twice opens two independent windows.
	/// </summary>
	public class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the four top-level menus in this order: exercises, help, learning history, graph
		/// support.
		/// </summary>
		private System.Windows.Forms.MainMenu mainMenu1;
		/// <summary>
		/// First top-level menu (学習メニュー), holding four entries in this order: basic math, calculus,
		/// linear algebra and the quit item.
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
		private System.Windows.Forms.MenuItem menuItemLimFct;
		/// <summary>
		/// Submenu for transcendental functions (超越関数), the last entry under functions, holding the
		/// logarithm and exponential items.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItemLog;
		private System.Windows.Forms.MenuItem menuItemExp;
		private System.Windows.Forms.MenuItem menuItemSeqLim;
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
		/// Top-level help menu (ヘルプ) with the usage guide and formula input example items.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem mnuItemHowTo;
		private System.Windows.Forms.MenuItem mnuItemEqnInput;
		private System.Windows.Forms.MenuItem mItemStudent;
		private System.Windows.Forms.MenuItem mItemGrade;
		/// <summary>
		/// Item under learning history that opens the upload page through menuItem1_Click.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem1;
		/// <summary>
		/// Top-level graph support menu (グラフ支援), whose only entry is menuItem5.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem5;
		/// <summary>
		/// Partial fraction decomposition item, third in the integration submenu between
		/// substitution and integration by parts.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem mItemAreaProb;
		private System.Windows.Forms.MenuItem mItemPartialDifferentiation;
		private System.Windows.Forms.MenuItem mItemPartialD;
		private System.Windows.Forms.MenuItem mItemTotalD;
		private System.Windows.Forms.MenuItem mItemTangentPlane;
		private System.Windows.Forms.MenuItem mItemPartialDComp;
		private System.Windows.Forms.MenuItem mItemSeries;
		private System.Windows.Forms.MenuItem mItemSeriesSum;
		private System.Windows.Forms.MenuItem mItemRatioTest;
		private System.Windows.Forms.MenuItem mItemSequence;
		private System.Windows.Forms.MenuItem mItemTaylor;
		private System.Windows.Forms.MenuItem mItemFctValue;
		private System.Windows.Forms.MenuItem mItemLogCalc;
		private System.Windows.Forms.MenuItem mItemMultiIntegration;
		private System.Windows.Forms.MenuItem mnuItemDIntegral;
		/// <summary>
		/// Linear algebra submenu (線形代数学) with vectors, matrices, linear systems, determinants and
		/// eigenvalues.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menuItemMatrix;
		private System.Windows.Forms.MenuItem mItemVector;
		private System.Windows.Forms.MenuItem mItemInverseMatrix;
		/// <summary>
		/// Determinant submenu (行列式) holding cofactor expansion and determinant by definition.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem11;
		/// <summary>
		/// Linear systems submenu (連立1次方程式) holding elimination and matrix reduction, shown third
		/// even though its name number is higher than menuItem11.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem mItemDeterminant;
		private System.Windows.Forms.MenuItem mItemGauss;
		private System.Windows.Forms.MenuItem mItemReduced;
		/// <summary>
		/// Quit item (終了), the last entry of the study menu, handled by menuItem10_Click.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem10;
		/// <summary>
		/// Eigenvalue submenu (固有値) holding the characteristic polynomial and eigenvector items.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem12;
		private System.Windows.Forms.MenuItem mItemEigenPolynomial;
		private System.Windows.Forms.MenuItem mItemEigenVector;
		private System.Windows.Forms.MenuItem mnuItemDefinition;
		/// <summary>
		/// Collects designer components such as mainMenu1, which is created with this container, so
		/// that Dispose releases them together.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		// ------------------------コンストラクタ-------------------------
		public FormMain()
		{
			// Must run before the form is shown, because it sets IsMdiContainer to true. Every
			// handler that assigns MdiParent = this depends on that, since Windows Forms throws
			// when MdiParent is set to a form that is not an MDI container.
			InitializeComponent();
		}

		/// <summary>
		/// Disposing the container also disposes the main menu, because mainMenu1 was registered
		/// with it.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call, so the menu container is
			// released then and not during finalization.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs in both cases so the base form can release its own window resources.
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// Each MenuItem.Index must match the item's position in its parent's AddRange list. If
		/// items are reordered in one place but not the other, the menu order shown no longer
		/// matches the code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.menuExercise = new System.Windows.Forms.MenuItem();
			this.mItemBasicMath = new System.Windows.Forms.MenuItem();
			this.mnuItemCalcNum = new System.Windows.Forms.MenuItem();
			this.mnuItemCalcEqn = new System.Windows.Forms.MenuItem();
			this.mItemSequence = new System.Windows.Forms.MenuItem();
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
			this.menuItem6 = new System.Windows.Forms.MenuItem();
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
			this.mnuItemDIntegral = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.mItemVector = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuItemMatrix = new System.Windows.Forms.MenuItem();
			this.mItemInverseMatrix = new System.Windows.Forms.MenuItem();
			this.menuItem13 = new System.Windows.Forms.MenuItem();
			this.mItemGauss = new System.Windows.Forms.MenuItem();
			this.mItemReduced = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.mItemDeterminant = new System.Windows.Forms.MenuItem();
			this.mnuItemDefinition = new System.Windows.Forms.MenuItem();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.mItemEigenPolynomial = new System.Windows.Forms.MenuItem();
			this.mItemEigenVector = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.mnuItemHowTo = new System.Windows.Forms.MenuItem();
			this.mnuItemEqnInput = new System.Windows.Forms.MenuItem();
			this.mItemStudent = new System.Windows.Forms.MenuItem();
			this.mItemGrade = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuExercise,
				this.menuItem4,
				this.mItemStudent,
				this.menuItem2});
			// 
			// menuExercise
			// 
			this.menuExercise.Index = 0;
			this.menuExercise.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.mItemBasicMath,
				this.menuItemCalc,
				this.menuItem3,
				this.menuItem10});
			this.menuExercise.Text = "学習メニュー";
			// 
			// mItemBasicMath
			// 
			this.mItemBasicMath.Index = 0;
			this.mItemBasicMath.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.mnuItemCalcNum,
				this.mnuItemCalcEqn,
				this.mItemSequence,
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
			// mItemSequence
			// 
			this.mItemSequence.Index = 2;
			this.mItemSequence.Text = "数列の一般項";
			this.mItemSequence.Click += new System.EventHandler(this.mItemSequence_Click);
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
			this.menuItemTrig.Text = "三角関数の値";
			this.menuItemTrig.Click += new System.EventHandler(this.menuItemTrig_Click);
			// 
			// menuItemInvTrig
			// 
			this.menuItemInvTrig.Index = 4;
			this.menuItemInvTrig.Text = "逆三角関数の値";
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
			this.menuItemDiffTrig.Text = "三角関数(sin,cos,tan) 指数関数";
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
				this.menuItem6,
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
			// menuItem6
			// 
			this.menuItem6.Index = 2;
			this.menuItem6.Text = "部分分数分解";
			this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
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
			this.mItemPartialD.Click += new System.EventHandler(this.mItemPartialD_Click_1);
			// 
			// mItemTotalD
			// 
			this.mItemTotalD.Index = 1;
			this.mItemTotalD.Text = "全微分";
			this.mItemTotalD.Click += new System.EventHandler(this.mItemTotalD_Click_1);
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
				this.mnuItemDIntegral});
			this.mItemMultiIntegration.Text = "重積分";
			// 
			// mnuItemDIntegral
			// 
			this.mnuItemDIntegral.Index = 0;
			this.mnuItemDIntegral.Text = "２重積分";
			this.mnuItemDIntegral.Click += new System.EventHandler(this.mnuItemDIntegral_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 2;
			this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItem8,
				this.menuItem9,
				this.menuItem13,
				this.menuItem11,
				this.menuItem12});
			this.menuItem3.Text = "線形代数学";
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 0;
			this.menuItem8.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.mItemVector});
			this.menuItem8.Text = "ベクトル";
			// 
			// mItemVector
			// 
			this.mItemVector.Index = 0;
			this.mItemVector.Text = "ベクトルの演算(和，差，内積)";
			this.mItemVector.Click += new System.EventHandler(this.mItemVector_Click);
			// 
			// menuItem9
			// 
			this.menuItem9.Index = 1;
			this.menuItem9.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItemMatrix,
				this.mItemInverseMatrix});
			this.menuItem9.Text = "行列";
			// 
			// menuItemMatrix
			// 
			this.menuItemMatrix.Index = 0;
			this.menuItemMatrix.Text = "行列の計算";
			this.menuItemMatrix.Click += new System.EventHandler(this.menuItemMatrix_Click);
			// 
			// mItemInverseMatrix
			// 
			this.mItemInverseMatrix.Index = 1;
			this.mItemInverseMatrix.Text = "逆行列";
			this.mItemInverseMatrix.Click += new System.EventHandler(this.mItemInverseMatrix_Click);
			// 
			// menuItem13
			// 
			this.menuItem13.Index = 2;
			this.menuItem13.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.mItemGauss,
				this.mItemReduced});
			this.menuItem13.Text = "連立1次方程式";
			// 
			// mItemGauss
			// 
			this.mItemGauss.Index = 0;
			this.mItemGauss.Text = "消去法";
			this.mItemGauss.Click += new System.EventHandler(this.mItemGauss_Click);
			// 
			// mItemReduced
			// 
			this.mItemReduced.Index = 1;
			this.mItemReduced.Text = "行列の簡約化";
			this.mItemReduced.Click += new System.EventHandler(this.mItemReduced_Click);
			// 
			// menuItem11
			// 
			this.menuItem11.Index = 3;
			this.menuItem11.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.mItemDeterminant,
				this.mnuItemDefinition});
			this.menuItem11.Text = "行列式";
			// 
			// mItemDeterminant
			// 
			this.mItemDeterminant.Index = 0;
			this.mItemDeterminant.Text = "余因子展開";
			this.mItemDeterminant.Click += new System.EventHandler(this.mItemDeterminant_Click);
			// 
			// mnuItemDefinition
			// 
			this.mnuItemDefinition.Index = 1;
			this.mnuItemDefinition.Text = "定義を用いた行列式";
			this.mnuItemDefinition.Click += new System.EventHandler(this.mnuItemDefinition_Click);
			// 
			// menuItem12
			// 
			this.menuItem12.Index = 4;
			this.menuItem12.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.mItemEigenPolynomial,
				this.mItemEigenVector});
			this.menuItem12.Text = "固有値";
			// 
			// mItemEigenPolynomial
			// 
			this.mItemEigenPolynomial.Index = 0;
			this.mItemEigenPolynomial.Text = "固有多項式";
			this.mItemEigenPolynomial.Click += new System.EventHandler(this.mItemEigenPolynomial_Click);
			// 
			// mItemEigenVector
			// 
			this.mItemEigenVector.Index = 1;
			this.mItemEigenVector.Text = "固有ベクトル";
			this.mItemEigenVector.Click += new System.EventHandler(this.mItemEigenVector_Click);
			// 
			// menuItem10
			// 
			this.menuItem10.Index = 3;
			this.menuItem10.Text = "終了";
			this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 1;
			this.menuItem4.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.mnuItemHowTo,
				this.mnuItemEqnInput});
			this.menuItem4.Text = "ヘルプ";
			// 
			// mnuItemHowTo
			// 
			this.mnuItemHowTo.Index = 0;
			this.mnuItemHowTo.Text = "システムの使い方";
			this.mnuItemHowTo.Click += new System.EventHandler(this.mnuItemHowTo_Click);
			// 
			// mnuItemEqnInput
			// 
			this.mnuItemEqnInput.Index = 1;
			this.mnuItemEqnInput.Text = "数式記入例";
			this.mnuItemEqnInput.Click += new System.EventHandler(this.mnuItemEqnInput_Click);
			// 
			// mItemStudent
			// 
			this.mItemStudent.Index = 2;
			this.mItemStudent.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.mItemGrade,
				this.menuItem1});
			this.mItemStudent.Text = "学習履歴";
			// 
			// mItemGrade
			// 
			this.mItemGrade.Index = 0;
			this.mItemGrade.Text = "成績の表示";
			this.mItemGrade.Click += new System.EventHandler(this.mItemGrade_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 1;
			this.menuItem1.Text = "学習履歴のアップロード";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 3;
			this.menuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItem5});
			this.menuItem2.Text = "グラフ支援";
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 0;
			this.menuItem5.Text = "グラフの描画";
			this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(574, 681);
			this.IsMdiContainer = true;
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "JCALC";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.ResumeLayout(false);

		}
		#endregion


		#region 微分
		/// <summary>
		/// 多項式の導関数の計算
		/// </summary>
		private void menuItemDiffPoly_Click(object sender, System.EventArgs e) {
			// Each click builds a new instance, so no state carries over from an earlier exercise
			// window of the same kind.
			CAMLProb.DiffPolynomialE pb = new CAMLProb.DiffPolynomialE();
			// RecordAs is called before MdiParent and Show, so whatever it configures is already
			// set when the window first appears.
			pb.RecordAs("整式の導関数", false);
			// Setting MdiParent keeps the child inside this window, which works because
			// IsMdiContainer is true. Without it the exercise would open as a separate top-level
			// window.
			pb.MdiParent = this;
			// Show is non-modal and returns at once, so the handler ends while the exercise window
			// stays open and the main menu stays usable.
			pb.Show();
		}
		/// <summary>
		/// 分数（分母も整式）の導関数の計算
		/// </summary>
		private void menuItemDiffQuo_Click(object sender, System.EventArgs e) {
			// Unlike the polynomial exercise, this form is shown without a RecordAs call.
			CAMLProb.DiffQuotients pb = new CAMLProb.DiffQuotients();
			pb.MdiParent = this;
			pb.Show();
		}
		/// <summary>
		/// 三角関数（sin,cos,tan），指数関数の導関数の計算
		/// </summary>
		private void menuItemDiffTrig_Click(object sender, System.EventArgs e) {
			CAMLProb.DiffTrig pb = new CAMLProb.DiffTrig();
			pb.MdiParent = this;
			pb.Show();
		}
		/// <summary>
		/// 三角関数（sin,cos,tan,sec,cosec,cotを含む，指数関数）の導関数の計算
		/// </summary>
		private void menuItemDiffTrigAll_Click(object sender, System.EventArgs e) {
			CAMLProb.DiffTrigAll pb = new CAMLProb.DiffTrigAll();
			pb.MdiParent = this;
			pb.Show();
		}
		/// <summary>
		/// Handler for the inverse trigonometric derivative item, fifth in the differentiation
		/// submenu.
		/// </summary>
		private void menuItemDInvTrig_Click(object sender, System.EventArgs e) {
			CAMLProb.DiffInvTrig pb = new CAMLProb.DiffInvTrig();
			pb.MdiParent = this;
			pb.Show();
		}
		/// <summary>
		/// 積の微分法
		/// </summary>
		private void menuItemDiffProd_Click(object sender, System.EventArgs e) {
			CAMLProb.DiffProduct pb = new CAMLProb.DiffProduct();
			pb.MdiParent = this;
			pb.Show();
		}
		/// <summary>
		/// 合成関数の微分法
		/// </summary>
		private void menuItemDiffComp_Click(object sender, System.EventArgs e) {
			CAMLProb.DiffCompositeFct pb = new CAMLProb.DiffCompositeFct();
			pb.MdiParent = this;
			pb.Show();
		}
		/// <summary>
		/// Wired to the 微分の応用 item. Apart from the missing spaces around the assignment, it follows
		/// the same create, attach and show steps as its neighbours.
		/// </summary>
		private void menuItemTangentLine_Click(object sender, System.EventArgs e) {
			CAMLProb.TangentLine pb = new CAMLProb.TangentLine();
			pb.MdiParent=this;
			pb.Show();
		}
		#endregion

		#region 関数
		/// <summary>
		/// 定義域
		/// </summary>
		private void menuItemDomain_Click(object sender, System.EventArgs e) {
			// Domain exercise, the first item in the functions submenu.
			CAMLProb.FctDomain pb = new CAMLProb.FctDomain();
			pb.MdiParent = this;
			pb.Show();
		}
		/// <summary>
		/// 関数の合成
		/// </summary>
		private void menuItemComposite_Click(object sender, System.EventArgs e) {
			CAMLProb.CompositeFct pb = new CAMLProb.CompositeFct();
			pb.MdiParent = this;
			pb.Show();
		}
		/// <summary>
		/// 度とラジアン
		/// </summary>
		private void menuItemRadian_Click(object sender, System.EventArgs e) {
			CAMLProb.DegToRad pb = new CAMLProb.DegToRad();
			pb.MdiParent = this;
			pb.Show();
		}
		/// <summary>
		/// 三角関数の値
		/// </summary>
		private void menuItemTrig_Click(object sender, System.EventArgs e) {

			// Enlarges the active window to 950x750 before the child opens, so that a larger
			// exercise form has room inside it. This changes the main window's size for the rest
			// of the session.
			Form.ActiveForm.Size = new Size(950, 750);
			// Created after the resize above, so the child opens inside the already enlarged main
			// window.
			CAMLProb.TrigFctValue pb = new CAMLProb.TrigFctValue();
			pb.MdiParent = this;
			pb.Show();
		}
		/// <summary>
		/// 逆三角関数の値
		/// </summary>
		private void menuItemInvTrig_Click(object sender, System.EventArgs e) {
			CAMLProb.InverseTrigFct pb = new CAMLProb.InverseTrigFct();
			pb.MdiParent = this;
			pb.Show();
		}
		/// <summary>
		/// 関数の極限値
		/// </summary>
		private void menuItemLimFct_Click(object sender, System.EventArgs e) {
			// Uses the same order as the other recorded exercises: record title, then parent, then
			// show.
			CAMLProb.LimitFunctionE pb = new CAMLProb.LimitFunctionE();
			pb.RecordAs("関数の極限値", false);
			pb.MdiParent = this;
			pb.Show();
		}
		#endregion

		#region 超越関数
		/// <summary>
		/// 対数関数のグラフ
		/// </summary>
		private void menuItemLog_Click(object sender, System.EventArgs e) {
			CAMLProb.LogEqn pb = new CAMLProb.LogEqn();
			pb.MdiParent = this;
			pb.Show();
		}
		/// <summary>
		/// 指数関数のグラフ
		/// </summary>
		private void menuItemExp_Click(object sender, System.EventArgs e) {

			// The same form class is also opened by mItemEigenVector_Click, with a different title
			// passed to RecordAs.
			CAMLProb.ExponentialEqnE pb = new CAMLProb.ExponentialEqnE();
			pb.RecordAs("指数方程式", false);
			pb.MdiParent = this;
			pb.Show();
		}
		#endregion


		/// <summary>
		/// 数列の極限値
		/// </summary>
		private void menuItemSeqLim_Click(object sender, System.EventArgs e) {
			// This handler sits outside the regions but is wired to the sequence limit item in the
			// functions submenu.
			CAMLProb.LimitSequenceE pb = new CAMLProb.LimitSequenceE();
			pb.RecordAs("数列の極限値", false);
			pb.MdiParent = this;
			pb.Show();
		}

		#region 積分
		/// <summary>
		/// 積分公式
		/// </summary>
		private void menuItemIntegFormula_Click(object sender, System.EventArgs e) {
			// The integration formula item opens the IndefiniteIntegral form.
			CAMLProb.IndefiniteIntegral pb = new CAMLProb.IndefiniteIntegral();
			pb.MdiParent = this;
			pb.Show();
		}
		/// <summary>
		/// 置換積分
		/// </summary>
		private void menuItemIntegSub_Click(object sender, System.EventArgs e) {
			CAMLProb.IntegrationBySubstitution pb = new CAMLProb.IntegrationBySubstitution();
			pb.MdiParent = this;
			pb.Show();
		}
		/// <summary>
		/// 部分積分
		/// </summary>
		private void menuItemIntegParts_Click(object sender, System.EventArgs e) {
			CAMLProb.IntegrationByParts pb = new CAMLProb.IntegrationByParts();
			pb.MdiParent = this;
			pb.Show();
		}
		/// <summary>
		/// 三角関数の積分
		/// </summary>
		private void menuItemIntegTrig_Click(object sender, System.EventArgs e) {
			// Among the integration handlers, this one and the partial fraction and area handlers
			// pass a title to RecordAs.
			CAMLProb.IntegratingTrigE pb = new CAMLProb.IntegratingTrigE();
			pb.RecordAs("三角関数の積分", false);
			pb.MdiParent = this;
			pb.Show();
		}
		/// <summary>
		/// 定積分
		/// </summary>
		private void menuItemDIntegral_Click(object sender, System.EventArgs e) {
			CAMLProb.DefiniteIntegral pb = new CAMLProb.DefiniteIntegral();
			pb.MdiParent = this;
			pb.Show();
		}
		/// <summary>
		/// 広義積分
		/// </summary>
		private void menuItemImpropIntegral_Click(object sender, System.EventArgs e) {
			// Improper integral exercise, the seventh entry in the integration submenu.
			CAMLProb.ImproperIntegral pb = new CAMLProb.ImproperIntegral();
			pb.MdiParent = this;
			pb.Show();
		}
		#endregion
		
		#region 偏微分

		private void mItemPartialDiffComp_Click(object sender, System.EventArgs e) {
			CAMLProb.PartialDiffCompFctE pb = new CAMLProb.PartialDiffCompFctE();
			pb.MdiParent=this;
			pb.Show();

		}
		#endregion

		#region 基礎的な計算
		/// <summary>
		/// 数の計算
		/// </summary>
		private void mnuItemCalcNum_Click(object sender, System.EventArgs e) {
			// First item of the basic math submenu.
			CAMLProb.CalculatingNumber pb = new CAMLProb.CalculatingNumber();
			pb.MdiParent = this;
			pb.Show();
		}
		/// <summary>
		/// 式の計算
		/// </summary>
		private void mnuItemCalcEqn_Click(object sender, System.EventArgs e) {
			CAMLProb.CalculatingEqn pb = new CAMLProb.CalculatingEqn();
			pb.MdiParent = this;
			pb.Show();
		}
		#endregion
		
		#region ヘルプ
		/// <summary>
		/// システムの使い方
		/// </summary>
		private void mnuItemHowTo_Click(object sender, System.EventArgs e) {
			// The help forms are not given an MdiParent, so they open as separate windows that can
			// sit beside the exercise they explain.
			CAMLProb.FormHowTo pb = new CAMLProb.FormHowTo();
			// With Manual start position, the help window appears at its own Location instead of
			// being centred by Windows.
			pb.StartPosition = FormStartPosition.Manual;
			// Called after StartPosition is set, because the start position is only applied when
			// the window is first shown.
			pb.Show();
		}
		/// <summary>
		/// 数式入力方法
		/// </summary>
		private void mnuItemEqnInput_Click(object sender, System.EventArgs e) {
			// The formula input example window opens outside the main window in the same way as
			// the usage help.
			CAMLProb.FormKinyuurei pb = new CAMLProb.FormKinyuurei();
			// Without Manual the window would use its default start position rather than its own
			// Location.
			pb.StartPosition = FormStartPosition.Manual;
			pb.Show();
		}
		/// <summary>
		/// 成績の表示
		/// </summary>
		private void mItemGrade_Click(object sender, System.EventArgs e) {
			// The score view comes from the TestScoreMgmt namespace, but it is opened as a child
			// the same way as the exercises.
			TestScoreMgmt.FormMgmt pb = new TestScoreMgmt.FormMgmt();
			// As a child window, the score view is confined to the main window's client area like
			// the exercises.
			pb.MdiParent = this;
			pb.Show();
		}
		/// <summary>
		/// 学習履歴アップロード用のWebページを開く
		/// </summary>
		private void menuItem1_Click(object sender, System.EventArgs e) {
			// Opens the configuration of the assembly that contains FormMain and reads the
			// UploadUrl app setting. If that key is missing, the indexer yields null and reading
			// Value throws a NullReferenceException before any page is opened.
			String targetUrl = System.Configuration.ConfigurationManager.OpenExeConfiguration(typeof(FormMain).Assembly.Location).AppSettings.Settings["UploadUrl"].Value;
			// The upload page is passed to Help.ShowHelp as an address, so it is shown outside
			// this program rather than in a child form.
			System.Windows.Forms.Help.ShowHelp(this, targetUrl);
		}
		#endregion


		/// <summary>
		/// Attached to Load in InitializeComponent, so deleting this method also requires removing
		/// that subscription or the build fails.
		/// </summary>
		private void FormMain_Load(object sender, System.EventArgs e) {

		}

		#region グラフ支援
		/// <summary>
		/// グラフの描画
		/// </summary>
		private void menuItem5_Click(object sender, System.EventArgs e) {
			// The graph tool comes from the MathDraw namespace and is also hosted as an MDI child.
			MathDraw.fclsDrawGraph pb = new MathDraw.fclsDrawGraph();
			// Without this assignment the graph window would open as a separate top-level window.
			pb.MdiParent = this;
			pb.Show();
		}
		/// <summary>
		/// 部分分数分解
		/// </summary>
		private void menuItem6_Click(object sender, System.EventArgs e) {
			// This handler belongs to the integration menu (partial fractions sits between
			// substitution and integration by parts), even though it is placed in the graph region
			// here.
			CAMLProb.IntegrationByPartialFractionsE pb = new CAMLProb.IntegrationByPartialFractionsE();
			// The title passed here matches the menu text of the partial fraction item.
			pb.RecordAs("部分分数分解", false);
			pb.MdiParent = this;
			pb.Show();
		}

		#endregion

		/// <summary>
		/// 面積
		/// </summary>
		private void mItemAreaProb_Click(object sender, System.EventArgs e) {
			// Same enlargement as for the trigonometric values exercise, with a height of 740
			// instead of 750.
			Form.ActiveForm.Size = new Size(950, 740);
			// Created after the resize, so the area exercise opens in the enlarged main window.
			CAMLProb.AreaProblemE pb = new CAMLProb.AreaProblemE();
			pb.RecordAs("積分応用", false);
			pb.MdiParent = this;
			pb.Show();
		}

		/// <summary>
		/// The _1 suffix is part of the name that InitializeComponent wires, so renaming this
		/// method needs the matching change there.
		/// </summary>
		private void mItemPartialD_Click_1(object sender, System.EventArgs e) {
			CAMLProb.PartialDifferentiation pb = new CAMLProb.PartialDifferentiation();
			pb.MdiParent = this;
			pb.Show();
		}

		/// <summary>
		/// Total differential exercise, second in the partial differentiation submenu.
		/// </summary>
		private void mItemTotalD_Click_1(object sender, System.EventArgs e) {
			CAMLProb.TotalDerivatives pb = new CAMLProb.TotalDerivatives();
			pb.MdiParent = this;
			pb.Show();

		}

		/// <summary>
		/// Tangent plane exercise, third in the partial differentiation submenu.
		/// </summary>
		private void mItemTangentPlane_Click(object sender, System.EventArgs e) {
			CAMLProb.TangentPlane pb = new CAMLProb.TangentPlane();
			pb.MdiParent = this;
			pb.Show();
		}

		private void mItemPartialDComp_Click(object sender, System.EventArgs e) {
			// Opens the same PartialDiffCompFct form as mItemPartialDiffComp_Click. The menu item
			// is wired to this handler.
			CAMLProb.PartialDiffCompFctE pb = new CAMLProb.PartialDiffCompFctE();
			// The recorded title is the same text as the menu item, 合成関数の偏微分.
			pb.RecordAs("合成関数の偏微分", false);
			pb.MdiParent = this;
			pb.Show();
		}

		/// <summary>
		/// First of the two series items, for the sum of a series.
		/// </summary>
		private void mItemSeriesSum_Click(object sender, System.EventArgs e) {
			CAMLProb.SeriesSum pb = new CAMLProb.SeriesSum();
			pb.MdiParent = this;
			pb.Show();
		}

		/// <summary>
		/// Wired to the 比較判定法 item, the second series entry.
		/// </summary>
		private void mItemRatioTest_Click(object sender, System.EventArgs e) {
			CAMLProb.RatioTest pb = new CAMLProb.RatioTest();
			pb.MdiParent = this;
			pb.Show();
		}

		private void mItemSequence_Click(object sender, System.EventArgs e) {
			// The general-term item (数列の一般項) in the basic math submenu opens the Recurrece form.
			CAMLProb.Recurrece pb = new CAMLProb.Recurrece();
			pb.MdiParent = this;
			pb.Show();
		}

		private void mItemTaylor_Click(object sender, System.EventArgs e) {
			// Taylor expansion, the last item of the differentiation submenu.
			CAMLProb.Taylor pb = new CAMLProb.Taylor();
			pb.MdiParent = this;
			pb.Show();

		}

		private void mItemFctValue_Click(object sender, System.EventArgs e) {
			// Function value exercise, fourth in the basic math submenu.
			CAMLProb.FctValue pb = new CAMLProb.FctValue();
			pb.MdiParent = this;
			pb.Show();
		}

		private void mItemLogCalc_Click(object sender, System.EventArgs e) {
			// Logarithm calculation exercise, the last item of the basic math submenu.
			CAMLProb.CalculatingLog pb = new CAMLProb.CalculatingLog();
			pb.MdiParent = this;
			pb.Show();
		}

		private void mnuItemDIntegral_Click(object sender, System.EventArgs e) {
			// The double integral item (２重積分), the only entry under multiple integration, opens
			// the Region form.
			CAMLProb.Region pb = new CAMLProb.Region();
			pb.MdiParent = this;
			pb.Show();
		}

		private void menuItemMatrix_Click(object sender, System.EventArgs e) {
			// The matrix calculation item opens the Matrix form as a child.
			CAMLProb.Matrix pb = new CAMLProb.Matrix();
			pb.MdiParent = this;
			pb.Show();
		}

		private void mItemVector_Click(object sender, System.EventArgs e) {
			// Vector sum, difference and inner product item, the only entry in the vector submenu.
			CAMLProb.Vector pb = new CAMLProb.Vector();
			pb.MdiParent = this;
			pb.Show();
		}

		private void mItemInverseMatrix_Click(object sender, System.EventArgs e) {
			CAMLProb.InverseMatrixE pb = new CAMLProb.InverseMatrixE();
			// The title is the menu text of the inverse matrix item.
			pb.RecordAs("逆行列", false);
			pb.MdiParent = this;
			pb.Show();
		}

		private void mItemEigenValue_Click(object sender, System.EventArgs e) {
			CAMLProb.EigenValueE pb = new CAMLProb.EigenValueE();
			pb.MdiParent = this;
			pb.Show();
		}

		private void mItemDeterminant_Click(object sender, System.EventArgs e) {
			// Cofactor expansion, the first item of the determinant submenu.
			CAMLProb.Determinant pb = new CAMLProb.Determinant();
			pb.MdiParent = this;
			pb.Show();

		}

		private void mItemMatrixFactorization_Click(object sender, System.EventArgs e) {
			CAMLProb.MatrixFactorization pb = new CAMLProb.MatrixFactorization();
			pb.MdiParent = this;
			pb.Show();
		}

		private void mItemGauss_Click(object sender, System.EventArgs e) {
			CAMLProb.MatrixEqn pb = new CAMLProb.MatrixEqn();
			// The elimination item opens MatrixEqn and records it under 消去法.
			pb.RecordAs("消去法", false);
			pb.MdiParent = this;
			pb.Show();
		}

		private void mItemReduced_Click(object sender, System.EventArgs e) {
			// The "reduced matrix" menu item opens the MatrixFactorization form.
			CAMLProb.MatrixFactorization pb = new CAMLProb.MatrixFactorization();
			pb.MdiParent = this;
			pb.Show();

		}

		/// <summary>
		/// Wired to the quit item at the end of the study menu.
		/// </summary>
		private void menuItem10_Click(object sender, System.EventArgs e) {
			// Closing the MDI parent also closes every open child window inside it.
			this.Close();
		}

		private void mnuItemDefinition_Click(object sender, System.EventArgs e) {
			// Second determinant item, computing the determinant from its definition.
			CAMLProb.DeterminantByDefinition pb = new CAMLProb.DeterminantByDefinition();
			pb.MdiParent = this;
			pb.Show();
		}

		private void mItemEigenPolynomial_Click(object sender, System.EventArgs e) {

			// The characteristic polynomial item opens the EigenValue form.
			CAMLProb.EigenValueE pb = new CAMLProb.EigenValueE();
			pb.RecordAs("固有多項式", false);
			pb.MdiParent = this;
			pb.Show();
		}

		private void mItemEigenVector_Click(object sender, System.EventArgs e) {

			CAMLProb.ExponentialEqnE pb = new CAMLProb.ExponentialEqnE();
			// This handler and menuItemExp_Click create the same form class and differ only in the
			// title string passed to RecordAs.
			pb.RecordAs("固有ベクトル", false);
			pb.MdiParent = this;
			pb.Show();
		}
	}
}
