// Stand-in for the host's common summary page: other exams and findings, conclusions, consulting doctor.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Common {
	public class PageSuma : UserControl {
		public String tytul = "Podsumowanie";
		public TextBox innebad;
		public TextBox innerez;
		public TextBox wnioskibad;
		public TextBox lekkons;

		public PageSuma() {
			innebad = Pole("innebad", "Inne badania", 0);
			innerez = Pole("innerez", "Inne wyniki", 1);
			wnioskibad = Pole("wnioskibad", "Wnioski", 2);
			lekkons = Pole("lekkons", "Lekarz konsultujący", 3);
			Size = new Size(640, 480);
		}

		private TextBox Pole(String nazwa, String etykieta, int wiersz) {
			Label label = new Label();
			label.Location = new Point(0, wiersz * 24 + 4);
			label.Size = new Size(128, 20);
			label.Text = etykieta;
			TextBox pole = new TextBox();
			pole.Location = new Point(128, wiersz * 24);
			pole.Name = nazwa;
			pole.Size = new Size(500, 20);
			pole.TabIndex = wiersz;
			Controls.Add(label);
			Controls.Add(pole);
			return pole;
		}
	}
}
