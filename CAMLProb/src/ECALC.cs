using System.Drawing;
using System.Windows.Forms;

namespace CAMLProb
{
	/// <summary>
	/// Base of the English exercise windows: CALC with English captions, the wider layout and
	/// btnDelete, which clears the answer box. Sessions go to t_StudyRecord.
	/// </summary>
	public class ECALC : CALC
	{
		protected Button btnDelete;

		public ECALC()
		{
			SetCaptions("Time (min)", "Questions", "Start", "Check", "Hint", "More hint", "Answer", "Explanation");
			words = new[] { "Right!", "Wrong.", "Time is up. See the answer.", "All questions are done.", "Q{0}: " };
			historySql = EnglishSql;
			btnDelete = Btn(699, 16, 61, delegate { InputSolution.Clear(); });
			btnDelete.Text = "Delete";
			btnHandwrite.Text = "Handwrite";
			btnScratch.Text = "Scratch";
			ClientSize = new Size(935, 691);
		}
	}
}
