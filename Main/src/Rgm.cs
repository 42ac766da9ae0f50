/*
 * Groups Windows Forms controls, a string callback and a flag as settable auto-properties with no
 * logic of its own; none is initialized here, so each stays null or false until assigned.
 */
using System;
using System.Windows.Forms;

namespace Main
{
	internal class Rgm
	{
		public Action<string> Su { get; set; }

		public bool Z { get; set; }

		public GroupBox A { get; set; }

		public Label B { get; set; }

		public TextBox C { get; set; }

		public TextBox D { get; set; }

		public Button E { get; set; }

		public Button F { get; set; }

		public Label Li { get; set; }

		public Label Lh { get; set; }

		public Button Lb { get; set; }

		public Label Ld { get; set; }

		public Button Le { get; set; }

		public Label Lg { get; set; }

		public Yqn Lf { get; set; }

		public PictureBox Q { get; set; }
	}
}
