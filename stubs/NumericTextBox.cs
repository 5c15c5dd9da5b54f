// Stand-in for the host's shared library: a text box for a number, coloured when its text is not one.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Lormebex.Common {
	public class NumericTextBox : TextBox {
		private bool allowFloat;
		private Color defaultBgColor = SystemColors.Window;
		private Color invalidValueColor = Color.Tomato;

		public bool AllowFloat {
			get { return allowFloat; }
			set { allowFloat = value; }
		}

		public Color DefaultBgColor {
			get { return defaultBgColor; }
			set { defaultBgColor = value; }
		}

		public Color InvalidValueColor {
			get { return invalidValueColor; }
			set { invalidValueColor = value; }
		}

		protected override void OnTextChanged(EventArgs e) {
			base.OnTextChanged(e);

			int calkowita;
			double rzeczywista;
			bool liczba = Text.Length == 0
				|| Int32.TryParse(Text, out calkowita)
				|| (allowFloat && Double.TryParse(Text, NumberStyles.Float, CultureInfo.CurrentCulture, out rzeczywista));
			BackColor = liczba ? defaultBgColor : invalidValueColor;
		}
	}
}
