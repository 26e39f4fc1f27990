/*
 * Runs the main window of a serial terminal. It lists COM ports found through WMI, opens and
 * closes serialPort1, sends commands from ten 40-row grids or from main-panel rows either once or
 * on a timer, sends whole files, and shows sent and received data with optional timestamps, a hex
 * view and a daily log file. Every send goes through the one shared timer1, whose Tag, Row and
 * Grid name the command source; CheckCMDdata reads that source and SendCMDdata writes it to the
 * port. Display updates pass through Log, which runs them on the window's thread. The S: and R:
 * counters live only in their text boxes and are parsed back from position 2 on each update. The
 * language flag picks every caption, and the open button's caption also records whether the port
 * is open.
 */
#region 命名空间
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using EVRORA.Properties;
using System.Management;
using System.IO.Ports;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
#endregion

namespace EVRORA
{
    public partial class SerialPort : Form
    {
        /// <summary>
        /// 发送文件设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void FileDelaySetting(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)sender).Checked = true;

            // The clicked item's parent menu is scanned so that the item with the clicked item's
            // Name ends checked and every sibling unchecked, giving radio-button behaviour among
            // the delay choices.
            ToolStripMenuItem menu = (ToolStripMenuItem)((ToolStripMenuItem)sender).OwnerItem;
            foreach (ToolStripMenuItem item in menu.DropDownItems)
            {
                if (item.Name == ((ToolStripMenuItem)sender).Name)
                {
                    item.Checked = true;
                    // Tag picks the pause in milliseconds that btn_MainSendFile_Click waits after
                    // each 256-byte packet: tags 0, 1, 2, 3 and 4 map to 0, 1, 10, 50 and 100 ms,
                    // and any other tag maps to 0. A value of 0 also switches file sending to the
                    // line-by-line text path.
                    switch (Convert.ToInt32(item.Tag))
                    {
                        case 0:
                            file_timer = 0;
                            break;
                        case 1:
                            file_timer = 1;
                            break;
                        case 2:
                            file_timer = 10;
                            break;
                        case 3:
                            file_timer = 50;
                            break;
                        case 4:
                            file_timer = 100;
                            break;
                        default: file_timer = 0; break;
                    }
                    
                }
                else
                {
                    item.Checked = false;
                }
            }
        }
        /// <summary>
        /// 初始化主页表格
        /// </summary>
        private void InitDataGridView()
        {
            // The ten grids share one column layout that other methods use by index: column 0 is
            // the row number, 1 the hex checkbox, 2 the timer checkbox, 3 the interval in
            // milliseconds, 4 the send cell and 5 the command text.
            DataGridView[] dataGridViews = new DataGridView[] {
                dataGridView1,
                dataGridView2,
                dataGridView3,
                dataGridView4,
                dataGridView5,
                dataGridView6,
                dataGridView7,
                dataGridView8,
                dataGridView9,
                dataGridView10,
            };
            // mlistDataGridView keeps the grids so LanguageChange can rewrite their headers when
            // the language switches.
            mlistDataGridView.AddRange(dataGridViews);
            foreach (DataGridView dataGridView in mlistDataGridView)
            {
                dataGridView.CellContentClick += new DataGridViewCellEventHandler(this.DataGridView_CellContentClick);
                dataGridView.AutoGenerateColumns = false;//DataGridView控件是否自动根据数据源的格式和类型产生列
                dataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//第一列居中
                dataGridView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dataGridView_EditingControlShowing);
                // Rows.Add returns the index of the last row it added, 39 for a grid that starts
                // empty, so the loop below fills rows 0 through 39, the same 40 rows that
                // DataGridView_CellContentClick handles.
                int lastRow = dataGridView.Rows.Add(40);
                //赋值
                for (int i = 0; i <= lastRow; i++)
                {
                    // Each row gets its 1-based number, a send caption such as Send1, a 1000 ms
                    // interval and an empty command; cell 3 must parse as an integer before the
                    // row's timer box can stay checked.
                    dataGridView.Rows[i].Cells[0].Value = i + 1;
                    dataGridView.Rows[i].Cells[4].Value = ("Send") + (i + 1);
                    dataGridView.Rows[i].Cells[3].Value = 1000;    //设置初始时间为1000
                    dataGridView.Rows[i].Cells[5].Value = "";      //设置初始指令为空
                }
                // Headers follow the current language flag, and LanguageChange repeats this step
                // when the flag changes.
                if (language)
                {
                    dataGridView.Columns[2].HeaderText = "定时";
                    dataGridView.Columns[4].HeaderText = "发送";
                }
                else
                {
                    dataGridView.Columns[2].HeaderText = "Timer";
                    dataGridView.Columns[4].HeaderText = "Send";
                }
            }
            // Only the first grid gets preset commands, in its first three rows.
            dataGridViews[0].Rows[0].Cells[5].Value = "#cmd";
            dataGridViews[0].Rows[1].Cells[5].Value = "#dbg0";
            dataGridViews[0].Rows[2].Cells[5].Value = "#mprt";
        }

        /// <summary>
        /// 样式代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //将TextBox事件与指定函数关联
            TextBox currentTextBox = (e.Control as TextBox);
            // The owning grid is stored in the editing box's Tag so EditingTB_TextChanged can tell
            // which of the ten grids is being edited.
            currentTextBox.Tag = sender;
            // The grid reuses its editing box, so the handler is detached before it is attached
            // again and runs once per change.
            currentTextBox.TextChanged -= new EventHandler(EditingTB_TextChanged);
            currentTextBox.TextChanged += new EventHandler(EditingTB_TextChanged);
        }
        /// <summary>
        /// 样式代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditingTB_TextChanged(object sender, EventArgs e)
        {
            DataGridView dataGridView = (DataGridView)((sender as TextBox).Tag);
            //当编辑时间列或指令列时，用户修改TextBox，将数据反映到DataGridView中
            if (dataGridView.CurrentCell.ColumnIndex == 3 || dataGridView.CurrentCell.ColumnIndex == 5)
            {
                // Each keystroke in the interval or command column is written straight into the
                // cell, so a Send click or a timer tick that reads the cell's Value sees the text
                // being typed before the edit is committed.
                dataGridView.CurrentCell.Value = (sender as TextBox).Text;
            }
        }
        private void InitTableLayoutPanel()
        {
        }
        private void DataGridView_CellContentClick(Object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the header row was clicked.
            if (e.RowIndex < 0) return;//过滤非法操作
            DataGridView dataGridView = (DataGridView)sender; //将sender帆框成DataGridView控件
            // Only rows 0 to 39 are handled, which matches the 40 rows added in InitDataGridView.
            for (int i = 0; i < 40; i++)
            {
                if (e.RowIndex == i)
                {
                    switch (e.ColumnIndex)
                    {
                        // The hex checkbox needs no action on click; CheckCMDdata reads its edited
                        // value when the command is sent.
                        case 1:
                            {
                                break;
                            }
                        case 2:
                            {
                                // EndEdit commits the checkbox so its edited value reflects this
                                // click before it is tested.
                                dataGridView.EndEdit();//结束要操作的单元格的编辑状态
                                if (!(bool)dataGridView.Rows[i].Cells[2].EditedFormattedValue)
                                {
                                    // Unchecking the timer box stops the shared timer1, whichever
                                    // row or grid it was serving, and unlocks this row's interval
                                    // for editing.
                                    timer1.Stop();
                                    dataGridView.Rows[i].Cells[3].ReadOnly = false;
                                }
                                else
                                {
                                    try
                                    {
                                        // The interval is parsed only as a test; a blank, null or
                                        // non-integer value such as 1.5 lands in the catch. A
                                        // successful parse does not start the timer, which starts
                                        // only when the row's Send cell is clicked.
                                        Convert.ToInt32(dataGridView.Rows[i].Cells[3].Value.ToString());
                                    }
                                    catch
                                    {
                                        if (language)
                                        {
                                            MessageBox.Show("定时时间必须是整型数字");
                                        }
                                        else
                                        {
                                            MessageBox.Show("Timing time must be integer,Please check!");
                                        }
                                        // The timer box is cleared, and the selection and edit
                                        // calls below move through the interval cell and back to
                                        // the timer cell before ending the edit.
                                        dataGridView.Rows[i].Cells[2].Value = false;
                                        //当前单元格
                                        dataGridView.CurrentCell = dataGridView.Rows[i].Cells[3];
                                        //设置当前单元格为编辑模式
                                        dataGridView.BeginEdit(true);
                                        //设置当前单元格
                                        dataGridView.CurrentCell = dataGridView.Rows[i].Cells[2];
                                        //设置当前单元格为编辑模式
                                        dataGridView.BeginEdit(true);
                                        //结束编辑模式
                                        dataGridView.EndEdit();
                                        break;
                                    }
                                    // A valid interval is locked while the timer box stays
                                    // checked, so it cannot be edited while timing is on.
                                    dataGridView.Rows[i].Cells[3].ReadOnly = true;
                                }
                                break;
                            }
                        case 4:
                            {
                                if (timer1 != null)
                                {
                                    timer1.Stop();//重新计时定时发送时间
                                }
                                // There is a single timer1 for every table and for the main panel.
                                // Tag says where the command comes from, Row the row index, and
                                // Grid the grid. Each Send click points the timer at a new row, so
                                // only one timed command runs at a time.
                                timer1.Tag = CmdType.TAG_BREIFCMD;
                                timer1.Row = i;
                                timer1.Grid = dataGridView;
                                // TimedTransmission only sets the interval and starts timer1, so
                                // with the timer box checked the command goes out on each tick
                                // rather than at the click; otherwise it is sent once right away.
                                if ((bool)dataGridView.Rows[i].Cells[2].EditedFormattedValue)
                                {
                                    TimedTransmission();//定时发送
                                }
                                else
                                {
                                    CheckCMDdata();     //发送指令
                                }
                                break;
                            }
                    }
                }
            }
        }
        private void InitSerialPortName()
        {
            GetComNum();
        }
        private void InitCom()
        {
            // Baud choices are stored as text, and OpenCOM converts the chosen one with
            // Convert.ToInt32.
            object[] bauds = new object[] { "110", "300", "600", "1200", "2400", "4800", "9600", "14400", "19200", "38400", "56000", "57600", "115200", "128000", "230400", "256000", "460800", "500000", "512000", "600000", "750000", "921600" };
            com_Baud.Items.AddRange(bauds);
            // Index 12 in the list is 115200, the baud selected at start.
            com_Baud.SelectedIndex = 12;
            // DTR and RTS can only be changed while a port is open. OpenCOM enables them and
            // CloseCOM disables them again.
            check_DTR.Enabled = false;
            check_DTR.Checked = true;
            check_RTS.Enabled = false;
            // GB2312 sets how strings become bytes on Write and how bytes become text on
            // ReadExisting; file loading and line-by-line file sending use the same encoding.
            serialPort1.Encoding = Encoding.GetEncoding("GB2312");
        }
        /// <summary>
        /// 获取有效的串口号
        /// </summary>
        public void GetComNum()
        {
            // WMI is asked for the Name of every Plug and Play device, and only names holding a
            // port in parentheses are kept below.
            string[] hardInfos = GetHardwareInfo(HardwareEnum.Win32_PnPEntity, "Name");

            com_Port.Items.Clear();               //去掉串口下拉项的内容
            foreach (string hardInfo in hardInfos)
            {
                if (hardInfo.Contains("COM"))
                {
                    // A name such as USB Serial Port (COM3) becomes (COM3) USB Serial Port, with
                    // the port first, which is the form OpenCOM expects when it cuts the name from
                    // position 1. Names that contain COM but no (COM are skipped.
                    int i = hardInfo.IndexOf("(COM");
                    if (i == -1)
                    {
                        continue;
                    }
                    com_Port.Items.Add(hardInfo.Substring(i) + " " + hardInfo.Substring(0, i));//电脑中的话号重新写入ComBo_Port中
                }
            }
            if (com_Port.Items.Count == 0)//如果没有可用串口
            {
            }
            else
            {
                // comInfo holds the last selected entry, kept up to date by
                // com_Port_SelectedIndexChanged, so a refresh keeps the same port selected when it
                // is still listed and otherwise falls back to the first entry.
                if (com_Port.Items.IndexOf(comInfo) < 0)//上次选择的串口不存在
                {
                    com_Port.SelectedIndex = 0;
                }
                else
                {
                    com_Port.SelectedIndex = com_Port.Items.IndexOf(comInfo);
                }
            }
        }
        /// <summary>
        /// 获取指定硬件信息
        /// </summary>
        /// <param name="hardType">硬件类型</param>
        /// <param name="propKey">属性</param>
        /// <returns></returns>
        static string[] GetHardwareInfo(HardwareEnum hardType, string propKey)
        {
            List<string> strs = new List<string>();

            try
            {
                // The enum value's name becomes the WMI class in the query, so
                // HardwareEnum.Win32_PnPEntity queries that class.
                using (var searcher = new ManagementObjectSearcher("select * from " + hardType))
                {
                    var hardInfos = searcher.Get();
                    foreach (var hardInfo in hardInfos)
                    {
                        // Devices whose property is null are skipped, so the returned array can be
                        // shorter than the number of devices.
                        if (hardInfo.Properties[propKey].Value != null)
                        {
                            string str = hardInfo.Properties[propKey].Value.ToString();
                            strs.Add(str);
                        }
                    }
                }

                return strs.ToArray();
            }
            catch
            {
                // Any failure in the query returns null instead of an array.
                return null;
            }
            finally
            {
                strs = null;
            }
        }

        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            GetComNum();
        }

        private void btn_Refresh_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing swaps in the pressed image, and releasing restores the normal one.
            btn_Refresh.BackgroundImage = Resources.refresh1;
        }

        private void btn_Refresh_MouseUp(object sender, MouseEventArgs e)
        {
            btn_Refresh.BackgroundImage = Resources.fresh;
        }
        /// <summary>
        /// 打开串口函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Open_Click(object sender, EventArgs e)
        {
            // The caption in either language is the state test: Open or 打开串口 means the port is
            // closed. OpenCOM, CloseCOM and LanguageChange keep the caption in step with the port.
            if ((btn_Open.Text == ("打开串口")) || (btn_Open.Text == ("Open")))
            {
                OpenCOM();
            }
            else
            {
                CloseCOM();
            }
        }
        /// <summary>
        /// 打开串口
        /// </summary>
        private void OpenCOM()
        {
            // An already open port is closed first so the new name and baud can be applied.
            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
            }
            //取得用户输入的字符串
            if (com_Port.Text == "")
            {
                // No port is listed, so there is no name to open.
                return;
            }
            if (com_Port.Text.IndexOf("->") > 0)
            {
                // The name is cut from position 1, after the opening parenthesis, up to -> when
                // present, or else up to the closing parenthesis: (COM3) USB Serial Port gives
                // COM3, and (COM5->COM6) gives COM5.
                serialPort1.PortName = (com_Port.Text.Substring(1, com_Port.Text.IndexOf("->") - 1));
            }
            else
            {
                serialPort1.PortName = (com_Port.Text.Substring(1, com_Port.Text.IndexOf(")") - 1));
            }
            //打开端口设置
            serialPort1.BaudRate = Convert.ToInt32(com_Baud.Text);
            // Reads on the port wait at most 20 ms.
            serialPort1.ReadTimeout = 20;
            try
            {
                serialPort1.Open();
            }
            catch (Exception ex)
            {
                serialPort1.Close();//在打开失败的时候，一定要关闭串口，否则下一次就打不开了
                MessageBox.Show(ex.Message);
                return;
            }

            // While open, the port, baud and refresh controls are locked and DTR and RTS are
            // unlocked; CloseCOM reverses each of these.
            com_Port.Enabled = false;
            com_Baud.Enabled = false;
            btn_Refresh.Enabled = false;
            check_DTR.Enabled = true;
            check_RTS.Enabled = true;
            if (language)
            {
                btn_Open.Text = "关闭串口";
            }
            else
            {
                btn_Open.Text = "Close";
            }
        }
        /// <summary>
        /// 关闭串口
        /// </summary>
        private void CloseCOM()
        {
            serialPort1.Close();
            com_Port.Enabled = true;
            com_Baud.Enabled = true;
            btn_Refresh.Enabled = true;
            check_DTR.Enabled = false;
            check_RTS.Enabled = false;
            if (language)
            {
                btn_Open.Text = "打开串口";
            }
            else
            {
                btn_Open.Text = "Open";
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick re-reads the source recorded in timer1. A grid row sends only while its
            // timer cell's committed value is true, and a main-panel row only while its timer
            // checkbox is checked; otherwise the tick passes without sending and the timer keeps
            // running.
            if (((CmdType)timer1.Tag) == CmdType.TAG_BREIFCMD)
            {
                if ((bool)((DataGridView)timer1.Grid).Rows[(int)timer1.Row].Cells[2].Value)
                {
                    CheckCMDdata();
                }
            }
            else if (((CmdType)timer1.Tag) == CmdType.TAG_MAINCMD)
            {
                if (mlistMainCheckTimer[(int)timer1.Row].Checked)
                {
                    CheckCMDdata();
                }
            }
        }
        /// <summary>
        /// 定时发送
        /// </summary>
        private void TimedTransmission()
        {
            try
            {
                // The interval comes from the row timer1 now points at: a grid row's cell 3 or the
                // main panel's millisecond box. A non-integer, or any other exception while
                // setting the interval, shows the integer message and the timer is not started
                // here.
                switch ((CmdType)timer1.Tag)
                {
                    case CmdType.TAG_BREIFCMD:
                        timer1.Interval = Convert.ToInt32(((DataGridView)timer1.Grid).Rows[(int)timer1.Row].Cells[3].Value.ToString());
                        break;
                    case CmdType.TAG_MAINCMD:
                        timer1.Interval = Convert.ToInt32(mlistMainTextMS[(int)timer1.Row].Text);
                        break;

                    default:
                        // An unknown source returns without starting the timer.
                        return;
                }
                timer1.Start();
            }
            catch
            {
                if (language)
                {
                    MessageBox.Show("定时时间必须是整型数字");
                }
                else
                {
                    MessageBox.Show("Timing time must be integer,Please check!");
                }
            }
        }

        /// <summary>
        /// 读取端口数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            //设置忽略非法跨线程调用标志
            Control.CheckForIllegalCrossThreadCalls = false;
            // The display mode is read again on every receive. Text mode counts characters, and
            // hex mode counts bytes. The port is read here; the counter and the display change on
            // the window's thread, and BeginInvoke does not wait for it, so closing the port while
            // data arrives cannot leave this thread and the window waiting on each other.
            if (CurrentDataMode == DataMode.Text)
            {
                // ReadExisting returns every character already buffered, and the count adds how
                // many there are, so R:10 with five new characters becomes R:15.
                string data = serialPort1.ReadExisting();
                text_Display.BeginInvoke(new EventHandler(delegate
                {
                    textBox_ReceiveCount.Text = "R:" + (Convert.ToInt32(textBox_ReceiveCount.Text.Substring(2)) + data.Length).ToString();

                    Log(LogMsgType.Incoming, data);
                }));
            }
            else
            {
                // Hex mode reads the bytes buffered at this moment and shows them as spaced hex,
                // so bytes 0x0A and 0xFF display as 0A FF and add 2 to the count.
                int n = serialPort1.BytesToRead;
                byte[] buf = new byte[n];
                serialPort1.Read(buf, 0, n);
                text_Display.BeginInvoke(new EventHandler(delegate
                {
                    textBox_ReceiveCount.Text = "R:" + (Convert.ToInt32(textBox_ReceiveCount.Text.Substring(2)) + n).ToString();
                    Log(LogMsgType.Incoming, ByteArrayToHexString(buf));
                }));
            }
        }
        /// <summary>
        /// 数据存储
        /// </summary>
        /// <param name="data"></param>
        private void RealTimeStorageData(string data)
        {
            // Nothing is written unless the storage box is checked. Each call appends to one file
            // per day in the program's startup folder, named with the date in yyyy-MM-dd form, and
            // opens and closes it every time.
            if (check_MainSaveRecv.Checked)
            {
                string filepath = String.Format(@"{0}\RealIimeStorage-{1}.txt", Application.StartupPath, DateTime.Now.ToString("yyyy-MM-dd"));
                if (!System.IO.File.Exists(filepath)) System.IO.File.Create(filepath).Close(); //不存在则创建此文件
                StreamWriter streamWriter = new StreamWriter(filepath, true, Encoding.Default);
                // Line feeds become CR LF, and WriteLine adds one more line end after the text.
                streamWriter.WriteLine(data.Replace("\n","\r\n"));
                streamWriter.Flush();
                streamWriter.Close();
            }
        }

        private void tabControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // The loop selects the tab under the pointer, but the next step always moves the
            // selection to the last tab, the one the delete item removes, and then attaches the
            // tab context menu.
            if (e.Button == MouseButtons.Right)
            {
                for (int i = 0; i < tabControl1.TabPages.Count; i++)
                {
                    TabPage tab_ = tabControl1.TabPages[i];
                    if (tabControl1.GetTabRect(i).Contains(new Point(e.X, e.Y)))
                    {
                        tabControl1.SelectedTab = tab_;
                        break;
                    }
                }
                tabControl1.SelectedIndex = tabControl1.TabCount - 1;
                tabControl1.ContextMenuStrip = contextMenuStripTabs;
            }
        }
        private void CheckCMDdata()
        {
            // The command is read from whatever source timer1 last recorded, so a Send click and
            // the later ticks use the same row until another Send click points the timer
            // elsewhere.
            string dataString = ""; bool hex = false;
            switch ((CmdType)timer1.Tag)
            {
                case CmdType.TAG_MAINCMD:
                    dataString = mlistMainTextCMD[(int)timer1.Row].Text;
                    hex = mlistMainCheckHEX[(int)timer1.Row].Checked;
                    break;
                case CmdType.TAG_BREIFCMD:
                    // An empty command cell is sent as an empty string.
                    if (((DataGridView)timer1.Grid).Rows[(int)timer1.Row].Cells[5].Value == null)
                    {
                        dataString = "";
                    }
                    else
                    {
                        dataString = ((DataGridView)timer1.Grid).Rows[(int)timer1.Row].Cells[5].Value.ToString();
                    }
                    // EditedFormattedValue gives the hex box's shown state even when its edit has
                    // not been committed.
                    hex = (bool)((DataGridView)timer1.Grid).Rows[(int)timer1.Row].Cells[1].EditedFormattedValue;
                    break;

                default:
                    return;
            }
            SendCMDdata(dataString, hex);
        }
        private void SendCMDdata(String dataString, bool typeHex)
        {
            // With the port closed, nothing is written, logged or counted.
            if (!serialPort1.IsOpen)
            {
                return;
            }
            //写数据
            if (!typeHex)
            {
                serialPort1.Write(dataString);
                Log(LogMsgType.Outgoing, dataString);
            }
            else
            {
                try
                {
                    // Hex text such as 01 0a becomes bytes 0x01 0x0A before writing; a character
                    // that is not a hex digit throws FormatException, which is logged as an error
                    // and returns before the counter changes.
                    byte[] data = HexStringToByteArray(dataString);
                    serialPort1.Write(data, 0, data.Length);
                    Log(LogMsgType.Outgoing, ByteArrayToHexString(data));
                }
                catch (FormatException)
                {
                    Log(LogMsgType.Error, "ERROR:Not properly formatted hex string: " + dataString);
                    return;
                }
            }
            // The count adds the length of the input string, not the bytes written. Hex input "01
            // 02" adds 5. The order, random and timed senders run here on worker threads, so the
            // counter changes on the window's thread.
            textBox_SendCount.Invoke(new EventHandler(delegate
            {
                textBox_SendCount.Text = "S:" + (Convert.ToInt32(textBox_SendCount.Text.Substring(2)) + dataString.Length).ToString();
            }));
        }

        private void btn_MainShow_Click(object sender, EventArgs e)
        {
            // Each click toggles the collapse of the splitter's first panel.
            splitContainerMain.Panel1Collapsed = !splitContainerMain.Panel1Collapsed;
        }

        private void btn_MainClear_Click(object sender, EventArgs e)
        {
            // The counters reset to S:0 and R:0; their prefixes must stay two characters long
            // because every update parses from position 2.
            text_Display.Clear();
            textBox_SendCount.Text = "S:0";
            textBox_ReceiveCount.Text = "R:0";
        }
        /// <summary>
        /// 时间戳
        /// </summary>
        /// <param name="text"></param>
        /// <param name="msgtype"></param>
        /// <returns></returns>
        private string GetTimeStamp(string text, LogMsgType msgtype)
        {
            // With timestamps on, the text is framed by a time of day such as [09:05:03.007], a
            // direction marker for incoming or outgoing data, and a trailing newline; error
            // messages get the time without a marker. With timestamps off, the text is returned
            // bare with no newline, so received chunks run together.
            if (check_MainAddTime.Checked)
            {
                // timeStamp and newLine are form fields overwritten on every call.
                timeStamp = string.Format("[{0:D2}:{1:D2}:{2:D2}.{3:D3}]", DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond);
                switch (msgtype)
                {
                    case LogMsgType.Incoming:
                        if (language) timeStamp += "收→"; else timeStamp += "IN→";
                        break;
                    case LogMsgType.Outgoing:
                        if (language) timeStamp += "发→"; else timeStamp += "OUT→";
                        break;
                    default:
                        break;
                }
                newLine = Environment.NewLine;
            }
            else
            {
                timeStamp = "";
                newLine = "";
            }
            return timeStamp + text + newLine;
        }

        private void com_Port_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen entry is remembered so GetComNum can select it again after a refresh.
            comInfo = com_Port.SelectedItem.ToString();
        }

        private void btn_MoreSetting_Click(object sender, EventArgs e)
        {
            // The settings dialog receives this form and is shown modally, so the main window
            // waits until it closes.
            SerialSetting serialSetting = new SerialSetting(this);
            serialSetting.ShowDialog();
        }

        private void check_DTR_CheckedChanged(object sender, EventArgs e)
        {
            // DTR and RTS follow their checkboxes, which are enabled only while the port is open.
            serialPort1.DtrEnable = check_DTR.Checked;
        }

        private void check_RTS_CheckedChanged(object sender, EventArgs e)
        {
            serialPort1.RtsEnable = check_RTS.Checked;
        }
        private void btn_MainOpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog tFileDialog = new OpenFileDialog();
            tFileDialog.Multiselect = false;
            tFileDialog.Title = "Select File";
            // The first and last filter entries both show all files, and the middle one shows only
            // .txt files.
            tFileDialog.Filter = "文本文件|*.*|txt文件|*.txt|所有文件|*.*";
            if (tFileDialog.ShowDialog() == DialogResult.OK)
            {
                string sFilePath = tFileDialog.FileName;
                text_MainPath.Text = sFilePath;
                try
                {
                    // The file is decoded as GB2312 and shown line by line, replacing what the
                    // display held; any read failure shows one error message.
                    using (StreamReader sr = new StreamReader(text_MainPath.Text, Encoding.GetEncoding("GB2312")))
                    {
                        text_Display.Clear();
                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            text_Display.AppendText(line + Environment.NewLine);
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("Read File Error!");
                }
            }
        }

        private void btn_MainSendFile_Click(object sender, EventArgs e)
        {
            // Sending needs an open port and a chosen path; otherwise the click does nothing.
            if (!serialPort1.IsOpen || text_MainPath.Text == "")
            {
                return;
            }
            FileInfo fileInfo = new FileInfo(text_MainPath.Text);

            text_Display.Clear();
            text_Display.AppendText("File Size:" + fileInfo.Length + "byte.\r\n");
            text_Display.AppendText("Baud:" +com_Baud.Text +  "bps.\r\n");
            text_Display.AppendText("Please Wait...\r\n");
            // A delay of 0 sends the file as text lines, each re-encoded and ended with CR LF
            // whatever its original line ending; any other delay sends raw bytes in 256-byte
            // packets.
            if (file_timer == 0)
            {
                try
                {
                    using (StreamReader sr = new StreamReader(text_MainPath.Text, Encoding.GetEncoding("GB2312")))
                    {
                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            serialPort1.Write(line + "\r\n");
                        }
                        text_Display.AppendText("Send Complete!\r\n");
                    }
                }
                catch
                {
                    MessageBox.Show("Send File Error!");
                }
            }
            else
            {
                try
                {
                    using (FileStream fileStream = new FileStream(text_MainPath.Text, FileMode.Open))
                    {
                        // The whole file is read into memory at once, and its length is cast to
                        // int.
                        int length = (int)fileStream.Length;

                        byte[] bytes = new byte[length];

                        int bytesRead = fileStream.Read(bytes, 0, bytes.Length);

                        // Packets are counted by rounding up: a 600-byte file gives 600 / 256 = 2,
                        // plus 1 for the 88 bytes left, so 3 packets.
                        int count = (length / 256) + ((length % 256 == 0) ? 0 : 1);//256 一包发，最后不足预留一包
                        for (int i = 0; i < count; i++) // 分包
                        {
                            // bytesRead tracks what is still unsent: for 600 bytes it goes 600,
                            // 344, 88, so the packets are 256 bytes at offset 0, 256 at 256 and 88
                            // at 512. Exactly 256 remaining takes the else branch and still sends
                            // 256.
                            if (bytesRead > 256)   //大于256
                            {
                                serialPort1.Write(bytes, i * 256, 256);
                                bytesRead = bytesRead - 256;
                            }
                            else
                            {
                                serialPort1.Write(bytes, i * 256, bytesRead);
                            }
                            // The pause follows every packet, the last one included, so 3 packets
                            // at 10 ms add about 30 ms.
                            Delay(file_timer);
                        }
                        text_Display.AppendText("Send Complete!\r\n");
                    }
                }
                catch
                {
                    MessageBox.Show("Send File Error!");
                }
            }
        }
        public static void Delay(int time)
        {
            int start = Environment.TickCount;
            // Busy-waits on the calling thread while pumping window messages with DoEvents, so the
            // window stays responsive but other handlers, clicks included, can run during the
            // wait. A time of 0 or less returns at once.
            while (Math.Abs(Environment.TickCount - start) < time)
            {
                Application.DoEvents();
            }
        }

        private void menu_SerialSetting_Click(object sender, EventArgs e)
        {
            // Opens the same modal settings dialog as btn_MoreSetting_Click, reached from the
            // menu.
            SerialSetting serialSetting = new SerialSetting(this);
            serialSetting.ShowDialog();
        }

        /// <summary>
        /// 代理更新 窗体的 显示数据
        /// </summary>
        /// <param name="msgtype"></param>
        /// <param name="msg"></param>
        private void Log(LogMsgType msgtype, string msg)
        {
            // The order, random and timed senders call this from worker threads, and Invoke runs
            // this block on the thread that owns text_Display.
            text_Display.Invoke(new EventHandler(delegate
            {
                // Outgoing data is echoed only when timestamps are on; incoming and error messages
                // are always shown.
                if (!check_MainAddTime.Checked && msgtype == LogMsgType.Outgoing) return;
                text_Display.SelectedText = string.Empty;
                // The display's color for the text appended next is taken from LogMsgTypeColor,
                // indexed by the message type's number.
                text_Display.SelectionColor = LogMsgTypeColor[(int)msgtype];
                string text = GetTimeStamp(msg, msgtype);
                text_Display.AppendText(text);
                text_Display.ScrollToCaret();
                // The stored copy is the formatted text, with its timestamp and marker included.
                RealTimeStorageData(text);
            }));
        }
        /// <summary>
        /// HEX字符串转BYTE
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private byte[] HexStringToByteArray(string s)
        {
            //不区分大小写
            s = s.Replace(" ", "");
            //创建byte数组
            if ((s.Length % 2) != 0)
                s = "0" + s;
            // Spaces are removed and an odd count gets a leading 0, so 123 becomes 0123 and then
            // bytes 0x01 0x23; base-16 parsing accepts either letter case. An empty string gives
            // an empty array.
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        /// <summary>
        /// 按16进制转换为字符串
        /// </summary>
        /// <param name="data">待转换的数据</param>
        private string ByteArrayToHexString(Byte[] data)
        {
            // Each byte takes three characters: two hex digits, padded with a leading 0, and a
            // trailing space. The whole text is then upper-cased, so 0x0a and 0xff give 0A FF
            // followed by a space.
            StringBuilder sb = new StringBuilder(data.Length * 3);
            foreach (byte b in data)
                sb.Append(Convert.ToString(b, 16).PadLeft(2, '0').PadRight(3, ' '));
            return sb.ToString().ToUpper();
        }

        /// <summary>
        /// The hex-display checkbox is itself the stored mode; the property only reads and sets it,
        /// and serialPort1_DataReceived reads it on every receive.
        /// </summary>
        private DataMode CurrentDataMode
        {
            get
            {
                if (check_MainHEXShow.Checked) return DataMode.Hex;
                else return DataMode.Text;
            }
            set
            {
                if (value == DataMode.Text) check_MainHEXShow.Checked = false;
                else check_MainHEXShow.Checked = true;
            }
        }

        private void check_MainHEXShow_CheckedChanged(object sender, EventArgs e)
        {
            // Assigns the mode the box already shows, so the setter leaves Checked unchanged and
            // this event is not raised again.
            if (check_MainHEXShow.Checked) CurrentDataMode = DataMode.Hex;
            else CurrentDataMode = DataMode.Text;
        }
        /// <summary>
        /// 主界面定时器取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkMainTimer_CheckedChanged(object sender, EventArgs e)
        {
            // Checking a main-panel timer box stops the shared timer1, whatever it was serving.
            // Unchecking does nothing here, though timer1_Tick then skips main-panel sends for a
            // row whose box is unchecked.
            if (((CheckBox)sender).Checked)
            {
                timer1.Stop();
            }
        }

        private void tableLayoutPanelMainCMD_Paint(object sender, PaintEventArgs e)
        {
        }

        private void 增加tabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //判断
            if (!(tabControl1.TabCount < 10))
            {
                // At most ten tabs are allowed, matching the ten pages held in mlistTabPage.
                MessageBox.Show("Add up to 10 tabs,Please check!");
                return;
            }
            //停止随机 和 顺序
            if (OrderProcess != null) { OrderProcess.Abort(); }
            // Adding or removing a tab first aborts the order and random sender threads and
            // unchecks all ten of each kind of box, so no sender keeps running over a changed set
            // of tabs.
            if (RandomProcess != null) { RandomProcess.Abort(); }
            for (int i = 0; i < 10; i++)
            {
                mlistCheckOrder[i].Checked = false;
                mlistCheckRandom[i].Checked = false;
            }
            // Pages are added in a fixed order: with four tabs showing, mlistTabPage[4], the fifth
            // page, is added and selected.
            tabControl1.TabPages.Add(mlistTabPage[tabControl1.TabCount]);
            tabControl1.SelectedIndex = tabControl1.TabCount - 1;
        }

        private void 删除tabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //判断
            if (!(tabControl1.TabCount > 3))
            {
                // At least three tabs must remain, and deletion always removes the last page,
                // whichever tab was right-clicked.
                MessageBox.Show("Keep at least three tabs,Please check!");
                return;
            }
            //停止随机 和 顺序
            if (OrderProcess != null) { OrderProcess.Abort(); }
            if (RandomProcess != null) { RandomProcess.Abort(); }
            for (int i = 0; i < 10; i++)
            {
                mlistCheckOrder[i].Checked = false;
                mlistCheckRandom[i].Checked = false;
            }
            tabControl1.TabPages.Remove(mlistTabPage[tabControl1.TabCount - 1]);
        }
        /// <summary>
        /// 切换中文
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_Chinese_Click(object sender, EventArgs e)
        {
            // The menu item's Tag is passed to LanguageSetting; the Chinese, English and Auto
            // items differ only in that Tag.
            int pk = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
            LanguageSetting(pk);
        }
        /// <summary>
        /// 切换英文
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_English_Click(object sender, EventArgs e)
        {
            int pk = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
            LanguageSetting(pk);
        }
        /// <summary>
        /// 设置英文
        /// </summary>
        public void ChangeEnglish()
        {
            // The flag is set before the captions and before LanguageChange, which reads it for
            // the grid headers and the open button.
            language = false;
            //主页
            this.label_Port.Text = "Port";
            this.label_Baud.Text = "Baud";
            this.btn_Open.Text = "Open";
            this.label_MainTimer.Text = "Timer";
            this.btn_MainShow.Text = "Extend";
            this.btn_MainOpenFile.Text = "OpenFile";
            this.btn_MainSendFile.Text = "SendFile";
            this.check_MainSaveRecv.Text = "Storage";
            this.check_MainAddTime.Text = "Stamp";
            this.btn_MainClear.Text = "Clear";
            //菜单选项
            this.menu_SerialSetting.Text = "COM Setting";
            this.Menu_ini.Text = "Configuration File";
            this.Menu_Save.Text = "Save Data";
            this.MenuItem_FileSetting.Text = "Send File Settings";
            this.MenuItem_FILE_0ms.Text = "No Delay";
            this.MenuItem_FILE_1ms.Text = "Send 256 bytes delay 1ms";
            this.MenuItem_FILE_10ms.Text = "Send 256 bytes delay 10ms";
            this.MenuItem_FILE_50ms.Text = "Send 256 bytes delay 50ms";
            this.MenuItem_FILE_100ms.Text = "Send 256 bytes delay 100ms";
            this.menu_Language.Text = "Language";
            this.MenuItem_Chinese.Text = "中文";
            this.MenuItem_English.Text = "英文";
            this.MenuItem_Auto.Text = "Auto";
            this.menu_Help.Text = "Help";
            this.MenuItem_Instruction.Text = "Instruction";
            this.MenuItem_About.Text = "About";
            //多标签
            check_Order1.Text = "Order 1";
            check_Order2.Text = "Order 2";
            check_Order3.Text = "Order 3";
            check_Order4.Text = "Order 4";
            check_Order5.Text = "Order 5";
            check_Order6.Text = "Order 6";
            check_Order7.Text = "Order 7";
            check_Order8.Text = "Order 8";
            check_Order9.Text = "Order 9";
            check_Order10.Text = "Order 10";
            check_Random1.Text = "Randomly 1";
            check_Random2.Text = "Randomly 2";
            check_Random3.Text = "Randomly 3";
            check_Random4.Text = "Randomly 4";
            check_Random5.Text = "Randomly 5";
            check_Random6.Text = "Randomly 6";
            check_Random7.Text = "Randomly 7";
            check_Random8.Text = "Randomly 8";
            check_Random9.Text = "Randomly 9";
            check_Random10.Text = "Randomly 10";
            tabcontrol_add.Text = "Add Tab";
            tabcontrol_delete.Text = "Delete Tab";
            // LanguageChange finishes with the captions that depend on state: the grid headers and
            // the open button's text.
            LanguageChange();
        }
        /// <summary>
        /// 设置中文
        /// </summary>
        public void ChangeChinese()
        {
            language = true;
            //主页
            this.label_Port.Text = "端口号";
            this.label_Baud.Text = "波特率";
            this.btn_Open.Text = "打开串口";
            this.label_MainTimer.Text = "定时";
            this.btn_MainShow.Text = "扩展";
            this.btn_MainOpenFile.Text = "打开文件";
            this.btn_MainSendFile.Text = "发送文件";
            this.check_MainSaveRecv.Text = "实时存储";
            this.check_MainAddTime.Text = "时间戳";
            this.btn_MainClear.Text = "清除窗口";
            //菜单选项
            this.menu_SerialSetting.Text = "串口设置";
            this.Menu_ini.Text = "导入ini";
            this.Menu_Save.Text = "保存数据";
            this.MenuItem_FileSetting.Text = "发送文件设置";
            this.MenuItem_FILE_0ms.Text = "连续发送";
            this.MenuItem_FILE_1ms.Text = "每次发送256字节延时1ms";
            this.MenuItem_FILE_10ms.Text = "每次发送256字节延时10ms";
            this.MenuItem_FILE_50ms.Text = "每次发送256字节延时50ms";
            this.MenuItem_FILE_100ms.Text = "每次发送256字节延时100ms";
            this.menu_Language.Text = "语言";
            this.MenuItem_Chinese.Text = "Chinese";
            this.MenuItem_English.Text = "English";
            this.MenuItem_Auto.Text = "自动";
            this.menu_Help.Text = "帮助";
            this.MenuItem_Instruction.Text = "说明";
            this.MenuItem_About.Text = "关于";
            //多标签
            this.check_Order1.Text = "顺序发送1";
            this.check_Order2.Text = "顺序发送2";
            this.check_Order3.Text = "顺序发送3";
            this.check_Order4.Text = "顺序发送4";
            this.check_Order5.Text = "顺序发送5";
            this.check_Order6.Text = "顺序发送6";
            this.check_Order7.Text = "顺序发送7";
            this.check_Order8.Text = "顺序发送8";
            this.check_Order9.Text = "顺序发送9";
            this.check_Order10.Text = "顺序发送10";
            this.check_Random1.Text = "随机发送1";
            this.check_Random2.Text = "随机发送2";
            this.check_Random3.Text = "随机发送3";
            this.check_Random4.Text = "随机发送4";
            this.check_Random5.Text = "随机发送5";
            this.check_Random6.Text = "随机发送6";
            this.check_Random7.Text = "随机发送7";
            this.check_Random8.Text = "随机发送8";
            this.check_Random9.Text = "随机发送9";
            this.check_Random10.Text = "随机发送10";
            tabcontrol_add.Text = "增加tab";
            tabcontrol_delete.Text = "删除tab";
            LanguageChange();
        }
        public void LanguageChange()
        {
            foreach (DataGridView dataGridView in mlistDataGridView)
            {
                if (language)
                {
                    dataGridView.Columns[2].HeaderText = "定时";
                    dataGridView.Columns[4].HeaderText = "发送";
                }
                else
                {
                    dataGridView.Columns[2].HeaderText = "Timer";
                    dataGridView.Columns[4].HeaderText = "Send";
                }
            }
            // The open button's caption is chosen from the port's real state, because
            // btn_Open_Click reads that caption to decide between opening and closing.
            if (serialPort1.IsOpen)//串口打开状态
            {
                if (language)
                {
                    btn_Open.Text = "关闭串口";
                }
                else
                {
                    btn_Open.Text = "Close";
                }
            }
            else//串口关闭状态
            {
                if (language)
                {
                    btn_Open.Text = "打开串口";
                }
                else
                {
                    btn_Open.Text = "Open";
                }
            }
        }
        /// <summary>
        /// 自定义属性
        /// </summary>
        private void SetResourceCulture()
        {
            // Only the port label is taken from the resource strings.
            this.label_Port.Text = ResourceCulture.GetString("label_Port");
        }
        /// <summary>
        /// 自动语言
        /// </summary>
        public void AutoLanguage()
        {
            // Only the exact en-US culture selects English; any other culture, en-GB included,
            // selects Chinese.
            if (Thread.CurrentThread.CurrentCulture.ToString() == "en-US")
            {
                ChangeEnglish();
            }
            else
            {
                ChangeChinese();
            }
        }
        /// <summary>
        /// 程序关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SerialPort_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The configuration is saved every time the form closes.
            SaveConfig();
        }
        // 自定义一个成员方法，用来查询Ini文件
        private void GetValue(string section, string key, out string value)
        {
            StringBuilder stb = new StringBuilder(1024);
            // Reads the key from the ini file at IniFilePath into a 1024-character buffer; a
            // missing key or section gives an empty string, and longer values come back cut to fit
            // the buffer.
            GetPrivateProfileString(section, key, "", stb, 1024, IniFilePath);
            value = stb.ToString();
        }

        private void MenuItem_Auto_Click(object sender, EventArgs e)
        {
            int pk = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
            LanguageSetting(pk);
        }

        private void Menu_ini_Click(object sender, EventArgs e)
        {
            GetConfig();
            // The success message is shown whenever GetConfig returns.
            MessageBox.Show("The configuration file was loaded successfully!");
        }
    }
}
