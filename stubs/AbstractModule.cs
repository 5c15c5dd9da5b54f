// Stand-in for the host's shared library: the base of an exam module, which the host creates,
// shows and closes.
using System.Windows.Forms;

namespace Lormebex.Common {
	public abstract class AbstractModule {
		protected Control control;
		protected AbstractDataModule data;

		public Control Control {
			get { return control; }
			set { control = value; }
		}

		public AbstractDataModule Data {
			get { return data; }
			set { data = value; }
		}

		public abstract void GetData();

		public abstract void SetData();

		public virtual void Dispose(bool disposing) {
			if(disposing && control != null) {
				control.Dispose();
			}
		}
	}
}
