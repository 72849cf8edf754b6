/*
 * Builds a modal dialog whose four input boxes start out holding a SerialPort's name, baud rate,
 * parity and stop bits. The constructor only reads the port passed in and never writes to it. The
 * boxes are internal fields, so the caller must read them after the dialog returns OK and apply
 * the values to the port itself.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace _645ClearE
{
    /// <summary>
    /// The serial settings dialog of the 串口设置 menu item: port, baud rate, parity and stop
    /// bits, shown with the port's current values. Form1 opens the port with them on OK.
    /// </summary>
    class PortSetting : Form
    {
        internal readonly TextBox textBoxPort = new TextBox();
        internal readonly ComboBox comboBoxBaud = new ComboBox();
        internal readonly ComboBox comboBoxParity = new ComboBox();
        internal readonly ComboBox comboBoxStop = new ComboBox();
        internal readonly Button buttonOK = new Button();

        public PortSetting(SerialPort sp)
        {
            Text = "串口设置";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(220, 160);
            string[] names = { "串口：", "波特率：", "校验：", "停止位：" };
            Control[] boxes = { textBoxPort, comboBoxBaud, comboBoxParity, comboBoxStop };
            // Each row is 28 pixels below the last. Labels sit 3 pixels lower than their boxes so
            // the text lines up, e.g. row 3 puts the label at 99 and the box at 96.
            for (int i = 0; i < 4; i++)
            {
                Controls.Add(new Label { Text = names[i], Left = 12, Top = 15 + 28 * i, Width = 60 });
                boxes[i].SetBounds(80, 12 + 28 * i, 125, 20);
                Controls.Add(boxes[i]);
            }
            comboBoxBaud.Items.AddRange(new object[] { "1200", "2400", "4800", "9600", "19200", "38400" });
            comboBoxParity.Items.AddRange(new object[] { Parity.None, Parity.Even, Parity.Odd });
            comboBoxStop.Items.AddRange(new object[] { StopBits.One, StopBits.Two });
            // Only parity and stop bits are restricted to their enum items. A port set to Mark,
            // Space or OnePointFive has no matching item to select.
            comboBoxParity.DropDownStyle = comboBoxStop.DropDownStyle = ComboBoxStyle.DropDownList;
            textBoxPort.Text = sp.PortName;
            comboBoxBaud.Text = sp.BaudRate.ToString();
            comboBoxParity.SelectedItem = sp.Parity;
            comboBoxStop.SelectedItem = sp.StopBits;
            buttonOK.Text = "打开";
            buttonOK.SetBounds(130, 125, 75, 25);
            // Clicking closes the dialog with OK, and AcceptButton makes Enter do the same.
            buttonOK.DialogResult = DialogResult.OK;
            Controls.Add(buttonOK);
            AcceptButton = buttonOK;
        }
    }
}
