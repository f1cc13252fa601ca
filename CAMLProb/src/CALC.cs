using System;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SylaRex;

namespace CAMLProb
{
	/// <summary>
	/// Base of the Japanese exercise windows. A subclass fills the text fields in Probgens and names
	/// the image files; this class renders them with mimetex, shows hints and the answer on request,
	/// grades the typed answer, times each problem and records the session when the window closes.
	/// Forms with lblQuestion1-3 filled (dhinttext_1 set) ask three questions about one problem.
	/// </summary>
	public class CALC : Form
	{
		protected NumericUpDown SetTime, QuestionNumber;
		protected PictureBox ProblemDisplay, picGraph, picHint, picMoreHint, picAnswer, picDrawGraph;
		protected Label lblQuestion, lbl, lblQuestion1, lblQuestion2, lblQuestion3, lblHint, lblMoreHint, lblAnswer, lblRightAnswer;
		protected Button btnDraw;
		protected TextBox InputSolution, InputSolution3;
		protected Timer timer1;

		protected string textext, anstext, htext_1, htext_2, htext_3, hinttext_1, hinttext_2, hinttext_3;
		protected string dhinttext_1, dhinttext_2, dhinttext_3, anstext1, anstext2, anstext3;

		internal Label lblTime, lblNumber;
		internal Button btnStart, btnCheck, btnHint, btnMoreHint, btnAnswer;
		// Right, wrong, time is up, all problems done, question N
		internal string[] words = { "正解です", "不正解です", "時間切れです．解答を見てください", "全問終了しました", "問{0}: " };
		// History row: table and columns of Score.mdb, Japanese and English
		const string JapaneseSql = "INSERT INTO t_学習履歴 (日付, 学習項目, 設定問題数, 解答問題数, 正解数) VALUES (?, ?, ?, ?, ?)";
		internal const string EnglishSql = "INSERT INTO t_StudyRecord (StudyDate, Subjects, Questions, TriedNoQuestions, CorrectAnsNo) VALUES (?, ?, ?, ?, ?)";
		internal string historySql = JapaneseSql;
		string topic;       // the topic of the history row; the title where none is given

		string[] answers;   // the answer of each question of the current problem
		int step;           // the question being answered; answers.Length once the problem is over
		bool allRight;
		internal int tried, correct;
		internal Button btnHandwrite, btnScratch;

		public CALC()
		{
			SetTime = new NumericUpDown { Location = new Point(82, 5), Size = new Size(45, 20), Minimum = 1, Maximum = 60, Value = 3 };
			QuestionNumber = new NumericUpDown { Location = new Point(192, 5), Size = new Size(45, 20), Minimum = 1, Maximum = 100, Value = 5 };
			lblTime = Lab(0, 8, 80, 18);
			lblNumber = Lab(135, 8, 55, 18);
			btnStart = Btn(250, 3, 90, Start);
			lblQuestion = Lab(0, 34, 562, 20);
			ProblemDisplay = Pic(0, 56, 562, 110);
			picGraph = Pic(0, 168, 562, 83);
			lblQuestion1 = Lab(0, 256, 562, 18);
			lblQuestion2 = Lab(0, 276, 562, 18);
			lblQuestion3 = Lab(0, 296, 562, 18);
			lbl = Lab(0, 330, 156, 24);
			InputSolution = new TextBox { Location = new Point(0, 358), Size = new Size(562, 24) };
			InputSolution3 = new TextBox { Location = new Point(0, 358), Size = new Size(562, 24), Visible = false };
			btnCheck = Btn(0, 390, 95, Check);
			btnHint = Btn(100, 390, 90, ShowHint);
			btnMoreHint = Btn(195, 390, 110, ShowMoreHint);
			btnAnswer = Btn(310, 390, 90, ShowAnswer);
			btnDraw = Btn(405, 390, 90, ShowExplanation);
			btnHandwrite = Btn(500, 390, 62, Handwrite);
			btnScratch = Btn(345, 3, 90, delegate { new Scratch().Show(this); });
			lblRightAnswer = Lab(0, 420, 562, 22);
			lblRightAnswer.Font = new Font(Font, FontStyle.Bold);
			lblHint = Lab(0, 446, 562, 18);
			picHint = Pic(0, 466, 562, 60);
			lblMoreHint = Lab(0, 530, 562, 18);
			picMoreHint = Pic(0, 550, 562, 60);
			lblAnswer = Lab(0, 614, 562, 18);
			picAnswer = Pic(0, 634, 562, 54);
			picDrawGraph = Pic(570, 34, 355, 650);
			timer1 = new Timer();
			timer1.Tick += TimeUp;
			Controls.AddRange(new Control[] { SetTime, QuestionNumber, InputSolution, InputSolution3 });
			SetCaptions("制限時間(分)", "問題数", "出題", "答え合わせ", "ヒント", "詳しいヒント", "解答", "解説");
			btnHandwrite.Text = "手書き";
			btnScratch.Text = "計算用紙";
			ClientSize = new Size(564, 688);
			Font = new Font("IPAGothic", 9F);
		}

		internal void SetCaptions(params string[] c)
		{
			lblTime.Text = c[0]; lblNumber.Text = c[1]; btnStart.Text = c[2]; btnCheck.Text = c[3];
			btnHint.Text = c[4]; btnMoreHint.Text = c[5]; btnAnswer.Text = c[6]; btnDraw.Text = c[7];
		}

		Label Lab(int x, int y, int w, int h)
		{
			Label l = new Label { Location = new Point(x, y), Size = new Size(w, h), AutoSize = true };
			Controls.Add(l);
			return l;
		}

		internal Button Btn(int x, int y, int w, Action click)
		{
			Button b = new Button { Location = new Point(x, y), Size = new Size(w, 24) };
			b.Click += delegate { click(); };
			Controls.Add(b);
			return b;
		}

		PictureBox Pic(int x, int y, int w, int h)
		{
			PictureBox p = new PictureBox { Location = new Point(x, y), Size = new Size(w, h), SizeMode = PictureBoxSizeMode.CenterImage };
			Controls.Add(p);
			return p;
		}

		/// <summary>Fills the text fields of a new problem. Forms that generate nothing keep this.</summary>
		protected virtual void Probgens() { }

		protected virtual string GetGifFilePath() { return TempGif(""); }
		protected virtual string GetHintGifFilePath() { return TempGif("Hint"); }
		protected virtual string GetMoreHintGifFilePath() { return TempGif("MoreHint"); }
		protected virtual string GetAnsFilePath() { return TempGif("Ans"); }
		protected virtual string GetExpFilePath() { return TempGif("Exp"); }
		protected virtual string GetQuestion1HintPath() { return TempGif("Q1Hint"); }
		protected virtual string GetQuestion2HintPath() { return TempGif("Q2Hint"); }
		protected virtual string GetQuestion3HintPath() { return TempGif("Q3Hint"); }

		string TempGif(string part)
		{
			return Path.Combine(Path.GetTempPath(), GetType().Name + part + ".gif");
		}

		/// <summary>Starts the next problem of the session and renders all its images.</summary>
		void Start()
		{
			if (answers != null && step < answers.Length) Finish(false);
			if (tried >= QuestionNumber.Value) { lblRightAnswer.Text = words[3]; return; }
			textext = anstext = htext_1 = htext_2 = htext_3 = hinttext_1 = hinttext_2 = hinttext_3 = null;
			dhinttext_1 = dhinttext_2 = dhinttext_3 = anstext1 = anstext2 = anstext3 = null;
			timer1.Interval = (int)SetTime.Value * 60000;
			Probgens();
			bool three = dhinttext_1 != null;
			answers = three ? new[] { anstext1, anstext2, anstext3 } : new[] { anstext };
			step = 0;
			allRight = true;
			Render(textext, GetGifFilePath());
			if (three)
			{
				Render(dhinttext_1, GetQuestion1HintPath());
				Render(dhinttext_2, GetQuestion2HintPath());
				Render(dhinttext_3, GetQuestion3HintPath());
				Render("(1)\\ " + anstext1 + " \\quad (2)\\ " + anstext2 + " \\quad (3)\\ " + anstext3, GetAnsFilePath());
				Render(Lines(dhinttext_1, dhinttext_2, dhinttext_3, anstext3), GetExpFilePath());
			}
			else
			{
				Render(hinttext_1, GetHintGifFilePath());
				Render(hinttext_2, GetMoreHintGifFilePath());
				Render(anstext, GetAnsFilePath());
				Render(Lines(hinttext_1, hinttext_2, anstext), GetExpFilePath());
			}
			Show(ProblemDisplay, GetGifFilePath());
			foreach (PictureBox p in new[] { picHint, picMoreHint, picAnswer, picDrawGraph }) Show(p, null);
			lblHint.Text = lblMoreHint.Text = lblAnswer.Text = lblRightAnswer.Text = InputSolution.Text = "";
			timer1.Start();
		}

		/// <summary>Grades the typed answer of the current question; each question is graded once.</summary>
		void Check()
		{
			if (answers == null || step >= answers.Length) return;
			bool ok;
			try { ok = new EvaluateExpression().MatchFct(InputSolution.Text, answers[step]) == 1; }
			catch (Exception) { ok = false; }
			lblRightAnswer.Text = (answers.Length > 1 ? string.Format(words[4], step + 1) : "") + words[ok ? 0 : 1];
			allRight &= ok;
			if (++step == answers.Length) Finish(allRight);
		}

		void Finish(bool right)
		{
			timer1.Stop();
			step = answers.Length;
			tried++;
			if (right) correct++;
		}

		void TimeUp(object sender, EventArgs e)
		{
			if (answers == null || step >= answers.Length) { timer1.Stop(); return; }
			Finish(false);
			lblRightAnswer.Text = words[2];
			ShowAnswer();
		}

		void ShowHint()
		{
			if (answers == null) return;
			if (answers.Length > 1)
			{
				int q = Math.Min(step, 2);
				lblHint.Text = new[] { hinttext_1, hinttext_2, hinttext_3 }[q];
				Show(picHint, new[] { GetQuestion1HintPath(), GetQuestion2HintPath(), GetQuestion3HintPath() }[q]);
			}
			else { lblHint.Text = htext_1; Show(picHint, GetHintGifFilePath()); }
		}

		void ShowMoreHint()
		{
			if (answers == null || answers.Length > 1) return;
			lblMoreHint.Text = htext_2;
			Show(picMoreHint, GetMoreHintGifFilePath());
		}

		void ShowAnswer()
		{
			if (answers == null) return;
			lblAnswer.Text = htext_3;
			Show(picAnswer, GetAnsFilePath());
		}

		void ShowExplanation()
		{
			if (answers != null) Show(picDrawGraph, GetExpFilePath());
		}

		static string Lines(params string[] parts)
		{
			return "\\begin{array}{l}" + string.Join("\\\\", Array.FindAll(parts, s => !string.IsNullOrEmpty(s))) + "\\end{array}";
		}

		/// <summary>
		/// Renders TeX into a GIF file with mimetex. A matrix written "(a&amp;b@c&amp;d)" becomes a
		/// pmatrix; '@' separates rows. Japanese text, which mimetex has no glyphs for, is taken out
		/// and drawn under mimetex's picture of the rest.
		/// </summary>
		static void Render(string tex, string path)
		{
			if (path == null) return;
			File.Delete(path);
			if (string.IsNullOrEmpty(tex)) return;
			string ja = "";
			tex = Regex.Replace(tex, @"[\u3000-\u9fff]+", m => { ja += m.Value; return ""; });
			tex = Regex.Replace(tex, @"\(([^()]*[&@][^()]*)\)", @"\begin{pmatrix}$1\end{pmatrix}").Replace("@", "\\\\");
			string texFile = Path.ChangeExtension(path, ".tex");
			File.WriteAllText(texFile, tex);
			ProcessStartInfo si = new ProcessStartInfo("mimetex", "-e \"" + path + "\" -f \"" + texFile + "\"");
			si.UseShellExecute = false;
			si.RedirectStandardOutput = true;
			if (tex != "") using (Process p = Process.Start(si)) { p.StandardOutput.ReadToEnd(); p.WaitForExit(); }
			if (ja == "") return;
			using (Font font = new Font("IPAGothic", 14F, GraphicsUnit.Pixel))
			using (Image rest = LoadImage(path) ?? new Bitmap(1, 1))
			using (Bitmap b = new Bitmap(Math.Max(rest.Width, TextRenderer.MeasureText(ja, font).Width), rest.Height + font.Height))
			using (Graphics g = Graphics.FromImage(b))
			{
				g.Clear(SystemColors.Control);
				g.DrawImage(rest, 0, 0);
				g.DrawString(ja, font, Brushes.Black, 0, rest.Height);
				b.Save(path, System.Drawing.Imaging.ImageFormat.Gif);
			}
		}

		/// <summary>
		/// Shows the image whole: the box begins under a label that lies on the image as drawn; an
		/// image larger than the box is scaled down to fit; the window grows to hold a box that
		/// reaches beyond it.
		/// </summary>
		void Show(PictureBox box, string path)
		{
			box.Image = LoadImage(path);
			if (box.Image == null) return;
			foreach (Control c in Controls)
				if (c is Label && c.Text != "" && c.Bounds.IntersectsWith(Fit(box))) box.Bounds = Rectangle.FromLTRB(box.Left, c.Bottom, box.Right, box.Bottom);
			Fit(box);
			ClientSize = new Size(Math.Max(ClientSize.Width, box.Right), Math.Max(ClientSize.Height, box.Bottom));
		}

		/// <summary>Reads the image of a file that exists, without holding the file open; else null.</summary>
		static Image LoadImage(string path)
		{
			return path != null && File.Exists(path) ? Image.FromStream(new MemoryStream(File.ReadAllBytes(path))) : null;
		}

		/// <summary>Scales an image larger than the box down to fit (Zoom), else centres it; returns where it is drawn.</summary>
		static Rectangle Fit(PictureBox box)
		{
			box.SizeMode = box.Image.Width > box.Width || box.Image.Height > box.Height ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage;
			float k = Math.Min(1, Math.Min((float)box.Width / box.Image.Width, (float)box.Height / box.Image.Height));
			Size s = new Size((int)(box.Image.Width * k), (int)(box.Image.Height * k));
			return new Rectangle(box.Left + (box.Width - s.Width) / 2, box.Top + (box.Height - s.Height) / 2, s.Width, s.Height);
		}

		/// <summary>
		/// Records the session under the topic that the opening main window's history viewer reads,
		/// in t_StudyRecord where english, else in t_学習履歴.
		/// </summary>
		public void RecordAs(string topic, bool english)
		{
			this.topic = topic;
			historySql = english ? EnglishSql : JapaneseSql;
		}

		/// <summary>Writes the session row (date, topic, set number, answered, right) to Score.mdb.</summary>
		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			timer1.Stop();
			using (OleDbConnection cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Score.mdb;"))
			{
				cn.Open();
				using (OleDbCommand cmd = new OleDbCommand(historySql, cn))
				{
					foreach (object v in new object[] { DateTime.Now, topic ?? Text, (int)QuestionNumber.Value, tried, correct })
						cmd.Parameters.AddWithValue("?", v);
					cmd.ExecuteNonQuery();
				}
			}
			base.OnFormClosed(e);
		}

		/// <summary>Opens the handwriting window; on OK the formula written there becomes the answer, as TeX.</summary>
		void Handwrite()
		{
			using (HandWrittenRecog f = new HandWrittenRecog())
				if (f.ShowDialog(this) == DialogResult.OK) InputSolution.Text = f.InputText;
		}

		/// <summary>
		/// Takes the coefficient matrix out of an augmented matrix text "a&b&p@c&d&q": every row
		/// without its last entry ("a&b@c&d").
		/// </summary>
		protected string selectCmat(string mat)
		{
			string[] rows = mat.Split('@');
			for (int i = 0; i < rows.Length; i++)
				rows[i] = rows[i].Substring(0, Math.Max(0, rows[i].LastIndexOf('&')));
			return string.Join("@", rows);
		}
	}
}
