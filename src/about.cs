/*
 * Fixed About dialog showing a version label. Its OK button, also the accept button, closes it
 * with DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EVRORA
{
    /// <summary>
    /// About dialog: the program's name and version.
    /// </summary>
    public class about : Form
    {
        private Label label_Version;
        private Button btn_OK;

        public about()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label_Version = new Label();
            this.btn_OK = new Button();
            this.SuspendLayout();

            this.label_Version.AutoSize = true;
            this.label_Version.Location = new Point(20, 20);
            this.label_Version.Name = "label_Version";
            this.label_Version.Text = "EVRORA V1.0.2\r\nSerial port terminal";

            this.btn_OK.DialogResult = DialogResult.OK;
            this.btn_OK.Location = new Point(80, 70);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Text = "OK";

            this.AcceptButton = this.btn_OK;
            this.ClientSize = new Size(240, 110);
            this.Controls.Add(this.label_Version);
            this.Controls.Add(this.btn_OK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "about";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
