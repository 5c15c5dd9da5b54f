// Stand-in for the host's shared library: the additional data printed at the end of a report.
using System;

using Lormebex.Printing;

namespace Lormebex.Common {
	public class FunHelp {
		public static Render lastPagePrint(Render render, String innebad, String lekkons, String wnioski, String inne, String lekkier) {
			String[] etykiety = {"Inne badania: ", "Lekarz konsultujący: ", "Wnioski: ", "Inne wyniki: ", "Lekarz kierujący: "};
			String[] wartosci = {innebad, lekkons, wnioski, inne, lekkier};

			for(int i = 0; i < wartosci.Length; i++) {
				if(wartosci[i] != null && wartosci[i].Length > 0) {
					render.Write(etykiety[i]);
					render.SetMargin();
					render.Write(wartosci[i]);
					render.ResetMargin();
					render.NewLine();
				}
			}
			return render;
		}
	}
}
