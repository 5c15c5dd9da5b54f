using System;
using System.Windows.Forms;

using Lormebex.Common;
using Xunit;

namespace Lormebex.Monitor.Tests {
	public class MonitorModuleTest : BadanieTest {
		/// <summary>
		/// Three days ago is cycle day 4, because the day of the last period counts as day 1.
		/// </summary>
		private DateTime om = DateTime.Now.AddDays(-3);

		private void WypelnijStrony() {
			page.Miesiaczka.Value = om;
			// The second radio button by tab order is stored as 2 under CYKL_KEY.
			page.radioButton2.Checked = true;
			// With both boxes checked, ENABLED_DATA_KEY is 1 | 2 = 3.
			page.WolnyCheck.Checked = true;
			page.ZmianyCheck.Checked = true;
			page.Wolny.Text = "niewielka ilość";
			page.Zmiany.Text = "torbiel";
			page.Komentarz.Text = "kontrola za 2 dni";
			page.dzien1.Prawy1.Text = "3 pęcherzyki";
			page.dzien1.Lewy1.Text = "pęcherzyk 12 mm";
			page.dzien1.Szer1.Text = "8 mm";
			page.dzien1.Typ1.Text = "trójwarstwowe";
			control.Page1.lekkier.Text = "dr Nowak";
			control.PageSuma.wnioskibad.Text = "cykl owulacyjny";
			// The tests that call this helper check data, so the page values must be copied into
			// it here.
			module.GetData();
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

		[Fact]
		public void DataMiesiaczkiDajeDzienCyklu() {
			page.Miesiaczka.Value = om;
			Assert.Equal("4", page.DzienCyklu.Text);
			Assert.Equal("4", page.dzien1.Dzien1.Text);

			// A period in the future gives day 0, not a negative day.
			page.Miesiaczka.Value = DateTime.Now.AddDays(5);
			Assert.Equal("0", page.DzienCyklu.Text);
		}

		[Fact]
		public void ZaznaczeniePozwalaWpisacUstalenia() {
			page.WolnyCheck.Checked = true;
			page.ZmianyCheck.Checked = true;
			Assert.True(page.Wolny.Enabled);
			Assert.True(page.Zmiany.Enabled);

			page.Wolny.Text = "niewielka ilość";
			// Unchecking disables the box but keeps its text.
			page.WolnyCheck.Checked = false;
			page.ZmianyCheck.Checked = false;
			Assert.False(page.Wolny.Enabled);
			Assert.False(page.Zmiany.Enabled);
			Assert.Equal("niewielka ilość", page.Wolny.Text);
		}

		[Fact]
		public void GetDataZapisujeStrony() {
			WypelnijStrony();

			Assert.Equal(om.Date, data.GetDateTime(MonitorDataModule.OM_KEY).Date);
			// The page's cycle day is stored as the text "4", while the row below holds the number
			// 4.
			Assert.Equal("4", data[MonitorDataModule.DZIEN_KEY]);
			Assert.Equal(2, data[MonitorDataModule.CYKL_KEY]);
			Assert.Equal(3, data[MonitorDataModule.ENABLED_DATA_KEY]);
			Assert.Equal("niewielka ilość", data[MonitorDataModule.WOLNY_KEY]);
			Assert.Equal("torbiel", data[MonitorDataModule.ZMIANY_KEY]);
			Assert.Equal("kontrola za 2 dni", data[MonitorDataModule.KOMENTARZ_KEY]);
			Assert.Equal(4, Wiersz(1)[DzienDataModule.DZIEN_KEY]);
			Assert.Equal("3 pęcherzyki", Wiersz(1)[DzienDataModule.PRAWY_KEY]);
			Assert.Equal("pęcherzyk 12 mm", Wiersz(1)[DzienDataModule.LEWY_KEY]);
			Assert.Equal("8 mm", Wiersz(1)[DzienDataModule.SZER_KEY]);
			Assert.Equal("trójwarstwowe", Wiersz(1)[DzienDataModule.TYP_KEY]);
			// An unused row holds day 0.
			Assert.Equal(0, Wiersz(20)[DzienDataModule.DZIEN_KEY]);
			Assert.Equal("dr Nowak", data[MonitorDataModule.LEKARZEKIER]);
			Assert.Equal("cykl owulacyjny", data[MonitorDataModule.WNIOSKI]);
		}

		[Fact]
		public void ZapisaneBadanieBlokujeDateIOtwieraDzisiejszyWiersz() {
			WypelnijStrony();
			// Any ID other than -1 marks the exam as saved. SetData then locks the date and opens
			// only today's row.
			data.ID = 1;
			module.SetData();

			Assert.False(page.Miesiaczka.Enabled);
			Assert.True(page.dzien1.Enabled);
			Assert.False(page.dzien2.Enabled);
			Assert.Equal("torbiel", page.Zmiany.Text);
			Assert.True(page.radioButton2.Checked);
		}

		[Fact]
		public void RaportZawieraBadanie() {
			WypelnijStrony();
			String raport = Raport();

			Assert.StartsWith("Monitorowanie cyklu", raport);
			// The report prints the date as yyyy-MM-dd.
			Assert.Contains("Ostatnia miesiączka: " + om.ToString("yyyy-MM-dd") + ", dzień cyklu: 4", raport);
			Assert.Contains("Cykl stymulowany", raport);
			Assert.Contains("Dzień cyklu: 4", raport);
			Assert.Contains("Pęcherzyki - jajnik prawy: 3 pęcherzyki", raport);
			Assert.Contains("Endometrium - typ: trójwarstwowe", raport);
			Assert.Contains("kontrola za 2 dni", raport);
			Assert.Contains("Lekarz kierujący: dr Nowak", raport);
			Assert.Contains("Wnioski: cykl owulacyjny", raport);
			// The signature ends the report, with no line break after it.
			Assert.EndsWith("Badanie wykonał " + User.Current.Podpis, raport);
		}

		[Fact]
		public void DisposeKonczyModul() {
			module.Dispose(true);

			Assert.True(control.IsDisposed);
			// Dispose disposes the control and also clears Data.
			Assert.Null(module.Data);
		}
	}
}
