/*
 * Holds one cycle-monitoring record: the last-period date, cycle type, flagged extra findings, a
 * comment and a list of 20 day rows. GetData and SetData first call the base class. Page1 and
 * PageSuma are handled by MainForm, while Page2 is handled by a DataMap plus one DzienDataModule
 * per dzien control. After pushing data to Page2, SetData leaves exactly one day row editable, or
 * none, using FindCurrentDzien. FillRender prints the header lines, the flagged findings, every
 * non-empty day row, the comment and the closing fields in that order.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.Monitor {

	public class MonitorDataModule : MainDataModule {
		public static readonly String INNE = "innerez";
		public static readonly String WNIOSKI = "wnioskibad";
		public static readonly String INNEMATERIALY = "innebad";
		public static readonly String LEKARZEKIER = "lekkier";
		public static readonly String LEKARZEKONS = "lekkons";
		/// <summary>
		/// The key begins with the name that DzienDataModule gives itself in its constructor.
		/// </summary>
		public static readonly String DNI_KEY = "DzienCyklu:dni";
		public static readonly String OM_KEY = "om";
		public static readonly String DZIEN_KEY = "dzien";
		public static readonly String CYKL_KEY = "cykl";
		public static readonly String WOLNY_KEY = "wolny";
		public static readonly String ZMIANY_KEY = "zmiany";
    public static readonly String ENABLED_DATA_KEY = "enabled";
    public static readonly String KOMENTARZ_KEY = "koment";
    public static readonly String BADANIE_KEY = "badanie";

    public MonitorDataModule() {
      name = "Monitor";
    }

    public override String NazwaBadania() {
      return "Monitorowanie cyklu";
    }

    public override void Initialize() {
			base.Initialize ();

			this[WNIOSKI] = "";
			this[INNEMATERIALY] = "";
			this[LEKARZEKIER] = "";
			this[LEKARZEKONS] = "";
			this[INNE] = "";
			// Entries are addressed from 1 to 20 throughout this class, and entry n is paired with
			// page.dzienN.
			this[DNI_KEY] = new DataList(typeof(DzienDataModule), 20, this);
			// Defaulting to now makes a fresh record compute cycle day 1: the elapsed whole days
			// are 0, plus 1.
			this[OM_KEY] = DateTime.Now;
			this[DZIEN_KEY] = "";
			// In FillRender, 1 prints the natural-cycle line and 2 the stimulated one. Any other
			// value prints nothing but still ends the line.
			this[CYKL_KEY] = 1;
			this[WOLNY_KEY] = "";
			this[ZMIANY_KEY] = "";
      // This is a bit set. Bit 1 enables the WOLNY line and bit 2 the ZMIANY line, so 0 hides
      // both.
      this[ENABLED_DATA_KEY] = 0;
      this[KOMENTARZ_KEY] = "";
      this[BADANIE_KEY] = User.Current.Podpis;
    }

    public override DataMap GetDataMap(Control control) {
      DataMap map = new DataMap(this);

      if(control is Page2) {
        Page2 ctrl = control as Page2;

        map.Register(OM_KEY, ctrl.Miesiaczka, typeof(DateTime));
        map.Register(DZIEN_KEY, ctrl.DzienCyklu, typeof(String));
				// Both CYKL and ENABLED are registered against the whole page rather than a single
				// field, with a control type instead of a value type.
				map.Register(CYKL_KEY,  ctrl, typeof(System.Windows.Forms.RadioButton));
				map.Register(WOLNY_KEY, ctrl.Wolny, typeof(String));
				map.Register(ZMIANY_KEY, ctrl.Zmiany, typeof(String));
        map.Register(ENABLED_DATA_KEY, ctrl, typeof(CheckBox));
        map.Register(KOMENTARZ_KEY, ctrl.Komentarz, typeof(String));
        map.Register(BADANIE_KEY, ctrl.BadanieWykonalCombo, typeof(String));
      }

      return map;
    }

		public override void GetData(Control control) {
			base.GetData (control);

      if(control is Page1 || control is PageSuma) {
				MainForm.GetDodDane(this, control);
			}

			if(control is Page2) {
				DataMap map = GetDataMap(control);
				map.Get();

				Page2 page = control as Page2;
        DataList dni = GetDataList(DNI_KEY);

        // Each row is read from its own Dzien control. The pairing must stay index-for-index with
        // SetData.
        dni[1].GetData(page.dzien1);
				dni[2].GetData(page.dzien2);
				dni[3].GetData(page.dzien3);
				dni[4].GetData(page.dzien4);
				dni[5].GetData(page.dzien5);
				dni[6].GetData(page.dzien6);
				dni[7].GetData(page.dzien7);
				dni[8].GetData(page.dzien8);
				dni[9].GetData(page.dzien9);
				dni[10].GetData(page.dzien10);
				dni[11].GetData(page.dzien11);
				dni[12].GetData(page.dzien12);
				dni[13].GetData(page.dzien13);
				dni[14].GetData(page.dzien14);
				dni[15].GetData(page.dzien15);
				dni[16].GetData(page.dzien16);
				dni[17].GetData(page.dzien17);
				dni[18].GetData(page.dzien18);
				dni[19].GetData(page.dzien19);
				dni[20].GetData(page.dzien20);
      }
    }

		public override void SetData(Control control) {
      base.SetData (control);

      if(control is Page1 || control is PageSuma) {
				MainForm.SetDodDane(this, control);
			}

      if(control is Page2) {
				DataMap map = GetDataMap(control);
				map.Set();

				Page2 page = control as Page2;
        DataList dni = GetDataList(DNI_KEY);

        dni[1].SetData(page.dzien1);
				dni[2].SetData(page.dzien2);
				dni[3].SetData(page.dzien3);
				dni[4].SetData(page.dzien4);
				dni[5].SetData(page.dzien5);
				dni[6].SetData(page.dzien6);
				dni[7].SetData(page.dzien7);
				dni[8].SetData(page.dzien8);
				dni[9].SetData(page.dzien9);
				dni[10].SetData(page.dzien10);
				dni[11].SetData(page.dzien11);
				dni[12].SetData(page.dzien12);
				dni[13].SetData(page.dzien13);
				dni[14].SetData(page.dzien14);
				dni[15].SetData(page.dzien15);
				dni[16].SetData(page.dzien16);
				dni[17].SetData(page.dzien17);
				dni[18].SetData(page.dzien18);
				dni[19].SetData(page.dzien19);
				dni[20].SetData(page.dzien20);

				// All rows are locked first so that only the row chosen below can be edited.
				page.dzien20.Enabled = false;
				page.dzien19.Enabled = false;
				page.dzien18.Enabled = false;
				page.dzien17.Enabled = false;
				page.dzien16.Enabled = false;
				page.dzien15.Enabled = false;
				page.dzien14.Enabled = false;
				page.dzien13.Enabled = false;
				page.dzien12.Enabled = false;
				page.dzien11.Enabled = false;
				page.dzien10.Enabled = false;
				page.dzien9.Enabled = false;
				page.dzien8.Enabled = false;
				page.dzien7.Enabled = false;
				page.dzien6.Enabled = false;
				page.dzien5.Enabled = false;
				page.dzien4.Enabled = false;
				page.dzien3.Enabled = false;
				page.dzien2.Enabled = false;
				page.dzien1.Enabled = false;

				// This runs after the rows are pushed. The day text that FindCurrentDzien writes
				// would otherwise be overwritten by the row's stored value. A null result leaves
				// every row locked.
				Dzien current = FindCurrentDzien(page);
				if(current != null) {
					current.Enabled = true;
				}

        // With id -1 the last-period date stays editable; otherwise it is locked.
        if(id != -1)
          page.Miesiaczka.Enabled = false;
        else
          page.Miesiaczka.Enabled = true;
			}
		}

		/// <summary>
		/// Cycle day is the number of whole days since the last period plus 1. For example, 3 days
		/// and 5 hours gives day 4. A date in the future leaves the day at 0. When id is -1, dzien1
		/// is always returned, and its day text is set only if the day is non-zero. Otherwise the
		/// method returns the matching control with its day text set, or null when the day is 0 or
		/// no slot is found.
		/// </summary>
		private Dzien FindCurrentDzien(Page2 page2) {
			DateTime om = GetDateTime(OM_KEY);
			int dzienCyklu = 0;
			TimeSpan difference = DateTime.Now.Subtract(om);

			if(difference.Ticks >= 0) {
				dzienCyklu = difference.Days + 1;
			}

			if(id == -1) {
				if(dzienCyklu != 0) {
					page2.dzien1.Dzien1.Text = dzienCyklu.ToString();
				}

				return page2.dzien1;
			}

			if(dzienCyklu != 0) {
				int dzienControl = 1;
				int currentDzienControl = -1;
        DataList dnieCyklu = GetDataList(DNI_KEY);

				// The first row that either already holds today's day or is empty wins. Example:
				// with rows holding days 2, 5 and 9 and row 4 empty, day 9 picks row 3 and day 12
				// picks row 4.
				for(dzienControl = 1; dzienControl <= dnieCyklu.Count; dzienControl++) {
					DzienDataModule dzienData = (DzienDataModule) dnieCyklu[dzienControl];

					if((int) dzienData[DzienDataModule.DZIEN_KEY] == dzienCyklu) {

						currentDzienControl = dzienControl;

						break;
					} else if(dzienData.Empty()) {
						currentDzienControl = dzienControl;

						break;
					}
				}

				Dzien result = null;

				// This maps the row index to its control. An index of -1, meaning nothing was
				// found, or an index above 20 leaves the result null.
				if(currentDzienControl == 1) {
					result = page2.dzien1;
				}

				if(currentDzienControl == 2) {
					result = page2.dzien2;
				}

				if(currentDzienControl == 3) {
					result = page2.dzien3;
				}

				if(currentDzienControl == 4) {
					result = page2.dzien4;
				}

				if(currentDzienControl == 5) {
					result = page2.dzien5;
				}

				if(currentDzienControl == 6) {
					result = page2.dzien6;
				}

				if(currentDzienControl == 7) {
					result = page2.dzien7;
				}

				if(currentDzienControl == 8) {
					result = page2.dzien8;
				}

				if(currentDzienControl == 9) {
					result = page2.dzien9;
				}

				if(currentDzienControl == 10) {
					result = page2.dzien10;
				}
				
				if(currentDzienControl == 11) {
					result = page2.dzien11;
				}
				
				if(currentDzienControl == 12) {
					result = page2.dzien12;
				}
				
				if(currentDzienControl == 13) {
					result = page2.dzien13;
				}

				if(currentDzienControl == 14) {
					result = page2.dzien14;
				}
				
				if(currentDzienControl == 15) {
					result = page2.dzien15;
				}
				
				if(currentDzienControl == 16) {
					result = page2.dzien16;
				}
				
				if(currentDzienControl == 17) {
					result = page2.dzien17;
				}
				
				if(currentDzienControl == 18) {
					result = page2.dzien18;
				}
				
				if(currentDzienControl == 19) {
					result = page2.dzien19;
				}
				
				if(currentDzienControl == 20) {
					result = page2.dzien20;
				}

				if(result != null) {
					result.Dzien1.Text = dzienCyklu.ToString();
				}

				return result;
			} else {

				return null;
			}

		}

		public override Render FillRender(Render render) {
      render = base.FillRender(render);
			render.Write("Ostatnia miesiączka: " + GetDateTime(OM_KEY).ToString("yyyy-MM-dd"));
			render.Write(", dzień cyklu: " + GetString(DZIEN_KEY));
			render.NewLine();

			int cykl = GetInt(CYKL_KEY);
			if(cykl == 1)
				render.Write("Cykl naturalny");
			if(cykl == 2)
				render.Write("Cykl stymulowany");

			render.NewLine();

			int enabled = GetInt(ENABLED_DATA_KEY);

              // The OR leaves the value unchanged only when the bit is already set. For example,
              // enabled 3 prints both lines, while 2 prints only the ZMIANY line.
              if ((enabled | 1) == enabled)
              {
                  render.Write("Wolny płyn za macicą: " + GetString(WOLNY_KEY));
                  render.NewLine();
              }

              if ((enabled | 2) == enabled)
              {
                  render.Write("Obecność innych zmian / uwagi: " + GetString(ZMIANY_KEY));
                  render.NewLine();
              }

			DataList dni = GetDataList(DNI_KEY);

			// Every row is visited, and each one skips itself when Empty is true.
			for(Int32 dzien = 1; dzien <= dni.Count; dzien++) {
				render = dni[dzien].FillRender(render);
			}

      if(!EmptyVal(KOMENTARZ_KEY)) {
        render.Write(GetString(KOMENTARZ_KEY));
        render.NewLine();
      }

      // The five closing fields are passed in this fixed order, which differs from the order of
      // the key declarations.
      render = FunHelp.lastPagePrint(render,GetString(INNEMATERIALY), GetString(LEKARZEKONS), GetString(WNIOSKI), GetString(INNE), GetString(LEKARZEKIER));
      render.NewLine();
      render.Write(" ");
      render.NewLine();
      render.Write("Badanie wykonał ");
        render.SetMargin();
          render.Write(GetString(BADANIE_KEY));
        render.ResetMargin();
			return render;
		}
	}
}
