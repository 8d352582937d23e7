/*
 * Declares a class with no fields and one parameterless constructor that does nothing.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using App.Invoicing;

namespace App.Ui {
	public class SplashPlaceholder {
		public SplashPlaceholder() {
		}

	}
}
