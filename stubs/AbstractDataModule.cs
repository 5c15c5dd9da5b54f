// Stand-in for the host's shared library: an exam's data, values kept under string keys.
using System;
using System.Collections;
using System.Windows.Forms;

using Lormebex.Printing;

namespace Lormebex.Common {
	public abstract class AbstractDataModule {
		protected String name;
		/// <summary>
		/// -1 until the host saves the exam.
		/// </summary>
		protected int id = -1;
		private Hashtable wartosci = new Hashtable();

		public int ID {
			get { return id; }
			set { id = value; }
		}

		public object this[String key] {
			get { return wartosci[key]; }
			set { wartosci[key] = value; }
		}

		public virtual void Initialize() {
		}

		public virtual DataMap GetDataMap(Control control) {
			return new DataMap(this);
		}

		public virtual void GetData(Control control) {
		}

		public virtual void SetData(Control control) {
		}

		public void GetData(Control[] pages) {
			foreach(Control page in pages) {
				GetData(page);
			}
		}

		public void SetData(Control[] pages) {
			foreach(Control page in pages) {
				SetData(page);
			}
		}

		public virtual Render FillRender(Render render) {
			return render;
		}

		public int GetInt(String key) {
			return Convert.ToInt32(this[key]);
		}

		public String GetString(String key) {
			return Convert.ToString(this[key]);
		}

		public DateTime GetDateTime(String key) {
			return (DateTime) this[key];
		}

		public DataList GetDataList(String key) {
			return (DataList) this[key];
		}

		public bool EmptyVal(String key) {
			return GetString(key).Length == 0;
		}

		public bool EmptyAll(String[] keys) {
			foreach(String key in keys) {
				if(!EmptyVal(key)) {
					return false;
				}
			}
			return true;
		}
	}
}
