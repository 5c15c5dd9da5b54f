// Stand-in for the host's common page "Dane badania": the exam's data, here the referring doctor.
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Common {
	public class Page1 : UserControl {
		public Label label1;
		public TextBox lekkier;

		public Page1() {
			label1 = new Label();
			label1.Location = new Point(0, 4);
			label1.Size = new Size(128, 20);
			label1.Text = "Lekarz kierujący";
			lekkier = new TextBox();
			lekkier.Location = new Point(128, 0);
			lekkier.Name = "lekkier";
			lekkier.Size = new Size(500, 20);
			Controls.Add(label1);
			Controls.Add(lekkier);
			Size = new Size(640, 480);
		}
	}
}
