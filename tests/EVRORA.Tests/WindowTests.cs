/*
 * Checks the main window as Window starts it, with the port list and baud box filled, ten grids of
 * 40 rows, three tabs and the default file period. It then opens the COM Setting dialog and the
 * Help menu dialogs. WithDialog polls for the first visible form other than the main one. It
 * records that form's type name, caption and control texts, then hands the form to an action or
 * closes it.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace EVRORA.Tests
{
    /// <summary>
    /// The main window opens, and its menus open the COM Setting, Instruction and About dialogs.
    /// </summary>
    public class WindowTests
    {
        [Fact]
        public void StartLoadsPortsBaudsGridsAndTabs()
        {
            using (Window window = new Window())
            {
                // COM1 is the link socat makes in the test folder. The entry must match this text
                // exactly, trailing space included, and must also be preselected.
                Assert.Contains("(COM1) Serial Port ", System.Linq.Enumerable.Cast<object>(window.Form.com_Port.Items));
                Assert.Equal("(COM1) Serial Port ", window.Form.com_Port.Text);
                Assert.Equal("115200", window.Form.com_Baud.Text);
                for (int i = 1; i <= 10; i++)
                {
                    Assert.Equal(40, window.Get<DataGridView>("dataGridView" + i).RowCount);
                }
                // Cell 5 of the first row holds the command text, which reads #cmd at start.
                Assert.Equal("#cmd", window.Get<DataGridView>("dataGridView1").Rows[0].Cells[5].Value);
                Assert.Equal(3, window.Get<TabControl>("tabControl1").TabCount);
                // The starting captions depend on the machine's culture, so either language is
                // accepted.
                Assert.Contains(window.Get<Label>("label_Port").Text, new[] { "端口号", "Port" });
                Assert.True(window.Get<ToolStripMenuItem>("MenuItem_FILE_1ms").Checked);
            }
        }

        [Fact]
        public void ComSettingShowsPortAndAppliesFrameSettingsOnOk()
        {
            using (Window window = new Window())
            {
                // The port is opened first to show that OK applies the new frame settings while
                // the port stays open.
                window.OpenPort();
                // The returned text is taken before the action sets data bits, parity and stop
                // bits and presses OK. It therefore shows the values the dialog had when it
                // opened.
                string dialog = window.WithDialog(() => window.Click("menu_SerialSetting"), delegate (Form form)
                {
                    ((ComboBox)form.Controls["com_DataBits"]).SelectedItem = "7";
                    ((ComboBox)form.Controls["com_Parity"]).SelectedItem = "Even";
                    ((ComboBox)form.Controls["com_StopBits"]).SelectedItem = "Two";
                    ((Button)form.Controls["btn_OK"]).PerformClick();
                });
                Assert.Contains("COM1", dialog);
                Assert.Contains("115200", dialog);
                Assert.True(window.Form.serialPort1.IsOpen);
                Assert.Equal(7, window.Form.serialPort1.DataBits);
                Assert.Equal(Parity.Even, window.Form.serialPort1.Parity);
                Assert.Equal(StopBits.Two, window.Form.serialPort1.StopBits);
            }
        }

        [Fact]
        public void HelpMenuOpensInstructionAndAbout()
        {
            using (Window window = new Window())
            {
                string instruction = window.WithDialog(() => window.Click("MenuItem_Instruction"));
                string about = window.WithDialog(() => window.Click("MenuItem_About"));
                // Each result starts with the dialog's class name, so Form4 and about are type
                // names. The first call closes its dialog before the second one starts.
                Assert.StartsWith("Form4", instruction);
                Assert.Contains("Ctrl+1", instruction);
                Assert.StartsWith("about", about);
                Assert.Contains("EVRORA V1.0.2", about);
            }
        }
    }
}
