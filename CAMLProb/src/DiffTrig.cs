/*
 * Builds one differentiation exercise on a sum of two trigonometric terms for a CALC-derived form.
 * Probgens draws coefficients a and b and two distinct indices, then takes TeX fragments from the
 * GenerateProblems lists. When both coefficients are 1 it uses plain function and derivative
 * entries. Otherwise it appends scaled arguments and rewrites the second derivative entry to carry
 * the chain factor. The results go to textext, the two hint strings and anstext. The path
 * overrides give a file name in the temp folder for each image slot.
 */
namespace CAMLProb {
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;
    using SylaRex;
    using XmlToTeX;

    /// <summary>
    /// クラス DiffTrig.
    /// </summary>
    public class DiffTrig : CALC {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent()を呼び出します。
        /// </summary>
        public DiffTrig() { InitializeComponent(); }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose( bool disposing ) { 
            // Releases the designer container only on an explicit Dispose, then always hands off
            // to the base form.
            if(disposing){  if( !(components == null) ){components.Dispose();} } base.Dispose( disposing );
        }

        #region コンポーネント デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(DiffTrig));
            ((System.ComponentModel.ISupportInitialize)(this.SetTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProblemDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnswer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoreHint)).BeginInit();
            this.SuspendLayout();
            // 
            // picGraph
            // 
            this.picGraph.Image = ((System.Drawing.Image)(resources.GetObject("picGraph.Image")));
            // 
            // DiffTrig
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(564, 688);
            this.Name = "DiffTrig";
            this.Text = "標準三角関数の導関数";
            ((System.ComponentModel.ISupportInitialize)(this.SetTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProblemDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnswer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoreHint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #region 数を生成するメソッド
        /// <summary>
        /// Coefficients and list indices of the current problem; each call to Probgens overwrites
        /// them.
        /// </summary>
        private int a=0; private int b=0; 
        private int r1=0; private int r2=0;
        /// <summary>
        /// Draws from -3 to 3 and redraws on 0, so the result is one of ±1, ±2 or ±3.
        /// </summary>
        private int NoZero(){
            Random myRandom = new Random();
            int result=myRandom.Next(-3,4);
            while(result==0){result=myRandom.Next(-3,4);} return result;
        }
        #endregion
        protected override void Probgens(){
            try{
            int time=(int)this.SetTime.Value;
            // SetTime is in minutes and Interval is in milliseconds, so 3 gives 180000.
            timer1.Interval=time*60*1000;
            htext_1="和の導関数は導関数の和であることに注意すると";
            htext_2="合成関数の導関数に注意すると";
            htext_3="正解は次のようになります";
            Random myRandom = new Random();
            // a and b are each 1 to 3, because the upper bound of Random.Next is exclusive.
            a=myRandom.Next(1,4);b=myRandom.Next(1,4); 
            int SAKITANGENSEN=NoZero();
            int k=myRandom.Next(1,4);
            // Both indices are drawn from 1–4 and redrawn together until they differ.
            r1=myRandom.Next(1,5);r2=myRandom.Next(1,5);
            while(r1==r2){
                r1=myRandom.Next(1,5);r2=myRandom.Next(1,5);
            }
            // The swap makes r1 the smaller index, so r1 ends in 1–3 and r2 in 2–4.
            if(r1>r2){int mu=r1;r1=r2;r2=mu;}
            global::SylaRex.GenerateProblems GP1=new global::SylaRex.GenerateProblems();
			ArrayList fxlist1=GP1.GenFunc();
			ArrayList dfxlist1=GP1.DGenFunc();
			ArrayList Func1=GP1.GenFunc1();
			ArrayList DFunc1=GP1.DGenFunc1();
            lblQuestion.Text = "次の関数の導関数を求めよう";
            lbl.Text = "f' =";
            // When both coefficients are 1, the problem uses the argument-free entries of Func1
            // and DFunc1, so no "1x" argument is printed.
            if(a==1 && b==1){
            textext="\\Huge f(x) = "+Func1[r1]+"+"+Func1[r2];
			hinttext_1="("+Func1[r1]+")'+("+Func1[r2]+")'";
			hinttext_2=DFunc1[r1]+"+("+Func1[r2]+")";
			anstext=DFunc1[r1]+"+"+DFunc1[r2];
			}else{
            // Otherwise each term carries its argument in braces; a=2 and b=3 give {2x} and {3x}.
            textext="\\Huge f(x) = "+fxlist1[r1]+"{"+string.Format("{0:#x}",a)+"}+"+fxlist1[r2]+"{"+string.Format("{0:#x}",b)+"}";
			hinttext_1="("+fxlist1[r1]+"{"+string.Format("{0:#x}",a)+"})'+("+fxlist1[r2]+"{"+string.Format("{0:#x}",b)+"})'";
			if(r2==5){dfxlist1[r2]=string.Format("{0:+#;-#}",b)+"("+dfxlist1[r2]+string.Format("{0:#x}",b)+")tan("+dfxlist1[r2]+string.Format("{0:#x}",b)+")";}else{
			if(r2==7){dfxlist1[r2]=string.Format("{0:+#;-#}",b)+"("+dfxlist1[r2]+"("+string.Format("{0:#x}",b)+")^2)";}else{
			// With r2 in 2–4, as drawn here, this branch rewrites dfxlist1[r2] in place as the
			// chain factor, the entry and the argument in parentheses. For example, b=2 gives +2(
			// followed by the entry and (2x)). The format {0:+#;-#} has separate positive and
			// negative sections, so a positive b gets an explicit plus.
			dfxlist1[r2]=string.Format("{0:+#;-#}",b)+"("+dfxlist1[r2]+"("+string.Format("{0:#x}",b)+"))";
			}
			 }
			// {0:#} prints a without a sign, for example 3; the second term keeps its prime for
			// the reader's next step.
			hinttext_2=string.Format("{0:#}",a)+"("+dfxlist1[r1]+"{"+string.Format("{0:#x}",a)+"})+("+fxlist1[r2]+"{"+string.Format("{0:#x}",b)+"})'";
			// Unlike the problem text, the answer wraps the first argument in parentheses, for
			// example 2(entry(2x)), followed by the rewritten second term.
			anstext=string.Format("{0:#}",a)+"("+dfxlist1[r1]+"("+string.Format("{0:#x}",a)+"))"+dfxlist1[r2];}
			}
			catch(Exception ee){MessageBox.Show(ee.Message);}
		}
		#region ファイル名
		/// <summary>
		/// キャンバスの画像ファイル名
		/// </summary>
		/// <returns></returns>
		protected override string GetGifFilePath(){
			// Each slot uses a fixed name in the user's temp folder, so every call returns the
			// same path for that slot.
			string fileName = "DiffTrig.gif";
			return Path.Combine(Path.GetTempPath(), fileName);
		}
		/// <summary>
		/// ヒント欄の画像ファイル名
		/// </summary>
		/// <returns></returns>
		protected override string GetHintGifFilePath(){
			string fileName = "DiffTrigHint.gif";
			return Path.Combine(Path.GetTempPath(), fileName);
		}
		/// <summary>
		/// もっとヒント欄の画像ファイル名
		/// </summary>
		/// <returns></returns>
		protected override string GetMoreHintGifFilePath(){
			string fileName = "DiffTrigMoreHint.gif";
			return Path.Combine(Path.GetTempPath(), fileName);
		}
		/// <summary>
		/// 答え欄の画像ファイル名
		/// </summary>
		/// <returns></returns>
		protected override string GetAnsFilePath(){
			string fileName = "DiffTrigAns.gif";
			return Path.Combine(Path.GetTempPath(), fileName);
		}
		/// <summary>
		/// 解説の画像ファイル名
		/// </summary>
		/// <returns></returns>
		protected override string GetExpFilePath(){
			string fileName = "DiffTrigExp.gif";
			return Path.Combine(Path.GetTempPath(), fileName);
		}
		#endregion
    }
}
