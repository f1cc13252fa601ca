namespace TestScoreMgmt
{
    partial class FormMgmtE
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStripMenuItem learningRecordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preCalcToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calculusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linearAlgebraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arithmeticToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem equationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sequenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem functionsValueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logarithmicFunctionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem functionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem differentiationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem integrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem partialDifferentiationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multipleIntegrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem domainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compositeFctToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conversionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trigFctsValueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inverseTrigFctToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem limitOfSequenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem limitOfFunctionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transcendentalFctToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem polynomialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rationalFctsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trigFctssinCosTanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trigFctssecCscCotToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inverseTrigFctsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem productAndQuotientRuleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compositeFctsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applicationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem taylorExpansionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem basicFormulaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uSubstitutionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem partialFractionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem byPartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trigFctsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem definiteIntegralToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inproperIntegralToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applicationToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sumOfSeriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem comparisonTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem derivativeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem totalDifferentialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tangentPlaneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compositeFctToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem doubleIntegralToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vectorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem matrixToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemOfLinearEqnsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem determinantToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eigenValueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sumDiffdotproductToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem matrixOperationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inverseMatrixToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gaussianEliminationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reductionOfMatrixToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cofactorExpansionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem byDefinitionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem charracteristicEqnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eigenVectorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exponentialFctToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logarithmicFctToolStripMenuItem;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.learningRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preCalcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arithmeticToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.equationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sequenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.functionsValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logarithmicFunctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calculusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.functionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.domainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compositeFctToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.conversionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trigFctsValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inverseTrigFctToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.limitOfSequenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.limitOfFunctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transcendentalFctToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.differentiationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.polynomialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rationalFctsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trigFctssinCosTanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trigFctssecCscCotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.integrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partialDifferentiationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multipleIntegrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linearAlgebraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.inverseTrigFctsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.productAndQuotientRuleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compositeFctsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taylorExpansionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.basicFormulaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uSubstitutionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partialFractionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.byPartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trigFctsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.definiteIntegralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inproperIntegralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applicationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sumOfSeriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comparisonTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.derivativeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.totalDifferentialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tangentPlaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compositeFctToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.doubleIntegralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.matrixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemOfLinearEqnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.determinantToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eigenValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sumDiffdotproductToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.matrixOperationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inverseMatrixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gaussianEliminationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reductionOfMatrixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cofactorExpansionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.byDefinitionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.charracteristicEqnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eigenVectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exponentialFctToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logarithmicFctToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();

            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.learningRecordToolStripMenuItem });
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(564, 26);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "LearningRecord";

            this.learningRecordToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.preCalcToolStripMenuItem, this.calculusToolStripMenuItem, this.linearAlgebraToolStripMenuItem });
            this.learningRecordToolStripMenuItem.Name = "learningRecordToolStripMenuItem";
            this.learningRecordToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.learningRecordToolStripMenuItem.Text = "LearningRecord";

            this.preCalcToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arithmeticToolStripMenuItem,
            this.equationToolStripMenuItem,
            this.sequenceToolStripMenuItem,
            this.functionsValueToolStripMenuItem,
            this.logarithmicFunctionToolStripMenuItem});
            this.preCalcToolStripMenuItem.Name = "preCalcToolStripMenuItem";
            this.preCalcToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.preCalcToolStripMenuItem.Text = "PreCalculus";
            // 
            // arithmeticToolStripMenuItem
            // 
            this.arithmeticToolStripMenuItem.Name = "arithmeticToolStripMenuItem";
            this.arithmeticToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.arithmeticToolStripMenuItem.Text = "Arithmetic";
            this.arithmeticToolStripMenuItem.Click += new System.EventHandler(this.arithmeticToolStripMenuItem_Click);
            // 
            // equationToolStripMenuItem
            // 
            this.equationToolStripMenuItem.Name = "equationToolStripMenuItem";
            this.equationToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.equationToolStripMenuItem.Text = "Equation";
            this.equationToolStripMenuItem.Click += new System.EventHandler(this.equationToolStripMenuItem_Click);
            // 
            // sequenceToolStripMenuItem
            // 
            this.sequenceToolStripMenuItem.Name = "sequenceToolStripMenuItem";
            this.sequenceToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.sequenceToolStripMenuItem.Text = "Sequence";
            this.sequenceToolStripMenuItem.Click += new System.EventHandler(this.sequenceToolStripMenuItem_Click);
            // 
            // functionsValueToolStripMenuItem
            // 
            this.functionsValueToolStripMenuItem.Name = "functionsValueToolStripMenuItem";
            this.functionsValueToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.functionsValueToolStripMenuItem.Text = "Function's Value";
            this.functionsValueToolStripMenuItem.Click += new System.EventHandler(this.functionsValueToolStripMenuItem_Click);
            // 
            // logarithmicFunctionToolStripMenuItem
            // 
            this.logarithmicFunctionToolStripMenuItem.Name = "logarithmicFunctionToolStripMenuItem";
            this.logarithmicFunctionToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.logarithmicFunctionToolStripMenuItem.Text = "Log Equation";
            this.logarithmicFunctionToolStripMenuItem.Click += new System.EventHandler(this.logarithmicFunctionToolStripMenuItem_Click);

            this.calculusToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.functionToolStripMenuItem,
            this.differentiationToolStripMenuItem,
            this.integrationToolStripMenuItem,
            this.seriesToolStripMenuItem,
            this.partialDifferentiationToolStripMenuItem,
            this.multipleIntegrationToolStripMenuItem});
            this.calculusToolStripMenuItem.Name = "calculusToolStripMenuItem";
            this.calculusToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.calculusToolStripMenuItem.Text = "Calculus";

            this.functionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.domainToolStripMenuItem,
            this.compositeFctToolStripMenuItem,
            this.conversionToolStripMenuItem,
            this.trigFctsValueToolStripMenuItem,
            this.inverseTrigFctToolStripMenuItem,
            this.limitOfSequenceToolStripMenuItem,
            this.limitOfFunctionToolStripMenuItem,
            this.transcendentalFctToolStripMenuItem});
            this.functionToolStripMenuItem.Name = "functionToolStripMenuItem";
            this.functionToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.functionToolStripMenuItem.Text = "Function";
            // 
            // domainToolStripMenuItem
            // 
            this.domainToolStripMenuItem.Name = "domainToolStripMenuItem";
            this.domainToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.domainToolStripMenuItem.Text = "Domain";
            this.domainToolStripMenuItem.Click += new System.EventHandler(this.domainToolStripMenuItem_Click);
            // 
            // compositeFctToolStripMenuItem
            // 
            this.compositeFctToolStripMenuItem.Name = "compositeFctToolStripMenuItem";
            this.compositeFctToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.compositeFctToolStripMenuItem.Text = "Composite Fct";
            this.compositeFctToolStripMenuItem.Click += new System.EventHandler(this.compositeFctToolStripMenuItem_Click);
            // 
            // conversionToolStripMenuItem
            // 
            this.conversionToolStripMenuItem.Name = "conversionToolStripMenuItem";
            this.conversionToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.conversionToolStripMenuItem.Text = "Conversion";
            this.conversionToolStripMenuItem.Click += new System.EventHandler(this.conversionToolStripMenuItem_Click);
            // 
            // trigFctsValueToolStripMenuItem
            // 
            this.trigFctsValueToolStripMenuItem.Name = "trigFctsValueToolStripMenuItem";
            this.trigFctsValueToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.trigFctsValueToolStripMenuItem.Text = "Trig Fct's Value";
            this.trigFctsValueToolStripMenuItem.Click += new System.EventHandler(this.trigFctsValueToolStripMenuItem_Click);
            // 
            // inverseTrigFctToolStripMenuItem
            // 
            this.inverseTrigFctToolStripMenuItem.Name = "inverseTrigFctToolStripMenuItem";
            this.inverseTrigFctToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.inverseTrigFctToolStripMenuItem.Text = "Inverse Trig Fct";
            this.inverseTrigFctToolStripMenuItem.Click += new System.EventHandler(this.inverseTrigFctToolStripMenuItem_Click);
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
            this.transcendentalFctToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.transcendentalFctToolStripMenuItem.Text = "Transcendental Fct";
            this.transcendentalFctToolStripMenuItem.Click += new System.EventHandler(this.transcendentalFctToolStripMenuItem_Click);

            this.differentiationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.polynomialToolStripMenuItem,
            this.rationalFctsToolStripMenuItem,
            this.trigFctssinCosTanToolStripMenuItem,
            this.trigFctssecCscCotToolStripMenuItem,
            this.inverseTrigFctsToolStripMenuItem,
            this.productAndQuotientRuleToolStripMenuItem,
            this.compositeFctsToolStripMenuItem,
            this.applicationToolStripMenuItem,
            this.taylorExpansionToolStripMenuItem});
            this.differentiationToolStripMenuItem.Name = "differentiationToolStripMenuItem";
            this.differentiationToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.differentiationToolStripMenuItem.Text = "Differentiation";
            // 
            // polynomialToolStripMenuItem
            // 
            this.polynomialToolStripMenuItem.Name = "polynomialToolStripMenuItem";
            this.polynomialToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.polynomialToolStripMenuItem.Text = "Polynomial";
            this.polynomialToolStripMenuItem.Click += new System.EventHandler(this.polynomialToolStripMenuItem_Click);
            // 
            // rationalFctsToolStripMenuItem
            // 
            this.rationalFctsToolStripMenuItem.Name = "rationalFctsToolStripMenuItem";
            this.rationalFctsToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.rationalFctsToolStripMenuItem.Text = "Rational Fct";
            this.rationalFctsToolStripMenuItem.Click += new System.EventHandler(this.rationalFctsToolStripMenuItem_Click);
            // 
            // trigFctssinCosTanToolStripMenuItem
            // 
            this.trigFctssinCosTanToolStripMenuItem.Name = "trigFctssinCosTanToolStripMenuItem";
            this.trigFctssinCosTanToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.trigFctssinCosTanToolStripMenuItem.Text = "Trig Fcts(sin, cos, tan), Exp Fct ";
            this.trigFctssinCosTanToolStripMenuItem.Click += new System.EventHandler(this.trigFctssinCosTanToolStripMenuItem_Click);
            // 
            // trigFctssecCscCotToolStripMenuItem
            // 
            this.trigFctssecCscCotToolStripMenuItem.Name = "trigFctssecCscCotToolStripMenuItem";
            this.trigFctssecCscCotToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.trigFctssecCscCotToolStripMenuItem.Text = "Trig Fcts(sec, csc, cot)";
            this.trigFctssecCscCotToolStripMenuItem.Click += new System.EventHandler(this.trigFctssecCscCotToolStripMenuItem_Click);

            this.integrationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.basicFormulaToolStripMenuItem,
            this.uSubstitutionToolStripMenuItem,
            this.partialFractionToolStripMenuItem,
            this.byPartToolStripMenuItem,
            this.trigFctsToolStripMenuItem,
            this.definiteIntegralToolStripMenuItem,
            this.inproperIntegralToolStripMenuItem,
            this.applicationToolStripMenuItem1});
            this.integrationToolStripMenuItem.Name = "integrationToolStripMenuItem";
            this.integrationToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.integrationToolStripMenuItem.Text = "Integration";
            // 
            // seriesToolStripMenuItem
            // 
            this.seriesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sumOfSeriesToolStripMenuItem,
            this.comparisonTestToolStripMenuItem});
            this.seriesToolStripMenuItem.Name = "seriesToolStripMenuItem";
            this.seriesToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.seriesToolStripMenuItem.Text = "Series";

            this.partialDifferentiationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.derivativeToolStripMenuItem,
            this.totalDifferentialToolStripMenuItem,
            this.tangentPlaneToolStripMenuItem,
            this.compositeFctToolStripMenuItem1});
            this.partialDifferentiationToolStripMenuItem.Name = "partialDifferentiationToolStripMenuItem";
            this.partialDifferentiationToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.partialDifferentiationToolStripMenuItem.Text = "Partial Differentiation";

            this.multipleIntegrationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.doubleIntegralToolStripMenuItem });
            this.multipleIntegrationToolStripMenuItem.Name = "multipleIntegrationToolStripMenuItem";
            this.multipleIntegrationToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.multipleIntegrationToolStripMenuItem.Text = "Multiple Integration";

            this.linearAlgebraToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vectorToolStripMenuItem,
            this.matrixToolStripMenuItem,
            this.systemOfLinearEqnsToolStripMenuItem,
            this.determinantToolStripMenuItem,
            this.eigenValueToolStripMenuItem});
            this.linearAlgebraToolStripMenuItem.Name = "linearAlgebraToolStripMenuItem";
            this.linearAlgebraToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.linearAlgebraToolStripMenuItem.Text = "Linear Algebra";

            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(0, 27);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(540, 667);
            this.dataGridView1.TabIndex = 1;
            // 
            // inverseTrigFctsToolStripMenuItem
            // 
            this.inverseTrigFctsToolStripMenuItem.Name = "inverseTrigFctsToolStripMenuItem";
            this.inverseTrigFctsToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.inverseTrigFctsToolStripMenuItem.Text = "InverseTrig Fct";
            this.inverseTrigFctsToolStripMenuItem.Click += new System.EventHandler(this.inverseTrigFctsToolStripMenuItem_Click);
            // 
            // productAndQuotientRuleToolStripMenuItem
            // 
            this.productAndQuotientRuleToolStripMenuItem.Name = "productAndQuotientRuleToolStripMenuItem";
            this.productAndQuotientRuleToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.productAndQuotientRuleToolStripMenuItem.Text = "Product Rule";
            this.productAndQuotientRuleToolStripMenuItem.Click += new System.EventHandler(this.productAndQuotientRuleToolStripMenuItem_Click);
            // 
            // compositeFctsToolStripMenuItem
            // 
            this.compositeFctsToolStripMenuItem.Name = "compositeFctsToolStripMenuItem";
            this.compositeFctsToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.compositeFctsToolStripMenuItem.Text = "Composite Fct";
            this.compositeFctsToolStripMenuItem.Click += new System.EventHandler(this.compositeFctsToolStripMenuItem_Click);
            // 
            // applicationToolStripMenuItem
            // 
            this.applicationToolStripMenuItem.Name = "applicationToolStripMenuItem";
            this.applicationToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.applicationToolStripMenuItem.Text = "Tangent Line";
            this.applicationToolStripMenuItem.Click += new System.EventHandler(this.applicationToolStripMenuItem_Click);
            // 
            // taylorExpansionToolStripMenuItem
            // 
            this.taylorExpansionToolStripMenuItem.Name = "taylorExpansionToolStripMenuItem";
            this.taylorExpansionToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.taylorExpansionToolStripMenuItem.Text = "Taylor Expansion";
            this.taylorExpansionToolStripMenuItem.Click += new System.EventHandler(this.taylorExpansionToolStripMenuItem_Click);
            // 
            // basicFormulaToolStripMenuItem
            // 
            this.basicFormulaToolStripMenuItem.Name = "basicFormulaToolStripMenuItem";
            this.basicFormulaToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.basicFormulaToolStripMenuItem.Text = "Basic Formula";
            this.basicFormulaToolStripMenuItem.Click += new System.EventHandler(this.basicFormulaToolStripMenuItem_Click);
            // 
            // uSubstitutionToolStripMenuItem
            // 
            this.uSubstitutionToolStripMenuItem.Name = "uSubstitutionToolStripMenuItem";
            this.uSubstitutionToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.uSubstitutionToolStripMenuItem.Text = "u-Substitution";
            this.uSubstitutionToolStripMenuItem.Click += new System.EventHandler(this.uSubstitutionToolStripMenuItem_Click);
            // 
            // partialFractionToolStripMenuItem
            // 
            this.partialFractionToolStripMenuItem.Name = "partialFractionToolStripMenuItem";
            this.partialFractionToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.partialFractionToolStripMenuItem.Text = "Partial Fraction";
            this.partialFractionToolStripMenuItem.Click += new System.EventHandler(this.partialFractionToolStripMenuItem_Click);
            // 
            // byPartToolStripMenuItem
            // 
            this.byPartToolStripMenuItem.Name = "byPartToolStripMenuItem";
            this.byPartToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.byPartToolStripMenuItem.Text = "By Parts";
            this.byPartToolStripMenuItem.Click += new System.EventHandler(this.byPartToolStripMenuItem_Click);
            // 
            // trigFctsToolStripMenuItem
            // 
            this.trigFctsToolStripMenuItem.Name = "trigFctsToolStripMenuItem";
            this.trigFctsToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.trigFctsToolStripMenuItem.Text = "Trig Fcts";
            this.trigFctsToolStripMenuItem.Click += new System.EventHandler(this.trigFctsToolStripMenuItem_Click);
            // 
            // definiteIntegralToolStripMenuItem
            // 
            this.definiteIntegralToolStripMenuItem.Name = "definiteIntegralToolStripMenuItem";
            this.definiteIntegralToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.definiteIntegralToolStripMenuItem.Text = "Definite Integral";
            this.definiteIntegralToolStripMenuItem.Click += new System.EventHandler(this.definiteIntegralToolStripMenuItem_Click);
            // 
            // inproperIntegralToolStripMenuItem
            // 
            this.inproperIntegralToolStripMenuItem.Name = "inproperIntegralToolStripMenuItem";
            this.inproperIntegralToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.inproperIntegralToolStripMenuItem.Text = "Inproper Integral";
            this.inproperIntegralToolStripMenuItem.Click += new System.EventHandler(this.inproperIntegralToolStripMenuItem_Click);
            // 
            // applicationToolStripMenuItem1
            // 
            this.applicationToolStripMenuItem1.Name = "applicationToolStripMenuItem1";
            this.applicationToolStripMenuItem1.Size = new System.Drawing.Size(176, 22);
            this.applicationToolStripMenuItem1.Text = "Application ";
            this.applicationToolStripMenuItem1.Click += new System.EventHandler(this.applicationToolStripMenuItem1_Click);
            // 
            // sumOfSeriesToolStripMenuItem
            // 
            this.sumOfSeriesToolStripMenuItem.Name = "sumOfSeriesToolStripMenuItem";
            this.sumOfSeriesToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.sumOfSeriesToolStripMenuItem.Text = "Series Sum";
            this.sumOfSeriesToolStripMenuItem.Click += new System.EventHandler(this.sumOfSeriesToolStripMenuItem_Click);
            // 
            // comparisonTestToolStripMenuItem
            // 
            this.comparisonTestToolStripMenuItem.Name = "comparisonTestToolStripMenuItem";
            this.comparisonTestToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.comparisonTestToolStripMenuItem.Text = "Comparison Test";
            this.comparisonTestToolStripMenuItem.Click += new System.EventHandler(this.comparisonTestToolStripMenuItem_Click);
            // 
            // derivativeToolStripMenuItem
            // 
            this.derivativeToolStripMenuItem.Name = "derivativeToolStripMenuItem";
            this.derivativeToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.derivativeToolStripMenuItem.Text = "Derivative";
            this.derivativeToolStripMenuItem.Click += new System.EventHandler(this.derivativeToolStripMenuItem_Click);
            // 
            // totalDifferentialToolStripMenuItem
            // 
            this.totalDifferentialToolStripMenuItem.Name = "totalDifferentialToolStripMenuItem";
            this.totalDifferentialToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.totalDifferentialToolStripMenuItem.Text = "Total Differential";
            this.totalDifferentialToolStripMenuItem.Click += new System.EventHandler(this.totalDifferentialToolStripMenuItem_Click);
            // 
            // tangentPlaneToolStripMenuItem
            // 
            this.tangentPlaneToolStripMenuItem.Name = "tangentPlaneToolStripMenuItem";
            this.tangentPlaneToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.tangentPlaneToolStripMenuItem.Text = "Tangent Plane";
            this.tangentPlaneToolStripMenuItem.Click += new System.EventHandler(this.tangentPlaneToolStripMenuItem_Click);
            // 
            // compositeFctToolStripMenuItem1
            // 
            this.compositeFctToolStripMenuItem1.Name = "compositeFctToolStripMenuItem1";
            this.compositeFctToolStripMenuItem1.Size = new System.Drawing.Size(173, 22);
            this.compositeFctToolStripMenuItem1.Text = "Composite Fct";
            this.compositeFctToolStripMenuItem1.Click += new System.EventHandler(this.compositeFctToolStripMenuItem1_Click);
            // 
            // doubleIntegralToolStripMenuItem
            // 
            this.doubleIntegralToolStripMenuItem.Name = "doubleIntegralToolStripMenuItem";
            this.doubleIntegralToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.doubleIntegralToolStripMenuItem.Text = "Double Integral";
            this.doubleIntegralToolStripMenuItem.Click += new System.EventHandler(this.doubleIntegralToolStripMenuItem_Click);
            // 
            // vectorToolStripMenuItem
            // 
            this.vectorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.sumDiffdotproductToolStripMenuItem });
            this.vectorToolStripMenuItem.Name = "vectorToolStripMenuItem";
            this.vectorToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.vectorToolStripMenuItem.Text = "vector";

            this.matrixToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.matrixOperationToolStripMenuItem,
            this.inverseMatrixToolStripMenuItem});
            this.matrixToolStripMenuItem.Name = "matrixToolStripMenuItem";
            this.matrixToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.matrixToolStripMenuItem.Text = "Matrix";

            this.systemOfLinearEqnsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gaussianEliminationToolStripMenuItem,
            this.reductionOfMatrixToolStripMenuItem});
            this.systemOfLinearEqnsToolStripMenuItem.Name = "systemOfLinearEqnsToolStripMenuItem";
            this.systemOfLinearEqnsToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.systemOfLinearEqnsToolStripMenuItem.Text = "System of Linear Eqns";

            this.determinantToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cofactorExpansionToolStripMenuItem,
            this.byDefinitionToolStripMenuItem});
            this.determinantToolStripMenuItem.Name = "determinantToolStripMenuItem";
            this.determinantToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.determinantToolStripMenuItem.Text = "Determinant";

            this.eigenValueToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.charracteristicEqnToolStripMenuItem,
            this.eigenVectorToolStripMenuItem});
            this.eigenValueToolStripMenuItem.Name = "eigenValueToolStripMenuItem";
            this.eigenValueToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.eigenValueToolStripMenuItem.Text = "Eigen Value";
            // 
            // sumDiffdotproductToolStripMenuItem
            // 
            this.sumDiffdotproductToolStripMenuItem.Name = "sumDiffdotproductToolStripMenuItem";
            this.sumDiffdotproductToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.sumDiffdotproductToolStripMenuItem.Text = "Sum, Diff, Dot Product";
            this.sumDiffdotproductToolStripMenuItem.Click += new System.EventHandler(this.sumDiffdotproductToolStripMenuItem_Click);
            // 
            // matrixOperationToolStripMenuItem
            // 
            this.matrixOperationToolStripMenuItem.Name = "matrixOperationToolStripMenuItem";
            this.matrixOperationToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.matrixOperationToolStripMenuItem.Text = "Matrix Operation";
            this.matrixOperationToolStripMenuItem.Click += new System.EventHandler(this.matrixOperationToolStripMenuItem_Click);
            // 
            // inverseMatrixToolStripMenuItem
            // 
            this.inverseMatrixToolStripMenuItem.Name = "inverseMatrixToolStripMenuItem";
            this.inverseMatrixToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.inverseMatrixToolStripMenuItem.Text = "Inverse Matrix";
            this.inverseMatrixToolStripMenuItem.Click += new System.EventHandler(this.inverseMatrixToolStripMenuItem_Click);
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
            // charracteristicEqnToolStripMenuItem
            // 
            this.charracteristicEqnToolStripMenuItem.Name = "charracteristicEqnToolStripMenuItem";
            this.charracteristicEqnToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.charracteristicEqnToolStripMenuItem.Text = "Charracteristic Eqn";
            this.charracteristicEqnToolStripMenuItem.Click += new System.EventHandler(this.charracteristicEqnToolStripMenuItem_Click);
            // 
            // eigenVectorToolStripMenuItem
            // 
            this.eigenVectorToolStripMenuItem.Name = "eigenVectorToolStripMenuItem";
            this.eigenVectorToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.eigenVectorToolStripMenuItem.Text = "Eigen Vector";
            this.eigenVectorToolStripMenuItem.Click += new System.EventHandler(this.eigenVectorToolStripMenuItem_Click);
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
            // FormMgmtE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 698);

            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMgmtE";
            this.Text = "Portfolio";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
       

        #endregion
    }
}
