// The host's part: opens a new exam, prints it, then reopens it as saved and prints it again.
using System;
using System.Drawing;
using System.Windows.Forms;

using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.Monitor {
	public class Program {
		[STAThread]
		public static void Main() {
			MonitorModule module = new MonitorModule();
			((IDataControl) module.Control).ConnectData(module.Data);
			module.SetData();

			IAbstractControl control = (IAbstractControl) module.Control;
			Form okno = new Form();
			okno.Text = module.ToString();
			okno.ClientSize = new Size(680, 730);
			TabControl zakladki = new TabControl();
			zakladki.Dock = DockStyle.Fill;
			for(int i = 0; i < control.GetPages().Length; i++) {
				TabPage zakladka = new TabPage(control.GetNames()[i]);
				zakladka.AutoScroll = true;
				zakladka.Controls.Add(control.GetPages()[i]);
				zakladki.TabPages.Add(zakladka);
			}
			okno.Controls.Add(zakladki);

			okno.ShowDialog();
			module.GetData();
			Console.WriteLine(module.Data.FillRender(new Render()).ToString());

			// The host has saved the exam.
			module.Data.ID = 1;
			module.SetData();
			okno.ShowDialog();
			module.GetData();
			Console.WriteLine(module.Data.FillRender(new Render()).ToString());
			module.Dispose(true);
		}
	}
}
