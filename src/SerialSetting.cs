/*
 * Builds a fixed dialog that shows the port and baud text from the main window's combo boxes and
 * preselects that window's current serialPort1 data bits, parity and stop bits in drop-down lists.
 * OK parses the three choices back onto that same port object and closes with DialogResult.OK.
 * Cancel closes without touching the port. InitializeComponent must run before the constructor
 * fills in any control, because the control fields are null until then.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace EVRORA
{
    /// <summary>
    /// COM Setting dialog: shows the port and baud chosen on the main window, and applies the
    /// chosen data bits, parity and stop bits to the main window's port on OK.
    /// </summary>
    public class SerialSetting : Form
    {
        private SerialPort owner;
        private Label label_Port;
        private Label label_Baud;
        private Label label_DataBits;
        private Label label_Parity;
        private Label label_StopBits;
        private ComboBox com_DataBits;
        private ComboBox com_Parity;
        private ComboBox com_StopBits;
        private Button btn_OK;
        private Button btn_Cancel;

        public SerialSetting(SerialPort owner)
        {
            this.owner = owner;
            InitializeComponent();
            label_Port.Text = "Port: " + owner.com_Port.Text;
            label_Baud.Text = "Baud: " + owner.com_Baud.Text;
            com_DataBits.Items.AddRange(new object[] { "5", "6", "7", "8" });
            com_DataBits.SelectedItem = owner.serialPort1.DataBits.ToString();
            com_Parity.Items.AddRange(Enum.GetNames(typeof(Parity)));
            com_Parity.SelectedItem = owner.serialPort1.Parity.ToString();
            // Listed by name because Enum.Parse on OK turns the text back into the enum.
            // StopBits.None is not offered.
            com_StopBits.Items.AddRange(new object[] { "One", "OnePointFive", "Two" });
            com_StopBits.SelectedItem = owner.serialPort1.StopBits.ToString();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            owner.serialPort1.DataBits = Convert.ToInt32(com_DataBits.Text);
            owner.serialPort1.Parity = (Parity)Enum.Parse(typeof(Parity), com_Parity.Text);
            owner.serialPort1.StopBits = (StopBits)Enum.Parse(typeof(StopBits), com_StopBits.Text);
            // OK has no DialogResult of its own, so the port is changed first and setting
            // DialogResult here then closes the modal dialog.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.label_Port = new Label();
            this.label_Baud = new Label();
            this.label_DataBits = new Label();
            this.label_Parity = new Label();
            this.label_StopBits = new Label();
            this.com_DataBits = new ComboBox();
            this.com_Parity = new ComboBox();
            this.com_StopBits = new ComboBox();
            this.btn_OK = new Button();
            this.btn_Cancel = new Button();
            this.SuspendLayout();

            this.label_Port.AutoSize = true;
            this.label_Port.Location = new Point(12, 12);
            this.label_Port.Name = "label_Port";

            this.label_Baud.AutoSize = true;
            this.label_Baud.Location = new Point(12, 36);
            this.label_Baud.Name = "label_Baud";

            this.label_DataBits.AutoSize = true;
            this.label_DataBits.Location = new Point(12, 66);
            this.label_DataBits.Name = "label_DataBits";
            this.label_DataBits.Text = "Data bits";

            this.label_Parity.AutoSize = true;
            this.label_Parity.Location = new Point(12, 96);
            this.label_Parity.Name = "label_Parity";
            this.label_Parity.Text = "Parity";

            this.label_StopBits.AutoSize = true;
            this.label_StopBits.Location = new Point(12, 126);
            this.label_StopBits.Name = "label_StopBits";
            this.label_StopBits.Text = "Stop bits";

            this.com_DataBits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.com_DataBits.Location = new Point(100, 62);
            this.com_DataBits.Name = "com_DataBits";

            this.com_Parity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.com_Parity.Location = new Point(100, 92);
            this.com_Parity.Name = "com_Parity";

            this.com_StopBits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.com_StopBits.Location = new Point(100, 122);
            this.com_StopBits.Name = "com_StopBits";

            this.btn_OK.Location = new Point(24, 160);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);

            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Location = new Point(130, 160);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Text = "Cancel";

            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(240, 200);
            this.Controls.Add(this.label_Port);
            this.Controls.Add(this.label_Baud);
            this.Controls.Add(this.label_DataBits);
            this.Controls.Add(this.label_Parity);
            this.Controls.Add(this.label_StopBits);
            this.Controls.Add(this.com_DataBits);
            this.Controls.Add(this.com_Parity);
            this.Controls.Add(this.com_StopBits);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "SerialSetting";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "COM Setting";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
