/*
 * Saves and restores the form's settings and holds the text helpers its send paths use. SaveConfig
 * writes the window size, the checked language and file-interval menu items, the ten main-command
 * rows and every row of every tab grid into the INI file at IniFilePath through
 * WritePrivateProfileString. GetConfig reads the same sections back through GetValue and pushes
 * them into the controls, where booleans are stored as "True"/"False" and an empty value means the
 * control is left as it is. The remaining methods convert between text, hex and binary strings,
 * expand backslash escapes, save the display pane to a file, and send a grid row's command on
 * Ctrl+digit.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Management;

namespace EVRORA
{
    public partial class SerialPort : System.Windows.Forms.Form
    {
        //----------------------------------常用代码开始-------------------------


        private void Menu_Save_Click(object sender, EventArgs e)
        {
            // Builds a name in the program folder from the date plus two-digit hour, minute and
            // second, so a save at 9:05:07 gives a name ending in -09-05-07.txt.
            string filename = String.Format("{0}\\{1}-{2:D2}-{3:D2}-{4:D2}.txt",
                                System.Windows.Forms.Application.StartupPath,
                                System.DateTime.Now.ToString("yyyy-MM-dd"),
                                System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second);
            if (!File.Exists(filename))
            {
                FileStream mystream = File.Create(filename);
                mystream.Close();
            }
            // Opens in append mode with Encoding.Default, so a second save within the same second
            // adds to the end of that file instead of overwriting it.
            StreamWriter writer = new StreamWriter(filename, true, Encoding.Default);
            // Each \n is widened to \r\n so the saved text uses Windows line endings.
            writer.WriteLine(this.text_Display.Text.Replace("\n", "\r\n"));
            //将write缓冲区数据送至流,(暂时保存在缓冲区中)
            writer.Flush();
            writer.Close();

            MessageBox.Show("Data saved successfully!");
        }
        /// <summary>
        /// 获取存储参数
        /// </summary>
        private void GetConfig()
        {
            // Every value comes back from GetValue as a string, and an empty string is treated as
            // a missing key, so that control keeps its current state.
            String strValue;

            // Any exception, such as a non-numeric number field or an index past a list or grid,
            // is swallowed by the empty catch, so loading stops at that point and the settings
            // already applied stay in place.
            try
            {
                //-------------软件显示语言赋值---------------
                GetValue("************Language", "Name", out strValue);
                if (strValue != "")
                {
                    // The stored number is the Tag of the language menu entry that SaveConfig
                    // found checked.
                    LanguageSetting(Convert.ToInt32(strValue));
                }
                //------------文件列表间隔赋值--------------
                GetValue("************FileSetting", "Name", out strValue);
                if (strValue != "")
                {
                    // The value is the Tag of the checked interval menu item; 0, 2, 3 and 4 pick
                    // their own items, while any other number, 1 included, falls to the default
                    // and clicks the 1 ms item. PerformClick raises the item's click handler, so
                    // the same code runs as for a user click.
                    switch (Convert.ToInt32(strValue))
                    {
                        case 0: MenuItem_FILE_0ms.PerformClick(); break;
                        default: MenuItem_FILE_1ms.PerformClick(); break;
                        case 2: MenuItem_FILE_10ms.PerformClick(); break;
                        case 3: MenuItem_FILE_50ms.PerformClick(); break;
                        case 4: MenuItem_FILE_100ms.PerformClick(); break;
                    }
                }
                //------------------TAB0赋值--------------
                GetValue("************MainCMD", "TimeStamp", out strValue);
                if (strValue != "")
                {
                    // Only these three spellings count as true; bool.ToString in SaveConfig writes
                    // "True", and any other non-empty text turns the box off.
                    if (strValue == "True" || strValue == "TRUE" || strValue == "true")
                    {
                        check_MainAddTime.Checked = true;
                    }
                    else
                    {
                        check_MainAddTime.Checked = false;
                    }
                }
                GetValue("************MainCMD", "Extend", out strValue);
                if (strValue != "")
                {
                    if (strValue == "True" || strValue == "TRUE" || strValue == "true")
                    {
                        // True collapses the first panel of the main splitter, restoring the
                        // Panel1Collapsed state that SaveConfig wrote.
                        splitContainerMain.Panel1Collapsed = true;
                    }
                    else
                    {
                        splitContainerMain.Panel1Collapsed = false;
                    }
                }
                // Sections are numbered 1 to 10 while the control lists are indexed 0 to 9, so the
                // section suffixed 3 feeds mlistMainCheckHEX[2] and the matching entries of the
                // other lists.
                for (int i = 0; i < 10; i++)
                {
                    GetValue("************MainCMD" + (i + 1), "HEX", out strValue);
                    if (strValue != "")
                    {
                        if (strValue == "True" || strValue == "TRUE" || strValue == "true")
                        {
                            mlistMainCheckHEX[i].Checked = true;
                        }
                        else
                        {
                            mlistMainCheckHEX[i].Checked = false;
                        }
                    }
                    GetValue("************MainCMD" + (i + 1), "Timer", out strValue);
                    if (strValue != "")
                    {
                        if (strValue == "True" || strValue == "TRUE" || strValue == "true")
                        {
                            mlistMainCheckTimer[i].Checked = true;
                        }
                        else
                        {
                            mlistMainCheckTimer[i].Checked = false;
                        }
                    }
                    GetValue("************MainCMD" + (i + 1), "ms", out strValue);
                    if (strValue != "")
                    {
                        mlistMainTextMS[i].Text = strValue;
                    }
                    GetValue("************MainCMD" + (i + 1), "cmd", out strValue);
                    if (strValue != "")
                    {
                        mlistMainTextCMD[i].Text = strValue;
                    }
                }
                //-----------------TAB标签页------------------
                int TabCount = 0;
                GetValue("************BriefCMD", "TabCount", out strValue);
                // The tab count must parse and lie in 3 to 10; otherwise the method returns before
                // touching any grid, leaving all tab grids as they were. A non-numeric value
                // throws here and ends up in the catch below with the same effect.
                if (strValue != "" && Convert.ToInt32(strValue) >= 3 && Convert.ToInt32(strValue) <= 10)
                {
                    TabCount = Convert.ToInt32(strValue);
                }
                else
                {
                    return;
                }
                for (int i = 0; i < TabCount; i++)
                {
                    // Each tab's section holds keys numbered 1 to 40, one set per grid row, so row
                    // j reads HEX, Timer, ms and cmd suffixed j+1 into columns 1, 2, 3 and 5.
                    for (int j = 0; j < 40; j++)
                    {
                        GetValue("************BriefCMD" + (i + 1), "HEX" + (j + 1), out strValue);
                        if (strValue != "")
                        {
                            if (strValue == "True" || strValue == "TRUE" || strValue == "true")
                            {
                                mlistDataGridView[i].Rows[j].Cells[1].Value = true;
                            }
                            else
                            {
                                mlistDataGridView[i].Rows[j].Cells[1].Value = false;
                            }
                        }
                        GetValue("************BriefCMD" + (i + 1), "Timer" + (j + 1), out strValue);
                        if (strValue != "")
                        {
                            if (strValue == "True" || strValue == "TRUE" || strValue == "true")
                            {
                                // A checked Timer locks the ms cell in column 3, so the interval
                                // cannot be edited while the timer is on; unchecking unlocks it.
                                mlistDataGridView[i].Rows[j].Cells[2].Value = true;
                                mlistDataGridView[i].Rows[j].Cells[3].ReadOnly = true;
                            }
                            else
                            {
                                mlistDataGridView[i].Rows[j].Cells[2].Value = false;
                                mlistDataGridView[i].Rows[j].Cells[3].ReadOnly = false;
                            }
                        }
                        GetValue("************BriefCMD" + (i + 1), "ms" + (j + 1), out strValue);
                        if (strValue != "")
                        {
                            mlistDataGridView[i].Rows[j].Cells[3].Value = strValue;
                        }
                        GetValue("************BriefCMD" + (i + 1), "cmd" + (j + 1), out strValue);
                        if (strValue != "")
                        {
                            mlistDataGridView[i].Rows[j].Cells[5].Value = strValue;
                        }
                    }
                }
            }
            catch
            {

            }


        }
        /// <summary>
        /// Checks the menu entry whose Tag equals num and unchecks the rest, then switches the UI
        /// text: 0 Chinese, 1 English, 2 automatic, any other number English. If no Tag matches,
        /// every entry ends up unchecked and SaveConfig then writes no language key.
        /// </summary>
        private void LanguageSetting(int num)
        {
            foreach (ToolStripMenuItem entry in this.menu_Language.DropDownItems)
            {
                if (Convert.ToInt32(entry.Tag) == num)
                {
                    entry.Checked = true;
                }
                else
                {
                    entry.Checked = false;
                }
            }
            switch (num)
            {
                case 0: ChangeChinese(); break;
                case 1: ChangeEnglish(); break;
                case 2: AutoLanguage(); break;
                default: ChangeEnglish(); break;
            }
        }
        /// <summary>
        /// Writes every setting back as text, using the same sections and keys that GetConfig
        /// reads; the window size and the ID keys are written but are not read back by GetConfig.
        /// </summary>
        private void SaveConfig()
        {
            WritePrivateProfileString("************Windows", "Width", this.Width.ToString(), IniFilePath);
            WritePrivateProfileString("************Windows", "Height", this.Height.ToString(), IniFilePath);
            //--------------------------------设置语言-----------------------------------
            foreach (ToolStripMenuItem entry in this.menu_Language.DropDownItems)
            {
                // Each checked entry writes its Tag to the same key, so if several are checked,
                // the last one in menu order is the value kept.
                if (entry.Checked)
                {
                    WritePrivateProfileString("************Language", "Name", entry.Tag.ToString(), IniFilePath);
                }
            }
            foreach (ToolStripMenuItem entry in this.MenuItem_FileSetting.DropDownItems)
            {
                if (entry.Checked)
                {
                    WritePrivateProfileString("************FileSetting", "Name", entry.Tag.ToString(), IniFilePath);
                }
            }
            //--------------------------------TAB0-----------------------------------
            WritePrivateProfileString("************MainCMD", "TimeStamp", check_MainAddTime.Checked.ToString(), IniFilePath);
            WritePrivateProfileString("************MainCMD", "Extend", splitContainerMain.Panel1Collapsed.ToString(), IniFilePath);
            for (int i = 0; i < 10; i++)
            {
                WritePrivateProfileString("************MainCMD" + (i + 1), "ID", (i + 1).ToString(), IniFilePath);
                WritePrivateProfileString("************MainCMD" + (i + 1), "HEX", mlistMainCheckHEX[i].Checked.ToString(), IniFilePath);
                WritePrivateProfileString("************MainCMD" + (i + 1), "Timer", mlistMainCheckTimer[i].Checked.ToString(), IniFilePath);
                WritePrivateProfileString("************MainCMD" + (i + 1), "ms", mlistMainTextMS[i].Text, IniFilePath);
                WritePrivateProfileString("************MainCMD" + (i + 1), "cmd", mlistMainTextCMD[i].Text, IniFilePath);
            }
            //--------------------------------TAB标签页-----------------------------------
            WritePrivateProfileString("************BriefCMD", "TabCount", tabControl1.TabCount.ToString(), IniFilePath);
            for (int i = 0; i < tabControl1.TabCount; i++)
            {
                // Rows are written under keys suffixed 1 to RowCount, matching the j+1 numbering
                // that GetConfig uses.
                int iRow = mlistDataGridView[i].RowCount;
                for (int j = 0; j < iRow; j++)
                {
                    WritePrivateProfileString("************BriefCMD" + (i + 1), "ID" + (j + 1), mlistDataGridView[i].Rows[j].Cells[0].Value.ToString(), IniFilePath);
                    // EditedFormattedValue is used for the check columns so that a box the user
                    // has just clicked, whose edit is not yet committed to Value, is saved in its
                    // shown state, formatted as "True" or "False".
                    WritePrivateProfileString("************BriefCMD" + (i + 1), "HEX" + (j + 1), mlistDataGridView[i].Rows[j].Cells[1].EditedFormattedValue.ToString(), IniFilePath);
                    WritePrivateProfileString("************BriefCMD" + (i + 1), "Timer" + (j + 1), mlistDataGridView[i].Rows[j].Cells[2].EditedFormattedValue.ToString(), IniFilePath);
                    WritePrivateProfileString("************BriefCMD" + (i + 1), "ms" + (j + 1), mlistDataGridView[i].Rows[j].Cells[3].Value.ToString(), IniFilePath);
                    // A cmd cell that was never filled has a null Value and is stored as an empty
                    // string; on load an empty cmd is skipped, so that cell keeps whatever it
                    // already held.
                    if (mlistDataGridView[i].Rows[j].Cells[5].Value == null)
                    {
                        WritePrivateProfileString("************BriefCMD" + (i + 1), "cmd" + (j + 1), "", IniFilePath);
                    }
                    else
                    {
                        WritePrivateProfileString("************BriefCMD" + (i + 1), "cmd" + (j + 1), mlistDataGridView[i].Rows[j].Cells[5].Value.ToString(), IniFilePath);
                    }

                }
            }
        }
        private void MenuItem_About_Click(object sender, EventArgs e)
        {
            // Both dialogs are shown modally, so the main form waits until each one is closed.
            about aboutdlg = new about();
            aboutdlg.ShowDialog();
        }
        private void MenuItem_Instruction_Click(object sender, EventArgs e)
        {
            Form4 instructiondlg = new Form4();
            instructiondlg.ShowDialog();
        }

        private void checkMainHEX1_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>      
        /// 把十六进制转换为字符串      
        /// </summary>      
        /// <param name="hs">待转换的字符串</param>      
        /// <returns>字符串</returns>  
        private string HexStringToString(string hs, Encoding encode)
        {
            // Reads the input two characters at a time as hex bytes and decodes them with encode,
            // so "4142" under ASCII gives bytes 0x41 0x42 and the text "AB". An odd trailing
            // character is dropped by the integer division, and any pair that is not hex makes
            // Convert.ToByte throw.
            string strTemp = "";
            byte[] b = new byte[hs.Length / 2];
            for (int i = 0; i < hs.Length / 2; i++)
            {
                strTemp = hs.Substring(i * 2, 2);
                b[i] = Convert.ToByte(strTemp, 16);
            }
            return encode.GetString(b);
        }
        /// <summary>      
        /// 把字符串转化为16进制      
        /// </summary>      
        /// <param name="s">待转换的字符串</param>      
        /// <returns>16进制字符串</returns>      
        private string StringToHexString(string s, Encoding encode)
        {
            // Encodes with encode and appends two lowercase hex digits per byte with no
            // separators, so "AB" in ASCII becomes "4142" and a byte of 10 becomes "0a" after
            // PadLeft.
            byte[] b = encode.GetBytes(s);
            string result = string.Empty;
            for (int i = 0; i < b.Length; i++)
            {
                result += Convert.ToString(b[i], 16).PadLeft(2, '0');
            }
            return result;
        }
        private string StringToBinary(string str)
        {
            // 上面这句话,是把我们要解析的字符串分成字符数组,然后将每个字符,转换为byte类型
            // 我们输出效果的时候要2进制,所以就用Convert转换为2进制的字符串

            byte[] bytes = Encoding.Unicode.GetBytes(str);
            // Uses UTF-16 little-endian, two bytes per character, and eight bits per byte with
            // leading zeros, so "A" becomes bytes 0x41 0x00 and the string 0100000100000000.
            StringBuilder sb = new StringBuilder(bytes.Length * 8);
            foreach (byte item in bytes)
            {
                sb.Append(Convert.ToString(item, 2).PadLeft(8, '0'));
            }
            return sb.ToString();
        }
        private string BinaryToString(string str)
        {
            // Only the first run of binary digits is used, and within it only whole groups of
            // eight, each group being one capture, so 17 digits give two bytes and the last digit
            // is dropped; with no run of eight the result is an empty string. The bytes are
            // decoded as UTF-16 to reverse StringToBinary, so 0100000100000000 returns "A".
            System.Text.RegularExpressions.CaptureCollection matches =
              System.Text.RegularExpressions.Regex.Match(str, @"([01]{8})+").Groups[1].Captures;
            byte[] temp = new byte[matches.Count];
            for (int i = 0; i < matches.Count; i++)
            {
                temp[i] = Convert.ToByte(matches[i].Value, 2);
            }
            return Encoding.Unicode.GetString(temp, 0, temp.Length);
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing tabs clears the ten order and random check boxes and aborts the
            // RandomProcess and OrderProcess threads, so automatic sending stops when the user
            // moves to another tab.
            for(int i=0;i<10;i++)
            {
                mlistCheckOrder[i].Checked=false;
                mlistCheckRandom[i].Checked=false;
            }
            if (RandomProcess != null)
            {
                RandomProcess.Abort();
            }
            if (OrderProcess != null)
            {
                OrderProcess.Abort();
            }
        }

        private void SerialPort_KeyDown(object sender, KeyEventArgs e)
        {
            // Modifiers must equal Control alone, so Ctrl+Shift+digit is ignored; Keys.D0 to
            // Keys.D9 are consecutive values, which the range test and the subtraction below
            // depend on.
            if(e.Modifiers==Keys.Control)
            {
                if(e.KeyCode>=Keys.D0 && e.KeyCode<=Keys.D9)
                {
                    int row = 0;
                    if(e.KeyCode==Keys.D0)
                    {
                        row = 9;
                    }
                    else
                    {
                        // Ctrl+1 to Ctrl+9 pick rows 0 to 8, and Ctrl+0 (handled above) picks
                        // row 9, the tenth row.
                        row = e.KeyCode - Keys.D1;
                    }
                    string strCMD ;
                    // Reads the chosen row of the grid on the selected tab; an empty cmd cell is
                    // sent as an empty string.
                    if (mlistDataGridView[tabControl1.SelectedIndex].Rows[row].Cells[5].Value == null)
                    {
                        strCMD = "";
                    }
                    else
                    {
                        strCMD = mlistDataGridView[tabControl1.SelectedIndex].Rows[row].Cells[5].Value.ToString();
                    }
                    // EditedFormattedValue gives the HEX box as shown, including an edit not yet
                    // committed, and the cast to bool expects a check-box cell.
                    bool bHEX = (bool)mlistDataGridView[tabControl1.SelectedIndex].Rows[row].Cells[1].EditedFormattedValue;
                    SendCMDdata(strCMD, bHEX);
                }
            }
        }
        private string parse_string_escape_char(string data)
        {
            // Collapses each pair of backslash characters into one, scanning left to right, so
            // three backslashes become two; no other escape is touched.
            data = data.Replace("\\\\", "\\");
            return data;
        }
        /// <summary>
        /// 特殊转义字符转换
        /// </summary>
        /// <param name="inputStr"></param>
        /// <returns></returns>
        private static string ChangeString(string inputStr)
        {
            // Trims surrounding whitespace first, then turns each backslash and the character
            // after it into the control character or quote they name, skipping both, so the four
            // characters a\tb become a, a tab and b. An unknown pair such as \x keeps the
            // backslash and then handles the next character on its own, a lone backslash at the
            // end is kept, and empty input returns an empty string.
            StringBuilder sb = new StringBuilder();
            if (inputStr != string.Empty)
            {
                inputStr = inputStr.Trim();
                for (int i = 0; i < inputStr.Length; i++)
                {
                    if (inputStr[i] == '\\' && i + 1 < inputStr.Length)
                    {
                        switch (inputStr[i + 1])
                        {
                            case '\\':
                                sb.Append('\\');
                                i++;
                                break;
                            case '\'':
                                sb.Append('\'');
                                i++;
                                break;
                            case '\"':
                                sb.Append('\"');
                                i++;
                                break;
                            case 'b':
                                sb.Append('\b');
                                i++;
                                break;
                            case 'a':
                                sb.Append('\a');
                                i++;
                                break;
                            case 'v':
                                sb.Append('\v');
                                i++;
                                break;
                            case 't':
                                sb.Append('\t');
                                i++;
                                break;
                            case 'n':
                                sb.Append('\n');
                                i++;
                                break;
                            case 'r':
                                sb.Append('\r');
                                i++;
                                break;
                            default:
                                sb.Append(inputStr[i]);
                                break;
                        }
                    }
                    else
                    {
                        sb.Append(inputStr[i]);
                    }
                }
            }
            return sb.ToString();
        }
    
        #region
        /// <summary>
        /// This follows the usual form disposal pattern: when called with disposing true rather
        /// than from a finalizer, the designer's component container is disposed first, and then
        /// the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
