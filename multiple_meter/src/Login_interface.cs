/*
 * Lets the user pick an instrument model from a drop-down list and opens the matching meter
 * window. The Choose button stores the selected index in the static sel field, maps it to a style
 * number kept in Meter_style, and passes that number to the constructor of the chosen form, which
 * is shown without blocking. Closing this window ends the whole process, so every window opened
 * from it closes as well.
 */
using System;
using System.Windows.Forms;

namespace multiple_meter
{
    public partial class Login_interface : Form
    {
        /// <summary>
        /// InitializeComponent builds the controls and wires the Choose click, FormClosed and Load
        /// handlers, so it must run before the form is shown.
        /// </summary>
        public Login_interface()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Static so other code can read the last chosen index without a reference to this form;
        /// each click overwrites it, with -1 when nothing is selected.
        /// </summary>
        public static int sel;
        /// <summary>
        /// Style code handed to the opened window; it is 0 until the first matching choice and then
        /// keeps the value of the latest one.
        /// </summary>
        private int Meter_style = 0;
        private void Form_closed(object sender, FormClosedEventArgs e)
        {
            // Environment.Exit ends the process with exit code 0, taking down every meter window
            // opened from here.
            Environment.Exit(0);
            this.Close();
        }

        /// <summary>
        /// Wired to Load by the designer but does nothing.
        /// </summary>
        private void Login_interface_Load(object sender, EventArgs e)
        {

        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            // Indexes follow the order of the drop-down items. The list is DropDownList, so the
            // user cannot type a value; with no selection SelectedIndex is -1, no case matches,
            // and the click opens nothing.
            sel = this.comboBox1.SelectedIndex;
            switch (sel)
            {
                // Each case constructs a new window, so clicking Choose twice opens two
                // independent instances of the same form.
                case 0:
                    {
                        this.Meter_style = 1;
                        Form Secondary = new Form1(Meter_style);
                        Secondary.StartPosition = FormStartPosition.CenterParent;
                        Secondary.Show();
                        break;
                    }
                // Both ADL200 entries (indexes 1 and 2) open the same ADL200 form with style 2, so
                // that form receives nothing that tells the two models apart.
                case 1:
                    {
                        this.Meter_style = 2;
                        Form Secondary = new ADL200(Meter_style);
                        Secondary.StartPosition = FormStartPosition.CenterParent;
                        Secondary.Show();
                        break;
                    }
                case 2:
                    {
                        this.Meter_style = 2;
                        Form Secondary = new ADL200(Meter_style);
                        Secondary.StartPosition = FormStartPosition.CenterParent;
                        Secondary.Show();
                        break;
                    }
                // From index 3 on, the style number equals the index: ADL400 at index 3 gets style
                // 3, and AMC_MAH at index 11 gets style 11.
                case 3:
                    {
                        this.Meter_style = 3;
                        Form Secondary = new ADL400(Meter_style);
                        Secondary.StartPosition = FormStartPosition.CenterParent;
                        Secondary.Show();
                        break;
                    }
                case 4:
                    {
                        this.Meter_style = 4;
                        Form Secondary = new AMC_1(Meter_style);
                        Secondary.StartPosition = FormStartPosition.CenterParent;
                        Secondary.Show();
                        break;
                    }
                case 5:
                    {
                        this.Meter_style = 5;
                        Form Secondary = new ARTU100(Meter_style);
                        Secondary.StartPosition = FormStartPosition.CenterParent;
                        Secondary.Show();
                        break;
                    }
                case 6:
                    {
                        this.Meter_style = 6;
                        Form Secondary = new AGF_AE_S(Meter_style);
                        Secondary.StartPosition = FormStartPosition.CenterParent;
                        Secondary.Show();
                        break;
                    }
                case 7:
                    {
                        this.Meter_style = 7;
                        Form Secondary = new AGF_AE_D(Meter_style);
                        Secondary.StartPosition = FormStartPosition.CenterParent;
                        Secondary.Show();
                        break;
                    }
                case 8:
                    {
                        this.Meter_style = 8;
                        Form Secondary = new AMC_FDK(Meter_style);
                        Secondary.StartPosition = FormStartPosition.CenterParent;
                        Secondary.Show();
                        break;
                    }
                case 9:
                    {
                        this.Meter_style = 9;
                        Form Secondary = new AMC_FAK(Meter_style);
                        Secondary.StartPosition = FormStartPosition.CenterParent;
                        Secondary.Show();
                        break;
                    }
                case 10:
                    {
                        this.Meter_style = 10;
                        Form Secondary = new AMC_ZA(Meter_style);
                        Secondary.StartPosition = FormStartPosition.CenterParent;
                        Secondary.Show();
                        break;
                    }
                case 11:
                    {
                        this.Meter_style = 11;
                        Form Secondary = new AMC_MAH(Meter_style);
                        Secondary.StartPosition = FormStartPosition.CenterParent;
                        Secondary.Show();
                        break;
                    }


            }
        }
    }
}
