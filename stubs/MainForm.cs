// Stand-in for the host's main window: the additional data that the host's common pages hold.
using System.Windows.Forms;

namespace Lormebex.Common {
	public class MainForm {
		/// <summary>
		/// Copies each text box of a common page into the data, under the box's name.
		/// </summary>
		public static void GetDodDane(AbstractDataModule data, Control page) {
			foreach(Control control in page.Controls) {
				if(control is TextBox) {
					data[control.Name] = control.Text;
				}
			}
		}

		/// <summary>
		/// Fills each text box of a common page from the data under the box's name.
		/// </summary>
		public static void SetDodDane(AbstractDataModule data, Control page) {
			foreach(Control control in page.Controls) {
				if(control is TextBox) {
					control.Text = data.GetString(control.Name);
				}
			}
		}
	}
}
