using System;

using Lormebex.Common;
using Xunit;

namespace Lormebex.Monitor.Tests {
	public class WydrukTest : BadanieTest {
		private static readonly String NL = Environment.NewLine;

		[Theory]
		[InlineData(0, false, false)]
		[InlineData(1, true, false)]
		[InlineData(2, false, true)]
		[InlineData(3, true, true)]
		public void FlagiWybierajaUstalenia(int flagi, bool wolny, bool zmiany) {
			// Bit 1 prints the free-fluid finding and bit 2 prints the other-changes finding.
			data[MonitorDataModule.ENABLED_DATA_KEY] = flagi;
			data[MonitorDataModule.WOLNY_KEY] = "płyn";
			data[MonitorDataModule.ZMIANY_KEY] = "zmiana";
			String raport = Raport();

			Assert.Equal(wolny, raport.Contains("Wolny płyn za macicą: płyn" + NL));
			Assert.Equal(zmiany, raport.Contains("Obecność innych zmian / uwagi: zmiana" + NL));
		}

		[Theory]
		[InlineData(1, "Cykl naturalny")]
		[InlineData(2, "Cykl stymulowany")]
		[InlineData(3, "")]
		public void RodzajCyklu(int cykl, String tekst) {
			data[MonitorDataModule.CYKL_KEY] = cykl;
			Assert.Equal(tekst, Raport().Split(new String[] {NL}, StringSplitOptions.None)[2]);
		}

		[Fact]
		public void PusteWierszeIKomentarzNicNieDrukuja() {
			// The only row holds just a day, so the report gives only these lines. The empty
			// comment still leaves a blank line and a single space.
			Wiersz(1)[DzienDataModule.DZIEN_KEY] = 5;
			DateTime om = data.GetDateTime(MonitorDataModule.OM_KEY);

			Assert.Equal("Monitorowanie cyklu" + NL
				+ "Ostatnia miesiączka: " + om.ToString("yyyy-MM-dd") + ", dzień cyklu: " + NL
				+ "Cykl naturalny" + NL
				+ NL
				+ " " + NL
				+ "Badanie wykonał " + User.Current.Podpis, Raport());
		}
	}
}
