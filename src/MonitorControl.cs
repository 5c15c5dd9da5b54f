using System;
using Lormebex.Common;
using System.Windows.Forms;
using System.ComponentModel;

namespace Lormebex.Monitor
{
	/// <summary>
	/// Summary description for MonitorControl.
	/// </summary>
	public class MonitorControl : UserControl, IAbstractControl, IDataControl
	{
		#region Component Designer generated code

		private System.ComponentModel.Container components = null;

		#endregion

		public PageSuma PageSuma;
		public Page1 Page1;
		public Page2 Page2;

    public MonitorControl () {
      InitializeComponent();
      // The pages are built here but not added to Controls; the host reaches them through
      // GetPages.
      Page1 = new Page1();
      Page2 = new Page2();
      PageSuma = new PageSuma();
    }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
		}
		#endregion

		// IAbstractControl methods
    public String[] GetNames() {
      // Keep the same order and count as GetPages, so each title sits at its page's index.
      return new String[3] { "Dane badania", "Monitorowanie cyklu", PageSuma.tytul };
    }

    public Control[] GetPages() {
      return new Control[3] { Page1, Page2,  PageSuma };
    }

    public void ConnectData (AbstractDataModule data) {
      // Only Page2 receives the module. The cast throws InvalidCastException for any other module
      // type.
      Page2.data = (MonitorDataModule) data;
    }
	}
}
