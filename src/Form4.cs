/*
 * Shows a fixed, read-only usage text that fills a dialog centred on its parent window.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EVRORA
{
    /// <summary>
    /// Instruction dialog: how to use the main window.
    /// </summary>
    public class Form4 : Form
    {
        private TextBox text_Instruction;

        public Form4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Suspends layout while the text box is docked and added, then lays out once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.text_Instruction = new TextBox();
            this.SuspendLayout();

            this.text_Instruction.Dock = DockStyle.Fill;
            this.text_Instruction.Multiline = true;
            this.text_Instruction.Name = "text_Instruction";
            this.text_Instruction.ReadOnly = true;
            this.text_Instruction.Text = "1. Choose the port and baud, then Open. COM Setting sets data bits, parity and stop bits.\r\n"
                + "2. Type a command in a row and press its Send button; tick HEX to send hex bytes, tick Timer to send it every ms.\r\n"
                + "3. HEX shows received data as hex, Stamp adds the time, Storage appends the display to RealIimeStorage-<date>.txt.\r\n"
                + "4. The lists on the left send a row with its Send button, every row in turn with Order, or ticked rows at random with Randomly. Ctrl+1 .. Ctrl+0 send rows 1 to 10 of the current list; right-click the tabs to add or delete a list.\r\n"
                + "5. OpenFile shows a file, SendFile sends it as set in Send File Settings. Save Data writes the display to a file.\r\n"
                + "6. Settings are saved on close and read on start, or again with Configuration File.";

            this.ClientSize = new Size(520, 260);
            this.Controls.Add(this.text_Instruction);
            this.Name = "Form4";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Instruction";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
