/*
 * Plays the device end of the port through COM1.peer while driving the main window's port
 * controls, then checks the port object, captions, counters and display. The port list follows
 * files named COMn in the working directory, so tests create, move or delete such files to add or
 * hide ports and restore them in finally blocks. Covered are listing and refreshing ports, open
 * and close with the modem lines, and text and hex sends from the main rows. So are timed repeats,
 * receive display with hex, time stamps and colours, real-time storage to a dated file, and
 * clearing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace EVRORA.Tests
{
    /// <summary>
    /// Port list, open and close, main-row sends, receive and display, storage and clearing,
    /// played from the device end at COM1.peer.
    /// </summary>
    public class PortTests
    {
        [Fact]
        public void RefreshListsNewPortsKeepsSelectionAndSwapsImageWhilePressed()
        {
            using (Window window = new Window())
            {
                // An empty file named COM2 makes a second port appear after a refresh.
                File.WriteAllText("COM2", "");
                try
                {
                    window.Click("btn_Refresh");
                    Assert.Equal(2, window.Form.com_Port.Items.Count);
                    // Entries put the port in parentheses first, then the description with a
                    // trailing space.
                    Assert.Contains("(COM2) Serial Port ", System.Linq.Enumerable.Cast<object>(window.Form.com_Port.Items));
                    window.Form.com_Port.SelectedItem = "(COM2) Serial Port ";
                    window.Click("btn_Refresh");
                    // A refresh keeps the chosen port when it still exists.
                    Assert.Equal("(COM2) Serial Port ", window.Form.com_Port.Text);
                }
                finally
                {
                    File.Delete("COM2");
                }
                window.Click("btn_Refresh");
                // Once COM2 is gone, the selection falls back to COM1.
                Assert.Equal("(COM1) Serial Port ", window.Form.com_Port.Text);

                Button refresh = window.Get<Button>("btn_Refresh");
                Image resting = refresh.BackgroundImage;
                Window.Raise(refresh, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Image pressed = refresh.BackgroundImage;
                // Only image identity is compared: pressing must swap the image, and releasing
                // must swap it again.
                Assert.NotSame(resting, pressed);
                Window.Raise(refresh, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.NotSame(pressed, refresh.BackgroundImage);
            }
        }

        [Fact]
        public void OpenAndCloseToggleCaptionControlsAndModemLines()
        {
            using (Window window = new Window())
            {
                window.Form.com_Baud.Text = "9600";
                window.OpenPort();
                // The port name is taken from the list entry without its description, and the baud
                // comes from the baud box text.
                Assert.Equal("COM1", window.Form.serialPort1.PortName);
                Assert.Equal(9600, window.Form.serialPort1.BaudRate);
                Assert.Equal("关闭串口", window.Get<Button>("btn_Open").Text);
                // While the port is open, the port list is locked and the RTS and DTR boxes are
                // enabled and write through to the port.
                Assert.False(window.Form.com_Port.Enabled);
                Assert.True(window.Get<CheckBox>("check_RTS").Enabled);
                window.Get<CheckBox>("check_RTS").Checked = true;
                window.Get<CheckBox>("check_DTR").Checked = false;
                Assert.True(window.Form.serialPort1.RtsEnable);
                Assert.False(window.Form.serialPort1.DtrEnable);

                window.Click("btn_Open");
                Assert.False(window.Form.serialPort1.IsOpen);
                Assert.Equal("打开串口", window.Get<Button>("btn_Open").Text);
                Assert.True(window.Form.com_Port.Enabled);
                // Closing reverses this: the list is enabled again and the modem-line boxes are
                // disabled.
                Assert.False(window.Get<CheckBox>("check_DTR").Enabled);

                // With COM1 moved away, the open attempt must leave the port closed without
                // throwing out of the click.
                File.Move("COM1", "COM1.away");
                try
                {
                    window.Click("btn_Refresh");
                    window.Click("btn_Open");
                    Assert.False(window.Form.serialPort1.IsOpen);
                }
                finally
                {
                    // Restored so that later tests find COM1.
                    File.Move("COM1.away", "COM1");
                }
            }
        }

        [Fact]
        public void MainRowSendsTextAndHexAndLogsBadHex()
        {
            using (Window window = new Window())
            {
                // A send with the port closed puts nothing out, and the count stays at zero.
                window.Click("btn_MainSend1");
                Assert.Equal("S:0", window.Get<TextBox>("textBox_SendCount").Text);
                window.OpenPort();
                window.Get<TextBox>("text_MainCMD1").Text = "AT";
                window.Click("btn_MainSend1");
                window.Get<TextBox>("text_MainCMD2").Text = "41 42 0D";
                window.Get<CheckBox>("checkMainHEX2").Checked = true;
                window.Click("btn_MainSend2");
                // "AT" as text plus hex 41 42 0D as the bytes "AB\r": 5 bytes in all.
                Assert.Equal("ATAB\r", window.PeerText(5));
                Assert.Equal("S:10", window.Get<TextBox>("textBox_SendCount").Text);

                window.Get<TextBox>("text_MainCMD2").Text = "4G";
                window.Click("btn_MainSend2");
                RichTextBox display = window.Get<RichTextBox>("text_Display");
                // A bad hex digit writes an error line in red instead of sending.
                Assert.Equal("ERROR:Not properly formatted hex string: 4G", display.Text);
                display.Select(0, 5);
                Assert.Equal(Color.Red.ToArgb(), display.SelectionColor.ToArgb());
                Assert.Equal("S:10", window.Get<TextBox>("textBox_SendCount").Text);
                // Asking for six bytes returns only the five sent earlier, so nothing went out for
                // "4G".
                Assert.Equal(5, window.PeerRead(6).Length);
            }
        }

        [Fact]
        public void TimedMainRowRepeatsAndRefusesNonIntegerInterval()
        {
            using (Window window = new Window())
            {
                window.OpenPort();
                window.Get<TextBox>("text_MainMS1").Text = "50";
                window.Get<TextBox>("text_MainCMD1").Text = "T";
                // Ticking the timer box locks the 50 ms interval field, and the Send click then
                // starts the repeats.
                window.Toggle("checkMainTimer1");
                Assert.False(window.Get<TextBox>("text_MainMS1").Enabled);
                window.Click("btn_MainSend1");
                // At least four copies arrive, and later ones may follow.
                Assert.Equal("TTTT", window.PeerText(4).Substring(0, 4));
                window.Toggle("checkMainTimer1");
                Assert.True(window.Get<TextBox>("text_MainMS1").Enabled);

                window.Get<TextBox>("text_MainMS2").Text = "1.5";
                // 1.5 is not an integer, so a dialog appears, the box is unticked again and the
                // interval stays editable.
                string message = window.WithDialog(() => window.Toggle("checkMainTimer2"));
                Assert.NotNull(message);
                Assert.False(window.Get<CheckBox>("checkMainTimer2").Checked);
                Assert.True(window.Get<TextBox>("text_MainMS2").Enabled);
            }
        }

        [Fact]
        public void ReceiveShowsTextHexStampsAndColours()
        {
            using (Window window = new Window())
            {
                window.OpenPort();
                RichTextBox display = window.Get<RichTextBox>("text_Display");
                window.PeerWrite("AB");
                // Plain mode shows received bytes as text, and the receive counter counts bytes.
                Assert.True(Window.Pump(() => display.Text == "AB"));
                Assert.Equal("R:2", window.Get<TextBox>("textBox_ReceiveCount").Text);

                window.Get<CheckBox>("check_MainHEXShow").Checked = true;
                window.PeerWrite("AB");
                // Hex mode appends each byte as two upper-case digits and a space after what is
                // already shown.
                Assert.True(Window.Pump(() => display.Text == "AB41 42 "));
                Assert.Equal("R:4", window.Get<TextBox>("textBox_ReceiveCount").Text);

                window.Get<CheckBox>("check_MainHEXShow").Checked = false;
                window.Get<CheckBox>("check_MainAddTime").Checked = true;
                window.Get<TextBox>("text_MainCMD1").Text = "out";
                window.Click("btn_MainSend1");
                window.PeerWrite("in");
                Assert.True(Window.Pump(() => display.Text.Contains("收→in")));
                // With time stamps on, each send and receive gets a [hh:mm:ss.fff] prefix, a
                // direction mark and a newline. The send is shown green and the receive blue.
                Assert.Matches(@"^AB41 42 \[\d\d:\d\d:\d\d\.\d{3}\]发→out\n\[\d\d:\d\d:\d\d\.\d{3}\]收→in\n$", display.Text);
                display.Select(display.Text.IndexOf("out"), 1);
                Assert.Equal(Color.Green.ToArgb(), display.SelectionColor.ToArgb());
                display.Select(display.Text.IndexOf("in"), 1);
                Assert.Equal(Color.Blue.ToArgb(), display.SelectionColor.ToArgb());
            }
        }

        [Fact]
        public void StorageAppendsDisplayedTextToTodaysFile()
        {
            // Today's storage file in the startup folder, deleted first so it holds only this
            // test's text.
            string file = Path.Combine(Application.StartupPath, "RealIimeStorage-" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
            File.Delete(file);
            using (Window window = new Window())
            {
                window.OpenPort();
                window.PeerWrite("first");
                Assert.True(Window.Pump(() => window.Get<RichTextBox>("text_Display").Text == "first"));
                // Storage is switched on only after "first" is shown, so only "kept" may reach the
                // file.
                window.Get<CheckBox>("check_MainSaveRecv").Checked = true;
                window.PeerWrite("kept");
                Assert.True(Window.Pump(() => File.Exists(file)));
            }
            try
            {
                // Each stored piece ends with a newline.
                Assert.Equal("kept" + Environment.NewLine, File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ClearEmptiesDisplayAndCounters()
        {
            using (Window window = new Window())
            {
                window.OpenPort();
                window.Get<TextBox>("text_MainCMD1").Text = "x";
                // One byte each way, so both counters are non-zero before clearing.
                window.Click("btn_MainSend1");
                window.PeerWrite("y");
                Assert.True(Window.Pump(() => window.Get<TextBox>("textBox_ReceiveCount").Text == "R:1"));
                window.Click("btn_MainClear");
                Assert.Equal("", window.Get<RichTextBox>("text_Display").Text);
                Assert.Equal("S:0", window.Get<TextBox>("textBox_SendCount").Text);
                Assert.Equal("R:0", window.Get<TextBox>("textBox_ReceiveCount").Text);

                window.PeerWrite("z");
                System.Threading.Thread.Sleep(300); // "z" has arrived; the window clears before it runs again
                window.Click("btn_MainClear");
                // The byte that arrived before Clear still appears after it and is counted from
                // zero, giving R:1.
                Assert.True(Window.Pump(() => window.Get<RichTextBox>("text_Display").Text == "z"));
                Assert.Equal("R:1", window.Get<TextBox>("textBox_ReceiveCount").Text);
            }
        }
    }
}
