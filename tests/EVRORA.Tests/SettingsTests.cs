/*
 * Drives the main window through Window to check that the language menu rewrites captions and menu
 * ticks, that values set in one window come back in the next, and that the Extend button folds the
 * list panel. The settings test depends on order. The first Window is disposed, which closes the
 * form, and the ini file at Window.IniPath must exist afterwards. Only then is a second Window
 * built with keepSettings true, so its constructor does not delete that file before the form reads
 * it.
 */
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EVRORA.Tests
{
    /// <summary>
    /// Language menu, settings saved on close and read on start or by Import ini, and Extend.
    /// </summary>
    public class SettingsTests
    {
        [Fact]
        public void LanguageMenuSwitchesCaptionsAndTicksItsItem()
        {
            using (Window window = new Window())
            {
                // English is clicked first so the checks below see captions set by the menu, not
                // by the culture the test machine starts with.
                window.Click("MenuItem_English");
                Assert.Equal("Port", window.Get<Label>("label_Port").Text);
                Assert.Equal("Open", window.Get<Button>("btn_Open").Text);
                // Column index 2 is the third grid column; its header has to change with the
                // language just as the labels do.
                Assert.Equal("Timer", window.Get<DataGridView>("dataGridView1").Columns[2].HeaderText);
                Assert.True(window.Get<ToolStripMenuItem>("MenuItem_English").Checked);

                window.Click("MenuItem_Chinese");
                Assert.Equal("端口号", window.Get<Label>("label_Port").Text);
                Assert.Equal("定时", window.Get<DataGridView>("dataGridView1").Columns[2].HeaderText);
                // Choosing Chinese must clear the English tick, so the language items act as a
                // single choice.
                Assert.False(window.Get<ToolStripMenuItem>("MenuItem_English").Checked);

                // Auto follows the thread culture, so en-US is forced for the click. The saved
                // culture is put back in finally, so a failure cannot leak the culture into later
                // tests on this thread.
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                try
                {
                    window.Click("MenuItem_Auto");
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = culture;
                }
                // With en-US in force, Auto is expected to bring back the English captions and
                // take the tick from Chinese.
                Assert.Equal("Port", window.Get<Label>("label_Port").Text);
                Assert.True(window.Get<ToolStripMenuItem>("MenuItem_Auto").Checked);
                Assert.False(window.Get<ToolStripMenuItem>("MenuItem_Chinese").Checked);
            }
        }

        [Fact]
        public void SettingsSavedOnCloseAreReadOnStartAndByImportIni()
        {
            using (Window first = new Window())
            {
                // Each value set here differs from what a fresh window shows; for example, 1ms is
                // ticked at start. Finding it again in the second window proves it came from the
                // file.
                first.Get<TextBox>("text_MainCMD3").Text = "saved";
                first.Get<TextBox>("text_MainMS3").Text = "250";
                first.Get<CheckBox>("checkMainHEX3").Checked = true;
                first.Get<CheckBox>("check_MainAddTime").Checked = true;
                first.Click("btn_MainShow");
                first.Click("MenuItem_FILE_50ms");
                first.Click("MenuItem_English");
                // Row 4, cells 1 and 5, are a grid check box and its command text, so the saving
                // covers grid contents as well as plain controls.
                first.Get<DataGridView>("dataGridView2").Rows[4].Cells[1].Value = true;
                first.Get<DataGridView>("dataGridView2").Rows[4].Cells[5].Value = "grid cmd";
            }
            Assert.True(File.Exists(Window.IniPath));
            // keepSettings true skips the ini delete in the Window constructor, so this form
            // starts from what the first one wrote.
            using (Window second = new Window(keepSettings: true))
            {
                Assert.Equal("saved", second.Get<TextBox>("text_MainCMD3").Text);
                Assert.Equal("250", second.Get<TextBox>("text_MainMS3").Text);
                Assert.True(second.Get<CheckBox>("checkMainHEX3").Checked);
                // HEX2 was never ticked and must stay clear, showing the HEX3 tick was restored
                // for its own box only.
                Assert.False(second.Get<CheckBox>("checkMainHEX2").Checked);
                Assert.True(second.Get<CheckBox>("check_MainAddTime").Checked);
                Assert.True(second.Get<SplitContainer>("splitContainerMain").Panel1Collapsed);
                Assert.True(second.Get<ToolStripMenuItem>("MenuItem_FILE_50ms").Checked);
                // Restoring 50ms must also clear the default 1ms tick.
                Assert.False(second.Get<ToolStripMenuItem>("MenuItem_FILE_1ms").Checked);
                Assert.Equal("Port", second.Get<Label>("label_Port").Text);
                Assert.True((bool)second.Get<DataGridView>("dataGridView2").Rows[4].Cells[1].Value);
                Assert.Equal("grid cmd", second.Get<DataGridView>("dataGridView2").Rows[4].Cells[5].Value);

                // The text is changed after loading, and then Import ini rereads the file.
                // WithDialog closes the dialog this opens, and its non-null result shows that a
                // dialog did open. The text returning to saved proves the import replaced the
                // value in the window with the file's value.
                second.Get<TextBox>("text_MainCMD3").Text = "changed";
                Assert.NotNull(second.WithDialog(() => second.Click("Menu_ini")));
                Assert.Equal("saved", second.Get<TextBox>("text_MainCMD3").Text);
            }
        }

        [Fact]
        public void WindowStartsAtItsSavedSize()
        {
            using (Window first = new Window())
            {
                // A size of 900 by 600 set on the first form must be stored on close and applied
                // when the second form starts.
                first.Form.Size = new System.Drawing.Size(900, 600);
            }
            using (Window second = new Window(keepSettings: true))
            {
                Assert.Equal(new System.Drawing.Size(900, 600), second.Form.Size);
            }
        }

        [Fact]
        public void ExtendCollapsesAndRestoresTheListPanel()
        {
            using (Window window = new Window())
            {
                SplitContainer split = window.Get<SplitContainer>("splitContainerMain");
                // Extend toggles: the first click collapses Panel1 and the second click restores
                // it.
                window.Click("btn_MainShow");
                Assert.True(split.Panel1Collapsed);
                window.Click("btn_MainShow");
                Assert.False(split.Panel1Collapsed);
            }
        }
    }
}
