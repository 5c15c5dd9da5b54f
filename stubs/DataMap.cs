// Stand-in for the host's shared library: binds a data module's values to the controls of a page.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Lormebex.Common {
	public class DataMap {
		private AbstractDataModule data;
		private List<String> klucze = new List<String>();
		private List<Control> kontrolki = new List<Control>();
		private List<Type> typy = new List<Type>();

		public DataMap(AbstractDataModule data) {
			this.data = data;
		}

		/// <summary>
		/// String, Int32 and DateTime bind the control itself. RadioButton binds a page: the
		/// 1-based place of its checked radio button in tab order. CheckBox binds a page: bit flags
		/// of its check boxes in tab order, the first being 1.
		/// </summary>
		public void Register(String key, Control control, Type type) {
			klucze.Add(key);
			kontrolki.Add(control);
			typy.Add(type);
		}

		/// <summary>
		/// Writes each registered value to its control.
		/// </summary>
		public void Set() {
			for(int i = 0; i < klucze.Count; i++) {
				Control control = kontrolki[i];
				Type type = typy[i];

				if(type == typeof(DateTime)) {
					((DateTimePicker) control).Value = data.GetDateTime(klucze[i]);
				} else if(type == typeof(RadioButton)) {
					List<Control> przyciski = Przyciski(control, type);
					for(int p = 0; p < przyciski.Count; p++) {
						((RadioButton) przyciski[p]).Checked = p + 1 == data.GetInt(klucze[i]);
					}
				} else if(type == typeof(CheckBox)) {
					List<Control> przyciski = Przyciski(control, type);
					for(int p = 0; p < przyciski.Count; p++) {
						((CheckBox) przyciski[p]).Checked = (data.GetInt(klucze[i]) & (1 << p)) != 0;
					}
				} else {
					control.Text = data.GetString(klucze[i]);
				}
			}
		}

		/// <summary>
		/// Reads each registered control back into the data module.
		/// </summary>
		public void Get() {
			for(int i = 0; i < klucze.Count; i++) {
				Control control = kontrolki[i];
				Type type = typy[i];

				if(type == typeof(DateTime)) {
					data[klucze[i]] = ((DateTimePicker) control).Value;
				} else if(type == typeof(Int32)) {
					data[klucze[i]] = control.Text.Trim().Length == 0 ? 0 : Int32.Parse(control.Text.Trim());
				} else if(type == typeof(RadioButton)) {
					List<Control> przyciski = Przyciski(control, type);
					int wybrany = 0;
					for(int p = 0; p < przyciski.Count; p++) {
						if(((RadioButton) przyciski[p]).Checked) {
							wybrany = p + 1;
						}
					}
					data[klucze[i]] = wybrany;
				} else if(type == typeof(CheckBox)) {
					List<Control> przyciski = Przyciski(control, type);
					int flagi = 0;
					for(int p = 0; p < przyciski.Count; p++) {
						if(((CheckBox) przyciski[p]).Checked) {
							flagi |= 1 << p;
						}
					}
					data[klucze[i]] = flagi;
				} else {
					data[klucze[i]] = control.Text;
				}
			}
		}

		private static List<Control> Przyciski(Control page, Type type) {
			List<Control> przyciski = new List<Control>();
			foreach(Control control in page.Controls) {
				if(type.IsInstanceOfType(control)) {
					przyciski.Add(control);
				}
			}
			przyciski.Sort(delegate(Control a, Control b) { return a.TabIndex.CompareTo(b.TabIndex); });
			return przyciski;
		}
	}
}
