using System;
using System.Windows.Forms;

using Lormebex.Common;
using Xunit;

namespace Lormebex.Monitor.Tests {
	public class MonitorModuleTest {
		private MonitorModule module;
		private MonitorControl control;
		private Page2 page;

		public MonitorModuleTest() {
			module = new MonitorModule();
			control = (MonitorControl) module.Control;
			((IDataControl) module.Control).ConnectData(module.Data);
			module.SetData();
			page = control.Page2;
		}

		[Fact]
		public void NoweBadanieOtwieraStronyZPierwszymWierszem() {
			Assert.Equal(new String[] {"Dane badania", "Monitorowanie cyklu", control.PageSuma.tytul}, control.GetNames());
			Assert.Equal(new Control[] {control.Page1, page, control.PageSuma}, control.GetPages());
			Assert.True(page.radioButton1.Checked);
			Assert.Equal(User.Current.Podpis, page.BadanieWykonalCombo.Text);
			Assert.True(page.Miesiaczka.Enabled);
			Assert.True(page.dzien1.Enabled);
			Assert.Equal("1", page.dzien1.Dzien1.Text);
			Assert.False(page.dzien2.Enabled);
			Assert.False(page.dzien20.Enabled);
		}
	}
}
