/*
 * Builds one differentiation exercise for a CALC-derived form; the window title marks it as
 * derivatives of inverse trigonometric functions. Probgens draws random coefficients and two list
 * indices, takes TeX fragments by index from the lists that GenerateProblems returns, and fills
 * textext, hinttext_1, hinttext_2 and anstext with the problem, two hint steps and the answer.
 * Fields a, b, r1 and r2 hold the values drawn for the current problem. The path overrides give a
 * file name in the temp folder for each image slot of this form.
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
    /// クラス DiffInvTrig.
    /// </summary>
    public class DiffInvTrig : CALC {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent()を呼び出します。
        /// </summary>
        public DiffInvTrig() { InitializeComponent(); }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose( bool disposing ) { 
            // Releases the designer container only on an explicit Dispose, not from the finalizer,
            // and then always lets the base form release its own resources.
            if(disposing){  if( !(components == null) ){components.Dispose();} } base.Dispose( disposing );
        }

        #region コンポーネント デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(DiffInvTrig));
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
            // DiffInvTrig
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(564, 688);
            this.Name = "DInvTrig";
            this.Text = "逆三角関数の導関数";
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
        /// Draws from -3 to 3 (the upper bound of Random.Next is exclusive) and redraws on 0, so
        /// the result is one of ±1, ±2 or ±3.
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
            // SetTime is in minutes and Interval is in milliseconds, so a setting of 5 gives
            // 300000.
            timer1.Interval=time*60*1000;
            htext_1="和の導関数は導関数の和であることに注意すると";
            htext_2="合成関数の導関数に注意すると";
            htext_3="正解は次のようになります";
            Random myRandom = new Random();
            // a is 1 to 4 and b is 1 to 3, so neither is ever zero and the '#' formats below
            // always print a digit.
            a=myRandom.Next(1,5);b=myRandom.Next(1,4); 
            int SAKITANGENSEN=NoZero();
            int k=myRandom.Next(1,4);
            // r1 comes from 2–4 and r2 from 8–10, so the first term always uses an entry from the
            // lower range and the second term one from the upper range.
            r1=myRandom.Next(2,5);r2=myRandom.Next(8,11);
            while(r1==r2){
                r1=myRandom.Next(2,5);r2=myRandom.Next(8,11);
            }
            if(r1>r2){int mu=r1;r1=r2;r2=mu;}
            global::SylaRex.GenerateProblems GP1=new global::SylaRex.GenerateProblems();
			ArrayList fxlist1=GP1.GenFunc();
			ArrayList dfxlist1=GP1.DGenFunc();
			ArrayList Func1=GP1.GenFunc1();
			ArrayList DFunc1=GP1.DGenFunc1();
            lblQuestion.Text = "次の関数の導関数を求めよう";
            lbl.Text = "f' =";
            // Each term is a list entry followed by its argument in braces; with a=2 the first
            // argument becomes {2x}, because '#' prints the digit and 'x' is literal.
            textext="\\Huge f(x) = "+fxlist1[r1]+"{"+string.Format("{0:#x}",a)+"}+"+fxlist1[r2]+"{"+string.Format("{0:#x}",b)+"}";
			hinttext_1="("+fxlist1[r1]+"{"+string.Format("{0:#x}",a)+"})'+("+fxlist1[r2]+"{"+string.Format("{0:#x}",b)+"})'";
			// Completes the second term's derivative in place in dfxlist1: the chain factor b with
			// a plus sign, then the entry, then b squared times x^2, then closing text for that
			// entry. For example, b=3 and r2=9 give +3, then the entry, then 9x^2}. This must run
			// before anstext reads the entry, and it leaves dfxlist1[r1] untouched because the two
			// indices never coincide.
			if(r2==8){dfxlist1[r2]=string.Format("{0:+#}",b)+dfxlist1[r2]+string.Format("{0:#x^2}",b*b)+"}}";
			}else{
			if(r2==9){dfxlist1[r2]=string.Format("{0:+#}",b)+dfxlist1[r2]+string.Format("{0:#x^2}",b*b)+"}";
			}else{
			if(r2==10){dfxlist1[r2]=string.Format("{0:+#}",b)+"("+dfxlist1[r2]+string.Format("{0:#x^2}",b*b)+"}})";
			} 
			 }
			}
			// The second hint differentiates only the first term, with chain factor a in front,
			// and keeps the prime on the second term.
			hinttext_2=a+"("+dfxlist1[r1]+"{"+string.Format("{0:#x}",a)+"})+("+fxlist1[r2]+"{"+string.Format("{0:#x}",b)+"})'";
			// The second derivative term brings its own leading + from the rewrite above.
			anstext=a+"("+dfxlist1[r1]+"{"+string.Format("{0:#x}",a)+"})"+dfxlist1[r2];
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
			string fileName = "DiffInvTrig.gif";
			return Path.Combine(Path.GetTempPath(), fileName);
		}
		/// <summary>
		/// ヒント欄の画像ファイル名
		/// </summary>
		/// <returns></returns>
		protected override string GetHintGifFilePath(){
			string fileName = "DiffInvTrigHint.gif";
			return Path.Combine(Path.GetTempPath(), fileName);
		}
		/// <summary>
		/// もっとヒント欄の画像ファイル名
		/// </summary>
		/// <returns></returns>
		protected override string GetMoreHintGifFilePath(){
			string fileName = "DiffInvTrigMoreHint.gif";
			return Path.Combine(Path.GetTempPath(), fileName);
		}
		/// <summary>
		/// 答え欄の画像ファイル名
		/// </summary>
		/// <returns></returns>
		protected override string GetAnsFilePath(){
			string fileName = "DiffInvTrigAns.gif";
			return Path.Combine(Path.GetTempPath(), fileName);
		}
		/// <summary>
		/// 解説の画像ファイル名
		/// </summary>
		/// <returns></returns>
		protected override string GetExpFilePath(){
			string fileName = "DiffInvTrigExp.gif";
			return Path.Combine(Path.GetTempPath(), fileName);
		}
		#endregion
    }
}
