using System;

using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.Monitor.Tests {
	/// <summary>
	/// Joins a new MonitorModule as the host does and puts its data on the pages.
	/// </summary>
	public abstract class BadanieTest {
		protected MonitorModule module;
		protected MonitorControl control;
		protected MonitorDataModule data;
		protected Page2 page;

		protected BadanieTest() {
			module = new MonitorModule();
			control = (MonitorControl) module.Control;
			data = (MonitorDataModule) module.Data;
			((IDataControl) module.Control).ConnectData(module.Data);
			module.SetData();
			page = control.Page2;
		}

		protected DzienDataModule Wiersz(int numer) {
			return (DzienDataModule) data.GetDataList(MonitorDataModule.DNI_KEY)[numer];
		}

		protected String Raport() {
			return data.FillRender(new Render()).ToString();
		}
	}
}
