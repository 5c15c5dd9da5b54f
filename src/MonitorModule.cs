/*
 * Pairs a MonitorControl with a freshly initialized MonitorDataModule. Data moves across its pages
 * in the order Page1, Page2, PageSuma.
 */
using Lormebex.Common;
using System.Windows.Forms;

namespace Lormebex.Monitor
{
	/// <summary>
	/// Summary description for MonitorModule.
	/// </summary>
	public class MonitorModule : AbstractModule
	{
		public MonitorModule() {
			this.Control = new MonitorControl();
			this.Data = new MonitorDataModule();
			this.Data.Initialize();
		}

		public override void GetData() {
			MonitorControl c = (MonitorControl) control;

			data.GetData(new Control[] {c.Page1, c.Page2, c.PageSuma});
		}

		public override void SetData()	{
			MonitorControl c = (MonitorControl) control;

			data.SetData(new Control[] {c.Page1, c.Page2, c.PageSuma});
		}

		public override string ToString()	{
			return "Monitorowanie cyklu";
		}

        /// <summary>
        /// Disposes only the first child control and drops the data reference. The finally block
        /// ensures the base Dispose runs even if that step throws.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            try
            {
                if (this.control.Controls != null && this.control.Controls.Count > 0)
                    this.control.Controls[0].Dispose();

                data = null;
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

	}
}
