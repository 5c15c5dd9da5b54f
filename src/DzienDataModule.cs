/*
 * Holds one cycle-day row, which is a day number plus four text fields, and moves it to and from a
 * Dzien control through a DataMap. GetData and SetData rebuild the map on every call. A control
 * that is not a Dzien therefore yields an empty map, and nothing is copied. FillRender prints the
 * row only when Empty reports false.
 */
using System;
using System.Windows.Forms;

using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.Monitor {
	public class DzienDataModule : AbstractDataModule
	{
		public static readonly string DZIEN_KEY = "dzien";
		public static readonly string PRAWY_KEY = "prawy";
		public static readonly string LEWY_KEY = "lewy";
		public static readonly string SZER_KEY = "szer";
		public static readonly string TYP_KEY = "typ";

		public DzienDataModule() {
			name = "DzienCyklu";
		}

		public override void Initialize() {
			base.Initialize ();

			// The day starts at 0. FindCurrentDzien only compares days when its computed day is at
			// least 1, so an untouched row is never matched by day.
			this[DZIEN_KEY] = 0;
			this[PRAWY_KEY] = "";
			this[LEWY_KEY] = "";
			this[SZER_KEY] = "";
			this[TYP_KEY] = "";
		}

		public override DataMap GetDataMap(Control control) {
			DataMap map = new DataMap(this);

			if(control is Dzien) {
				Dzien ctrl = control as Dzien;

				// The day is bound as Int32 and the rest as String. This matches the
				// NumericTextBox and the int cast in FindCurrentDzien.
				map.Register(DZIEN_KEY, ctrl.Dzien1, typeof(Int32));
				map.Register(PRAWY_KEY, ctrl.Prawy1, typeof(String));
				map.Register(LEWY_KEY, ctrl.Lewy1, typeof(String));
				map.Register(SZER_KEY, ctrl.Szer1, typeof(String));
				map.Register(TYP_KEY, ctrl.Typ1, typeof(String));
			}

			return map;
		}

		public override void GetData(Control control) {
			DataMap map = GetDataMap(control);
			map.Get();
		}

		public override void SetData(Control control) {
			DataMap map = GetDataMap(control);
			map.Set();
		}

		/// <summary>
		/// Only the four text keys are checked. A row whose day number alone is set still counts as
		/// empty, both for printing and for the slot search in FindCurrentDzien.
		/// </summary>
		public bool Empty() {
			return EmptyAll(new String[] {PRAWY_KEY, LEWY_KEY, SZER_KEY, TYP_KEY});
		}

		public override Render FillRender(Render render) {
			if(!Empty()) {
				// The day line is printed even when it is 0, as long as some text field has a
				// value.
				render.Write("Dzień cyklu: " + GetInt(DZIEN_KEY));
        render.SetMargin();
        render.NewLine();

				render.Write("Pęcherzyki - jajnik prawy: ");
          render.SetMargin();
				  render.Write(GetString(PRAWY_KEY));
          render.ResetMargin();
        render.NewLine();

				render.Write("Pęcherzyki - jajnik lewy: ");
          render.SetMargin();
				  render.Write(GetString(LEWY_KEY));
          render.ResetMargin();
        render.NewLine();

				render.Write("Endometrium - szerokość: ");
          render.SetMargin();
				  render.Write(GetString(SZER_KEY));
          render.ResetMargin();
        render.NewLine();

				render.Write("Endometrium - typ: ");
          render.SetMargin();
				  render.Write(GetString(TYP_KEY));
          render.ResetMargin();
        render.NewLine();

				render.ResetMargin();
			}

			return render;
		}
	}
}
