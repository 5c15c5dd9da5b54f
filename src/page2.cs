/*
 * A Windows Forms page with a last-period date picker, a read-only cycle-day box,
 * natural/stimulated radio buttons, and two check boxes that enable their note boxes. Below them
 * sit twenty Dzien rows stacked 24 pixels apart under column headers, then comment and examiner
 * boxes. Picking a date recomputes the cycle day, so data must be assigned before the picker's
 * value changes, because the handler reads data.ID.
 */
namespace Lormebex.Monitor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Page2 : UserControl
    {
        public Label label1;
        public Label label2;
        public RadioButton radioButton1;
        public RadioButton radioButton2;
        public Label label3;
        public Label label4;
        public Label label5;
        public Label label6;
        public Label label7;
        public Label label8;
        public TextBox BadanieWykonalCombo;
        public Label label9;
        public CheckBox WolnyCheck;
        public TextBox Wolny;
        public CheckBox ZmianyCheck;
        public TextBox Zmiany;
        /// <summary>
        /// Set from outside this class; an ID of -1 makes a date change also fill the first row's
        /// cycle-day field.
        /// </summary>
        public MonitorDataModule data;
        private Container components = null;
        public TextBox DzienCyklu;
        public Dzien dzien1;
        public Dzien dzien10;
        public Dzien dzien11;
        public Dzien dzien12;
        public Dzien dzien13;
        public Dzien dzien14;
        public Dzien dzien15;
        public Dzien dzien16;
        public Dzien dzien17;
        public Dzien dzien18;
        public Dzien dzien19;
        public Dzien dzien2;
        public Dzien dzien20;
        public Dzien dzien3;
        public Dzien dzien4;
        public Dzien dzien5;
        public Dzien dzien6;
        public Dzien dzien7;
        public Dzien dzien8;
        public Dzien dzien9;
        public DateTimePicker Miesiaczka;
        public TextBox Komentarz;

        public Page2()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.Miesiaczka = new DateTimePicker();
            this.label2 = new Label();
            this.DzienCyklu = new TextBox();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.WolnyCheck = new CheckBox();
            this.Wolny = new TextBox();
            this.ZmianyCheck = new CheckBox();
            this.Zmiany = new TextBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.BadanieWykonalCombo = new TextBox();
            this.label9 = new Label();
            this.dzien1 = new Dzien();
            this.dzien2 = new Dzien();
            this.dzien3 = new Dzien();
            this.dzien4 = new Dzien();
            this.dzien5 = new Dzien();
            this.dzien6 = new Dzien();
            this.dzien7 = new Dzien();
            this.dzien8 = new Dzien();
            this.dzien9 = new Dzien();
            this.dzien10 = new Dzien();
            this.dzien11 = new Dzien();
            this.dzien12 = new Dzien();
            this.dzien13 = new Dzien();
            this.dzien14 = new Dzien();
            this.dzien15 = new Dzien();
            this.dzien16 = new Dzien();
            this.dzien17 = new Dzien();
            this.dzien18 = new Dzien();
            this.dzien19 = new Dzien();
            this.dzien20 = new Dzien();
            this.Komentarz = new TextBox();
            this.SuspendLayout();
            this.label1.FlatStyle = FlatStyle.System;
            this.label1.Location = new Point(0, 4);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Ostatnia miesiączka";
            this.Miesiaczka.Location = new Point(0x70, 0);
            this.Miesiaczka.Name = "Miesiaczka";
            this.Miesiaczka.Size = new Size(0x88, 0x14);
            this.Miesiaczka.TabIndex = 1;
            this.Miesiaczka.ValueChanged += new EventHandler(this.Miesiaczka_ValueChanged);
            this.label2.FlatStyle = FlatStyle.System;
            this.label2.Location = new Point(0x128, 4);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x40, 0x17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Dzień cyklu";
            this.DzienCyklu.BorderStyle = BorderStyle.FixedSingle;
            this.DzienCyklu.Location = new Point(0x170, 0);
            this.DzienCyklu.Name = "DzienCyklu";
            this.DzienCyklu.ReadOnly = true;
            this.DzienCyklu.Size = new Size(0x40, 20);
            this.DzienCyklu.TabIndex = 3;
            this.DzienCyklu.TabStop = false;
            this.DzienCyklu.Text = "";
            this.DzienCyklu.TextAlign = HorizontalAlignment.Center;
            this.radioButton1.Checked = true;
            this.radioButton1.FlatStyle = FlatStyle.System;
            this.radioButton1.Location = new Point(0, 0x18);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabIndex = 4;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "cykl naturalny";
            this.radioButton2.FlatStyle = FlatStyle.System;
            this.radioButton2.Location = new Point(0x70, 0x18);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(120, 0x18);
            this.radioButton2.TabIndex = 5;
            this.radioButton2.Text = "cykl stymulowany";
            this.WolnyCheck.FlatStyle = FlatStyle.System;
            this.WolnyCheck.Location = new Point(0, 0x30);
            this.WolnyCheck.Name = "WolnyCheck";
            this.WolnyCheck.Size = new Size(0x80, 0x18);
            this.WolnyCheck.TabIndex = 6;
            this.WolnyCheck.Text = "wolny płyn za macicą";
            this.WolnyCheck.CheckedChanged += new EventHandler(this.WolnyCheck_CheckedChanged);
            this.Wolny.Enabled = false;
            this.Wolny.Location = new Point(0x80, 0x30);
            this.Wolny.MaxLength = 0x3e8;
            this.Wolny.Name = "Wolny";
            this.Wolny.Size = new Size(0x200, 20);
            this.Wolny.TabIndex = 7;
            this.Wolny.Text = "";
            this.ZmianyCheck.FlatStyle = FlatStyle.System;
            this.ZmianyCheck.Location = new Point(0, 0x48);
            this.ZmianyCheck.Name = "ZmianyCheck";
            this.ZmianyCheck.Size = new Size(0xa8, 0x18);
            this.ZmianyCheck.TabIndex = 8;
            this.ZmianyCheck.Text = "obecność innych zmian/uwagi";
            this.ZmianyCheck.CheckedChanged += new EventHandler(this.ZmianyCheck_CheckedChanged);
            this.Zmiany.Enabled = false;
            this.Zmiany.Location = new Point(0xa8, 0x48);
            this.Zmiany.MaxLength = 0x3e8;
            this.Zmiany.Name = "Zmiany";
            this.Zmiany.Size = new Size(0x1d8, 20);
            this.Zmiany.TabIndex = 9;
            this.Zmiany.Text = "";
            this.label3.BorderStyle = BorderStyle.FixedSingle;
            this.label3.Location = new Point(0, 0x68);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x40, 0x17);
            this.label3.TabIndex = 11;
            this.label3.Text = "Dzień cyklu";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            this.label4.BorderStyle = BorderStyle.FixedSingle;
            this.label4.Location = new Point(0x40, 0x68);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x98, 0x17);
            this.label4.TabIndex = 12;
            this.label4.Text = "Pęcherzyki - jajnik prawy";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            this.label5.BorderStyle = BorderStyle.FixedSingle;
            this.label5.Location = new Point(0xd8, 0x68);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x98, 0x17);
            this.label5.TabIndex = 13;
            this.label5.Text = "Pęcherzyki - jajnik lewy";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            this.label6.BorderStyle = BorderStyle.FixedSingle;
            this.label6.Location = new Point(0x170, 0x68);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x88, 0x17);
            this.label6.TabIndex = 14;
            this.label6.Text = "Endometrium - szerokość";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            this.label7.BorderStyle = BorderStyle.FixedSingle;
            this.label7.Location = new Point(0x1f8, 0x68);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x88, 0x17);
            this.label7.TabIndex = 15;
            this.label7.Text = "Endometrium - typ";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            this.label8.FlatStyle = FlatStyle.System;
            this.label8.Location = new Point(0, 0x284);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x60, 0x17);
            this.label8.TabIndex = 0x74;
            this.label8.Text = "Badanie wykonał";
            this.BadanieWykonalCombo.Enabled = false;
            this.BadanieWykonalCombo.Location = new Point(0x60, 0x280);
            this.BadanieWykonalCombo.MaxLength = 0x3e8;
            this.BadanieWykonalCombo.Multiline = true;
            this.BadanieWykonalCombo.Name = "BadanieWykonalCombo";
            this.BadanieWykonalCombo.Size = new Size(0xd8, 0x20);
            this.BadanieWykonalCombo.TabIndex = 0x75;
            this.BadanieWykonalCombo.Text = "";
            this.label9.FlatStyle = FlatStyle.System;
            this.label9.Location = new Point(0, 0x26c);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x60, 0x17);
            this.label9.TabIndex = 13;
            this.label9.Text = "Komentarz";
            this.dzien1.Location = new Point(0, 0x80);
            this.dzien1.Name = "dzien1";
            this.dzien1.Size = new Size(640, 0x18);
            this.dzien1.TabIndex = 0x76;
            this.dzien2.Location = new Point(0, 0x98);
            this.dzien2.Name = "dzien2";
            this.dzien2.Size = new Size(640, 0x18);
            this.dzien2.TabIndex = 0x77;
            this.dzien3.Location = new Point(0, 0xb0);
            this.dzien3.Name = "dzien3";
            this.dzien3.Size = new Size(640, 0x18);
            this.dzien3.TabIndex = 120;
            this.dzien4.Location = new Point(0, 200);
            this.dzien4.Name = "dzien4";
            this.dzien4.Size = new Size(640, 0x18);
            this.dzien4.TabIndex = 0x79;
            this.dzien5.Location = new Point(0, 0xe0);
            this.dzien5.Name = "dzien5";
            this.dzien5.Size = new Size(640, 0x18);
            this.dzien5.TabIndex = 0x7a;
            this.dzien6.Location = new Point(0, 0xf8);
            this.dzien6.Name = "dzien6";
            this.dzien6.Size = new Size(640, 0x18);
            this.dzien6.TabIndex = 0x7b;
            this.dzien7.Location = new Point(0, 0x110);
            this.dzien7.Name = "dzien7";
            this.dzien7.Size = new Size(640, 0x18);
            this.dzien7.TabIndex = 0x7c;
            this.dzien8.Location = new Point(0, 0x128);
            this.dzien8.Name = "dzien8";
            this.dzien8.Size = new Size(640, 0x18);
            this.dzien8.TabIndex = 0x7d;
            this.dzien9.Location = new Point(0, 320);
            this.dzien9.Name = "dzien9";
            this.dzien9.Size = new Size(640, 0x18);
            this.dzien9.TabIndex = 0x7e;
            this.dzien10.Location = new Point(0, 0x158);
            this.dzien10.Name = "dzien10";
            this.dzien10.Size = new Size(640, 0x18);
            this.dzien10.TabIndex = 0x7f;
            this.dzien11.Location = new Point(0, 0x170);
            this.dzien11.Name = "dzien11";
            this.dzien11.Size = new Size(640, 0x18);
            this.dzien11.TabIndex = 0x80;
            this.dzien12.Location = new Point(0, 0x188);
            this.dzien12.Name = "dzien12";
            this.dzien12.Size = new Size(640, 0x18);
            this.dzien12.TabIndex = 0x81;
            this.dzien13.Location = new Point(0, 0x1a0);
            this.dzien13.Name = "dzien13";
            this.dzien13.Size = new Size(640, 0x18);
            this.dzien13.TabIndex = 130;
            this.dzien14.Location = new Point(0, 440);
            this.dzien14.Name = "dzien14";
            this.dzien14.Size = new Size(640, 0x18);
            this.dzien14.TabIndex = 0x83;
            this.dzien15.Location = new Point(0, 0x1d0);
            this.dzien15.Name = "dzien15";
            this.dzien15.Size = new Size(640, 0x18);
            this.dzien15.TabIndex = 0x84;
            this.dzien16.Location = new Point(0, 0x1e8);
            this.dzien16.Name = "dzien16";
            this.dzien16.Size = new Size(640, 0x18);
            this.dzien16.TabIndex = 0x85;
            this.dzien17.Location = new Point(0, 0x200);
            this.dzien17.Name = "dzien17";
            this.dzien17.Size = new Size(640, 0x18);
            this.dzien17.TabIndex = 0x86;
            this.dzien18.Location = new Point(0, 0x218);
            this.dzien18.Name = "dzien18";
            this.dzien18.Size = new Size(640, 0x18);
            this.dzien18.TabIndex = 0x87;
            this.dzien19.Location = new Point(0, 560);
            this.dzien19.Name = "dzien19";
            this.dzien19.Size = new Size(640, 0x18);
            this.dzien19.TabIndex = 0x88;
            this.dzien20.Location = new Point(0, 0x248);
            this.dzien20.Name = "dzien20";
            this.dzien20.Size = new Size(640, 0x18);
            this.dzien20.TabIndex = 0x89;
            this.Komentarz.Location = new Point(0x60, 616);
            this.Komentarz.MaxLength = 0x3e8;
            this.Komentarz.Name = "Komentarz";
            this.Komentarz.Size = new Size(0x220, 20);
            this.Komentarz.TabIndex = 0x8a;
            this.Komentarz.Text = "";
            base.Controls.Add(this.Komentarz);
            base.Controls.Add(this.dzien20);
            base.Controls.Add(this.dzien19);
            base.Controls.Add(this.dzien18);
            base.Controls.Add(this.dzien17);
            base.Controls.Add(this.dzien16);
            base.Controls.Add(this.dzien15);
            base.Controls.Add(this.dzien14);
            base.Controls.Add(this.dzien13);
            base.Controls.Add(this.dzien12);
            base.Controls.Add(this.dzien11);
            base.Controls.Add(this.dzien10);
            base.Controls.Add(this.dzien9);
            base.Controls.Add(this.dzien8);
            base.Controls.Add(this.dzien7);
            base.Controls.Add(this.dzien6);
            base.Controls.Add(this.dzien5);
            base.Controls.Add(this.dzien4);
            base.Controls.Add(this.dzien3);
            base.Controls.Add(this.dzien2);
            base.Controls.Add(this.dzien1);
            base.Controls.Add(this.label9);
            base.Controls.Add(this.BadanieWykonalCombo);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.Zmiany);
            base.Controls.Add(this.ZmianyCheck);
            base.Controls.Add(this.Wolny);
            base.Controls.Add(this.WolnyCheck);
            base.Controls.Add(this.radioButton2);
            base.Controls.Add(this.radioButton1);
            base.Controls.Add(this.DzienCyklu);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.Miesiaczka);
            base.Controls.Add(this.label1);
            base.Name = "Page2";
            base.Size = new Size(640, 0x2a0);
            this.ResumeLayout(false);
        }

        private void Miesiaczka_ValueChanged(object sender, EventArgs e)
        {
            var days = 0;
            try
            {
				// The picked date counts as day 1, so a date one day back at the current time
				// gives a 1-day span and day 2. A future date gives a negative span and leaves 0,
				// as does any exception.
				var span = DateTime.Now.Subtract(this.Miesiaczka.Value);
                if (span.Ticks >= 0)
                {
                    days = span.Days + 1;
                }
            }
            catch (Exception)
            {
            }
            this.DzienCyklu.Text = days.ToString();
            if (this.data.ID == -1)
            {
                this.dzien1.Dzien1.Text = days.ToString();
            }
        }

        private void textBox41_TextChanged(object sender, EventArgs e)
        {
        }

        private void WolnyCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Wolny and Zmiany start disabled in InitializeComponent, so each takes text only
            // while its check box is ticked.
            this.Wolny.Enabled = this.WolnyCheck.Checked;
        }

        private void ZmianyCheck_CheckedChanged(object sender, EventArgs e)
        {
            this.Zmiany.Enabled = this.ZmianyCheck.Checked;
        }
    }
}
