/*
 * Drives the main window through its file features and checks what it writes to disk, shows or
 * sends to the peer end of the port. Save Data must write the display into one new date-named text
 * file in the startup folder, found by comparing against the files present beforehand. A file is
 * previewed through the Open dialog and then sent under three file-setting delays, with bytes
 * counted at the peer. The last test checks that switching language keeps the chosen delay. Each
 * test deletes the files it creates in a finally block.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace EVRORA.Tests
{
    /// <summary>
    /// Save Data, Open File and Send File with the file-setting menu.
    /// </summary>
    public class FileTests
    {
        [Fact]
        public void SaveDataWritesDisplayToDatedFile()
        {
            // Today's files that already exist are subtracted later, so a file left over from an
            // earlier run is not counted as this save.
            string[] before = Directory.GetFiles(Application.StartupPath, DateTime.Now.ToString("yyyy-MM-dd") + "-*.txt");
            using (Window window = new Window())
            {
                window.OpenPort();
                window.PeerWrite("to save");
                Assert.True(Window.Pump(() => window.Get<RichTextBox>("text_Display").Text == "to save"));
                // The text returned by WithDialog must begin with MessageBoxForm, meaning Save
                // answered with a message box.
                Assert.StartsWith("MessageBoxForm", window.WithDialog(() => window.Click("Menu_Save")));
            }
            string[] saved = Directory.GetFiles(Application.StartupPath, DateTime.Now.ToString("yyyy-MM-dd") + "-*.txt").Except(before).ToArray();
            try
            {
                Assert.Single(saved);
                // The display text followed by one newline, so the saved file ends with a line
                // break.
                Assert.Equal("to save" + Environment.NewLine, File.ReadAllText(saved[0]));
            }
            finally
            {
                Array.ForEach(saved, File.Delete);
            }
        }

        [Fact]
        public void OpenFilePreviewsAndSendFileSendsPacketsOrLines()
        {
            string path = Path.GetFullPath("send.txt");
            // Two short lines and a 600-character line with no final newline: 2 + 2 + 600 = 604
            // bytes, the count read at the peer after the first send.
            string content = "a\nb\n" + new string('x', 600);
            File.WriteAllText(path, content);
            try
            {
                using (Window window = new Window())
                {
                    window.OpenPort();
                    window.WithDialog(() => window.Click("btn_MainOpenFile"), delegate (Form dialog)
                    {
                        // The exact-type check skips ComboBox subclasses, and the last plain
                        // ComboBox in the dialog takes the file name.
                        dialog.Controls.OfType<ComboBox>().Last(box => box.GetType() == typeof(ComboBox)).Text = path;
                        dialog.Controls.OfType<Button>().Single(button => button.Text == "Open").PerformClick();
                    });
                    RichTextBox display = window.Get<RichTextBox>("text_Display");
                    Assert.Equal(path, window.Get<TextBox>("text_MainPath").Text);
                    // The preview adds a trailing newline that the file itself lacks.
                    Assert.Equal("a\nb\n" + new string('x', 600) + "\n", display.Text);

                    window.Click("btn_MainSendFile");
                    Assert.Equal(content, window.PeerText(604));
                    Assert.EndsWith("Send Complete!\r\n", display.Text);

                    window.Click("MenuItem_FILE_0ms");
                    Assert.False(window.Get<ToolStripMenuItem>("MenuItem_FILE_1ms").Checked);
                    window.Click("btn_MainSendFile");
                    // With 0 ms the lines go out with CRLF: 3 + 3 + 602 = 608 bytes, appended
                    // after the first 604.
                    Assert.Equal(content + "a\r\nb\r\n" + new string('x', 600) + "\r\n", window.PeerText(604 + 608));

                    window.Click("MenuItem_FILE_100ms");
                    Assert.False(window.Get<ToolStripMenuItem>("MenuItem_FILE_0ms").Checked);
                    Stopwatch watch = Stopwatch.StartNew();
                    window.Click("btn_MainSendFile");
                    // With the 100 ms setting the send must take at least 250 ms, and it again
                    // delivers 604 bytes.
                    Assert.InRange(watch.ElapsedMilliseconds, 250, 5000);
                    Assert.Equal(604 + 608 + 604, window.PeerRead(604 + 608 + 604).Length);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ChoosingALanguageKeepsTheFileSetting()
        {
            string path = Path.GetFullPath("language.txt");
            File.WriteAllText(path, "a\nb");
            try
            {
                using (Window window = new Window())
                {
                    window.OpenPort();
                    window.Click("MenuItem_FILE_100ms");
                    window.Click("MenuItem_Chinese");
                    Assert.True(window.Get<ToolStripMenuItem>("MenuItem_FILE_100ms").Checked);
                    window.Get<TextBox>("text_MainPath").Text = path;
                    Stopwatch watch = Stopwatch.StartNew();
                    window.Click("btn_MainSendFile");
                    // At least 80 ms shows the 100 ms setting still applies after switching
                    // language.
                    Assert.InRange(watch.ElapsedMilliseconds, 80, 5000);
                    // The file's 3 bytes arrive exactly as written, with no line ending added.
                    Assert.Equal("a\nb", window.PeerText(3));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
