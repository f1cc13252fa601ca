// STAND-IN for the recognizer's formula view: draws the formula its subject recognizer panel
// recognized, with MathObject.Draw.
using System;
using System.Drawing;
using System.Windows.Forms;
using Jalrovex.MathObjects;

namespace Jalrovex.Handwrite
{
	public class MathObjectDrawPanel : Panel
	{
		private MathObject mathObject;
		private HandwriteMathRecogPanel subject;

		public MathObjectDrawPanel()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
		}

		/// <summary>The formula shown: the subject panel's while there is one.</summary>
		public MathObject MathObject
		{
			get { return subject != null ? subject.MathObject : mathObject; }
			set { mathObject = value; Invalidate(); }
		}

		public HandwriteMathRecogPanel SubjectMathRecogPanel
		{
			get { return subject; }
			set
			{
				if (subject != null) subject.MathObjectChanged -= Subject_MathObjectChanged;
				subject = value;
				if (subject != null) subject.MathObjectChanged += Subject_MathObjectChanged;
				Invalidate();
			}
		}

		private void Subject_MathObjectChanged(object sender, EventArgs e)
		{
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			MathObject m = MathObject;
			if (m != null)
				using (Brush b = new SolidBrush(ForeColor))
					m.Draw(e.Graphics, new Point(4, 4), Font, b);
		}
	}
}
