using System.Globalization;
using System.Windows.Forms;

namespace JCALC
{
	/// <summary>
	/// Starts the Japanese main window where the user interface language is Japanese, the English one otherwise.
	/// </summary>
	static class Program
	{
		[System.STAThread]
		static void Main()
		{
			Application.Run(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ja" ? (Form)new FormMain() : new FormMainE());
		}
	}
}
