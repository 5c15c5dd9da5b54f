using System;
using System.Collections.Generic;

using Xunit;

namespace Lormebex.Monitor.Tests {
	/// <summary>
	/// A saved exam reopened on cycle day 6: which row is open.
	/// </summary>
	public class WyborWierszaTest : BadanieTest {
		public WyborWierszaTest() {
			// Five days ago makes today cycle day 6 in every test here.
			data[MonitorDataModule.OM_KEY] = DateTime.Now.AddDays(-5);
			// A saved exam, so SetData picks one row to open instead of only the first.
			data.ID = 1;
		}

		private void Wpisz(int numer, int dzien, String prawy) {
			Wiersz(numer)[DzienDataModule.DZIEN_KEY] = dzien;
			Wiersz(numer)[DzienDataModule.PRAWY_KEY] = prawy;
		}

		private Dzien Kontrolka(int numer) {
			// Row controls are found on the page by the names dzien1 to dzien20.
			return (Dzien) page.Controls["dzien" + numer];
		}

		private List<int> Otwarte() {
			// SetData runs after the rows are written, so the row choice sees them.
			module.SetData();
			List<int> otwarte = new List<int>();
			for(int numer = 1; numer <= 20; numer++) {
				if(Kontrolka(numer).Enabled) {
					otwarte.Add(numer);
				}
			}
			return otwarte;
		}

		[Fact]
		public void WierszZDzisiejszymDniemJestOtwarty() {
			Wpisz(1, 2, "a");
			Wpisz(2, 6, "b");
			// A row that already holds today's day is the one opened, not the first empty row.
			Assert.Equal(new int[] {2}, Otwarte());
		}

		[Fact]
		public void PierwszyPustyWierszDostajeDzisiejszyDzien() {
			Wpisz(1, 2, "a");
			Assert.Equal(new int[] {2}, Otwarte());
			Assert.Equal("6", Kontrolka(2).Dzien1.Text);
		}

		[Fact]
		public void WierszZSamymDniemJestPusty() {
			Wpisz(1, 2, "a");
			// A row with a day but no text counts as empty and gets today's day 6.
			Wpisz(2, 4, "");
			Assert.Equal(new int[] {2}, Otwarte());
			Assert.Equal("6", Kontrolka(2).Dzien1.Text);
		}

		[Fact]
		public void ZajeteWierszeNieOtwierajaZadnego() {
			for(int numer = 1; numer <= 20; numer++) {
				// Days 101 to 120 never equal 6, and no row is empty, so no row opens.
				Wpisz(numer, 100 + numer, "a");
			}
			Assert.Empty(Otwarte());
		}

		[Fact]
		public void MiesiaczkaWPrzyszlosciNieOtwieraZadnego() {
			data[MonitorDataModule.OM_KEY] = DateTime.Now.AddDays(5);
			Assert.Empty(Otwarte());
		}

		[Fact]
		public void ZmianaDatyZostawiaDzienPierwszegoWiersza() {
			Wpisz(1, 6, "a");
			Otwarte();
			// A period one day ago gives day 2 on the page, but row 1 keeps the 6 it already
			// holds.
			page.Miesiaczka.Value = DateTime.Now.AddDays(-1);
			Assert.Equal("2", page.DzienCyklu.Text);
			Assert.Equal("6", Kontrolka(1).Dzien1.Text);
		}
	}
}
