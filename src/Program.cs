/*
 * Runs game windows in a loop: each window clears NewStart on load, and a language change in the
 * options sets it again with FormBounds, so Main opens a new window at the same place.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BSokoban {
	static class Program {
		private static bool _newStart = true;

		internal static bool NewStart {
			get { return _newStart; }
			set { _newStart = value; }
		}

		private static Rectangle _formBounds = Rectangle.Empty;

		internal static Rectangle FormBounds {
			get { return _formBounds; }
			set { _formBounds = value; }
		}

		/// <summary>
		/// Der Haupteinstiegspunkt für die Anwendung.
		/// </summary>
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			while (NewStart)
				Application.Run(new BSokobanWindow());
		}
	}
}
