/*
 * A fixed-size row of five text boxes laid left to right: Dzien1, then Prawy1, Lewy1, Szer1 and
 * Typ1. The fields are public so a data module can bind them directly.
 */
using Lormebex.Common;

namespace Lormebex.Monitor {
	/// <summary>
	/// Summary description for Dzien.
	/// </summary>
	public class Dzien : System.Windows.Forms.UserControl {

		public System.Windows.Forms.TextBox Typ1;
		public System.Windows.Forms.TextBox Szer1;
		public System.Windows.Forms.TextBox Lewy1;
		public System.Windows.Forms.TextBox Prawy1;
		/// <summary>
		/// This box is read-only, out of the tab order and accepts integers only, because
		/// AllowFloat is false. Its text is written by code such as FindCurrentDzien rather than
		/// typed.
		/// </summary>
		public NumericTextBox Dzien1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Dzien() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.Typ1 = new System.Windows.Forms.TextBox();
			this.Szer1 = new System.Windows.Forms.TextBox();
			this.Lewy1 = new System.Windows.Forms.TextBox();
			this.Prawy1 = new System.Windows.Forms.TextBox();
			this.Dzien1 = new Lormebex.Common.NumericTextBox();
			this.SuspendLayout();
			// 
			// Typ1
			// 
			this.Typ1.Location = new System.Drawing.Point(504, 0);
			this.Typ1.Name = "Typ1";
			this.Typ1.Size = new System.Drawing.Size(136, 20);
			this.Typ1.TabIndex = 25;
			this.Typ1.Text = "";
			// 
			// Szer1
			// 
			this.Szer1.Location = new System.Drawing.Point(368, 0);
			this.Szer1.Name = "Szer1";
			this.Szer1.Size = new System.Drawing.Size(136, 20);
			this.Szer1.TabIndex = 24;
			this.Szer1.Text = "";
			// 
			// Lewy1
			// 
			this.Lewy1.Location = new System.Drawing.Point(216, 0);
			this.Lewy1.Name = "Lewy1";
			this.Lewy1.Size = new System.Drawing.Size(152, 20);
			this.Lewy1.TabIndex = 23;
			this.Lewy1.Text = "";
			// 
			// Prawy1
			// 
			this.Prawy1.Location = new System.Drawing.Point(64, 0);
			this.Prawy1.Name = "Prawy1";
			this.Prawy1.Size = new System.Drawing.Size(152, 20);
			this.Prawy1.TabIndex = 22;
			this.Prawy1.Text = "";
			// 
			// Dzien1
			// 
			this.Dzien1.AllowFloat = false;
			this.Dzien1.BackColor = System.Drawing.SystemColors.Control;
			this.Dzien1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Dzien1.DefaultBgColor = System.Drawing.SystemColors.Control;
			this.Dzien1.InvalidValueColor = System.Drawing.Color.Tomato;
			this.Dzien1.Location = new System.Drawing.Point(0, 0);
			this.Dzien1.MaxLength = 20;
			this.Dzien1.Name = "Dzien1";
			this.Dzien1.ReadOnly = true;
			this.Dzien1.Size = new System.Drawing.Size(64, 20);
			this.Dzien1.TabIndex = 21;
			this.Dzien1.TabStop = false;
			this.Dzien1.Text = "";
			this.Dzien1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// Dzien
			// 
			this.Controls.Add(this.Typ1);
			this.Controls.Add(this.Szer1);
			this.Controls.Add(this.Lewy1);
			this.Controls.Add(this.Prawy1);
			this.Controls.Add(this.Dzien1);
			this.Name = "Dzien";
			this.Size = new System.Drawing.Size(640, 24);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
