/*
 * Implements a serial-port terminal form with two ways to send commands. Ten main-panel rows each
 * pair a command box, a hex flag, a timer flag and a millisecond box; these controls sit in
 * parallel lists, and each row's Tag carries its index. Ten tab pages each hold a 40-row grid plus
 * "order" and "random" checkboxes, and a tick on either starts a background thread that loops over
 * that grid, passing each command to SendCMDdata. The handlers share the OrderProcess and
 * RandomProcess fields and abort both before starting one, so at most one such worker runs at a
 * time. SerialPort_Load fills every list before any handler can index into it.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Resources;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Management;

namespace EVRORA
{
    public partial class SerialPort : System.Windows.Forms.Form
    {
        #region VARIABLES
        /// <summary>
        /// Worker threads for the order and random modes; the two checkbox handlers abort whichever
        /// one exists before starting a new one.
        /// </summary>
        Thread OrderProcess, RandomProcess;
        /// <summary>
        /// Win32 profile-string functions for writing and reading key/value pairs under named
        /// sections of an ini file.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string value, string filepath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder returnvalue, int buffersize, string filepath);
        /// <summary>
        /// Five display colours, addressed by index 0 to 4.
        /// </summary>
        private Color[] LogMsgTypeColor ={ Color.Blue, Color.Green, Color.Black, Color.Orange, Color.Red };
        string IniFilePath;
        string comInfo = "";
        string timeStamp = "";
        string newLine = "";
        /// <summary>
        /// True selects the first of the two MessageBox texts in MainCheckTimer; false selects the
        /// English one.
        /// </summary>
        bool language = true;
        int file_timer = 1;
        /// <summary>
        /// Together with the next three lists, these run in parallel: index i in each refers to
        /// main-panel row i (0 to 9), in the order set in InitMainCMD.
        /// </summary>
        List<TextBox> mlistMainTextCMD = new List<TextBox>();
        List<CheckBox> mlistMainCheckHEX = new List<CheckBox>();
        List<CheckBox> mlistMainCheckTimer = new List<CheckBox>();
        List<TextBox> mlistMainTextMS = new List<TextBox>();
        /// <summary>
        /// Shared by every main-panel send; btn_MainSend_Click stops it and relabels it with the
        /// row that triggered it.
        /// </summary>
        mytimer timer1 = new mytimer();
        /// <summary>
        /// Holds all ten pages, including those InitTabControl takes off the TabControl, so index i
        /// is always tab i+1.
        /// </summary>
        List<TabPage> mlistTabPage = new List<TabPage>();
        /// <summary>
        /// Indexed by the tab number carried in a checkbox Tag. The worker threads read cells by
        /// position: 1 is the hex flag, 2 marks a row for random mode, 3 is the delay in ms, and 5
        /// is the command text.
        /// </summary>
        List<DataGridView> mlistDataGridView = new List<DataGridView>();
        /// <summary>
        /// Parallel to mlistCheckRandom: index i is the order box of tab i, and the handlers loop
        /// over exactly ten entries.
        /// </summary>
        List<CheckBox> mlistCheckOrder = new List<CheckBox>();
        List<CheckBox> mlistCheckRandom = new List<CheckBox>();
        #endregion

        #region CONTROLS
        private MenuStrip menuStrip1;
        private ToolStripMenuItem menu_Language;
        private ToolStripMenuItem MenuItem_Chinese;
        private ToolStripMenuItem MenuItem_English;
        private ToolStripMenuItem menu_Help;
        private ToolStripMenuItem MenuItem_Instruction;
        private ToolStripMenuItem MenuItem_About;
        private SplitContainer splitContainerMain;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private DataGridView dataGridView1;
        private ToolStripMenuItem menu_SerialSetting;
        public System.IO.Ports.SerialPort serialPort1;
        private ToolStripMenuItem Menu_Save;
        private ToolStripMenuItem MenuItem_FileSetting;
        private CheckBox check_Random1;
        private CheckBox check_Order1;
        private Panel panel2;
        private ToolStripMenuItem Menu_ini;
        private ContextMenuStrip contextMenuStripTabs;
        private ToolStripMenuItem tabcontrol_add;
        private ToolStripMenuItem tabcontrol_delete;
        private TabPage tabPage3;
        private ToolStripMenuItem MenuItem_FILE_0ms;
        private ToolStripMenuItem MenuItem_FILE_1ms;
        private ToolStripMenuItem MenuItem_FILE_10ms;
        private ToolStripMenuItem MenuItem_FILE_50ms;
        private ToolStripMenuItem MenuItem_FILE_100ms;
        private RichTextBox text_Display;
        private TableLayoutPanel tableLayoutPanelMainCMD;
        private Label label_MainHEX;
        private Label label_MainTimer;
        private Label label_MainMS;
        private CheckBox checkMainHEX9;
        private CheckBox checkMainTimer9;
        private TextBox text_MainMS9;
        private Button btn_MainClear;
        private Button btn_MainOpenFile;
        private TextBox text_MainPath;
        private Button btn_MainSendFile;
        private CheckBox check_MainSaveRecv;
        private CheckBox check_MainAddTime;
        private CheckBox check_MainHEXShow;
        private Panel panel1;
        private Panel panel3;
        private Panel panel4;
        private Splitter splitter1;
        private Label label_Main_ID;
        private Button btn_Refresh;
        private CheckBox check_DTR;
        private CheckBox check_RTS;
        private Label label_Port;
        private Label label_Baud;
        private Button btn_Open;
        public MyComboBox com_Port;
        public ComboBox com_Baud;
        private CheckBox checkMainHEX8;
        private CheckBox checkMainTimer8;
        private TextBox text_MainMS8;
        private TextBox text_MainMS7;
        private TextBox text_MainMS6;
        private TextBox text_MainMS5;
        private CheckBox checkMainTimer7;
        private CheckBox checkMainHEX7;
        private CheckBox checkMainTimer6;
        private TextBox text_MainMS4;
        private TextBox text_MainMS3;
        private TextBox text_MainMS2;
        private TextBox text_MainMS1;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btn_MainSend9;
        private Button btn_MainShow;
        private TextBox text_MainCMD9;
        private TextBox text_MainCMD8;
        private TextBox text_MainCMD6;
        private TextBox text_MainCMD5;
        private TextBox text_MainCMD4;
        private TextBox text_MainCMD7;
        private Button btn_MainSend8;
        private Button btn_MainSend7;
        private Button btn_MainSend6;
        private Button btn_MainSend5;
        private Button btn_MainSend4;
        private TextBox text_MainCMD3;
        private TextBox text_MainCMD2;
        public TextBox text_MainCMD1;
        private Button btn_MainSend3;
        private Button btn_MainSend2;
        private Button btn_MainSend1;
        private CheckBox checkMainHEX6;
        private CheckBox checkMainHEX5;
        private CheckBox checkMainHEX4;
        private CheckBox checkMainTimer5;
        private CheckBox checkMainTimer4;
        private CheckBox checkMainTimer3;
        private CheckBox checkMainTimer2;
        private CheckBox checkMainTimer1;
        private CheckBox checkMainHEX3;
        private CheckBox checkMainHEX2;
        private CheckBox checkMainHEX1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private CheckBox checkMainHEX10;
        private CheckBox checkMainTimer10;
        private TextBox text_MainMS10;
        private Button btn_MainSend10;
        private TextBox text_MainCMD10;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private Panel panel8;
        private Panel panel9;
        private DataGridView dataGridView2;
        private Panel panel10;
        private CheckBox check_Order2;
        private CheckBox check_Random2;
        private Panel panel11;
        private Panel panel12;
        private DataGridView dataGridView3;
        private Panel panel13;
        private CheckBox check_Order3;
        private CheckBox check_Random3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private TabPage tabPage9;
        private TabPage tabPage10;
        private Panel panel14;
        private Panel panel15;
        private DataGridView dataGridView4;
        private Panel panel16;
        private CheckBox check_Order4;
        private CheckBox check_Random4;
        private Panel panel17;
        private Panel panel18;
        private DataGridView dataGridView5;
        private Panel panel19;
        private CheckBox check_Order5;
        private CheckBox check_Random5;
        private Panel panel20;
        private Panel panel21;
        private DataGridView dataGridView6;
        private Panel panel22;
        private CheckBox check_Order6;
        private CheckBox check_Random6;
        private Panel panel23;
        private Panel panel24;
        private DataGridView dataGridView7;
        private Panel panel25;
        private CheckBox check_Order7;
        private CheckBox check_Random7;
        private Panel panel26;
        private Panel panel27;
        private DataGridView dataGridView8;
        private Panel panel28;
        private CheckBox check_Order8;
        private CheckBox check_Random8;
        private Panel panel29;
        private Panel panel30;
        private DataGridView dataGridView9;
        private Panel panel31;
        private CheckBox check_Order9;
        private CheckBox check_Random9;
        private Panel panel32;
        private Panel panel33;
        private DataGridView dataGridView10;
        private Panel panel34;
        private CheckBox check_Order10;
        private CheckBox check_Random10;
        private ToolStripMenuItem MenuItem_Auto;
        private TextBox textBox_ReceiveCount;
        private TextBox textBox_SendCount;
        private DataGridViewTextBoxColumn id;
        private DataGridViewCheckBoxColumn HEX;
        private DataGridViewCheckBoxColumn Column1;
        private DataGridViewTextBoxColumn ms;
        private DataGridViewButtonColumn send;
        private DataGridViewTextBoxColumn cmd;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewButtonColumn dataGridViewButtonColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewButtonColumn dataGridViewButtonColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewButtonColumn dataGridViewButtonColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn7;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewButtonColumn dataGridViewButtonColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn9;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewButtonColumn dataGridViewButtonColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn11;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewButtonColumn dataGridViewButtonColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn13;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewButtonColumn dataGridViewButtonColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn15;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private DataGridViewButtonColumn dataGridViewButtonColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn17;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn18;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private DataGridViewButtonColumn dataGridViewButtonColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        /// <summary>
        /// Designer container for components that are disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Only builds the controls; the lists, handlers and saved settings are wired in
        /// SerialPort_Load.
        /// </summary>
        public SerialPort()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. InitTabControl and InitMainCMD fill the lists that the click
        /// handlers index by Tag, and InitTimer attaches the tick handler before any send can start
        /// the timer. GetConfig runs last, after every list exists.
        /// </summary>
        private void SerialPort_Load(object sender, EventArgs e)//Load
        {
            // The ini path is the executable's folder plus a fixed file name, so the configuration
            // file is expected to sit beside the program.
            IniFilePath = Application.StartupPath + @"\EVRORA V1.0.2.ini";
            WindowsSize();
            AutoLanguage();
            InitSerialPortName();
            InitCom();
            text_MainMS9.Text = "1000";
            InitDataGridView();
            InitTabControl();
            InitTableLayoutPanel();
            InitTimer();
            InitMenu();
            InitMainCMD();
            GetConfig();
        }

        #region INITIALIZED_WINDOWS, TAB CONTROL CMD, MAIN CMD, MENU, TIMER
        /// <summary>
        /// Restores a saved window size. Empty values are ignored, and so is a width of 100 or less
        /// or a height under 100; any conversion error is swallowed, leaving the designer size.
        /// </summary>
        void WindowsSize()
        {
            try
            {
                string _width;
                GetValue("************Windows", "Width", out _width);
                string _height;
                GetValue("************Windows", "Height", out _height);
                // Example: Width "800" and Height "600" give an 800×600 form, while Width "100"
                // fails the test on the next check and the size is left alone.
                if (_width != "" && _height != "")
                {
                    int width = Convert.ToInt32(_width);
                    int height = Convert.ToInt32(_height);
                    if (width > 100 && height >= 100)
                    {
                        this.Width = width;
                        this.Height = height;
                    }
                }
            }
            catch { }

        }

        void InitTabControl()
        {
            // The pages go in tab order, so mlistTabPage[i] matches checkbox Tag i and
            // mlistDataGridView[i].
            mlistTabPage.AddRange(new TabPage[] { tabPage1, tabPage2, tabPage3, tabPage4, tabPage5, tabPage6, tabPage7, tabPage8, tabPage9, tabPage10 });
            // Indices 3 through 9 are removed from view, so only tabs 1 to 3 show at start. The
            // removed pages stay in mlistTabPage.
            for (int i = 3; i < 10; i++)
            {
                tabControl1.TabPages.Remove(mlistTabPage[i]);
            }
            CheckBox[] checkOrder ={ check_Order1, check_Order2, check_Order3, check_Order4, check_Order5, check_Order6, check_Order7, check_Order8, check_Order9, check_Order10 };
            mlistCheckOrder.AddRange(checkOrder);
            CheckBox[] checkRandom ={ check_Random1, check_Random2, check_Random3, check_Random4, check_Random5, check_Random6, check_Random7, check_Random8, check_Random9, check_Random10 };
            mlistCheckRandom.AddRange(checkRandom);

            for (int i = 0; i < checkOrder.Length; i++)
            {
                // Each checkbox's Tag holds its tab index as a boxed int. The handlers pass it on
                // to the worker thread, which casts it back to pick the grid.
                checkOrder[i].Tag = i;
                checkRandom[i].Tag = i;
                // Every order box shares one handler and every random box shares the other; the
                // handler tells them apart by sender.
                checkOrder[i].Click += new EventHandler(SendInstructionsInSequence);
                checkRandom[i].Click += new EventHandler(RandomInstruction);
            }
        }

        /// <summary>
        /// Draws each tab caption in bold red, centred in the tab's rectangle. It reads the text
        /// from tabControl1 by e.Index, then disposes the format, font and brush it created on each
        /// call.
        /// </summary>
        void TabControl_DrawItem(object sender, DrawItemEventArgs e)
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            Font font = new Font(e.Font, FontStyle.Bold);
            Brush brush = new SolidBrush(Color.Red);
            string tabName = tabControl1.TabPages[e.Index].Text;
            Rectangle r = tabControl1.GetTabRect(e.Index);
            e.Graphics.DrawString(tabName, font, brush, r, sf);
            sf.Dispose();
            font.Dispose();
            brush.Dispose();
        }

        void InitTimer()
        {
            // AutoReset true makes the timer fire again after every interval, and Enabled false
            // keeps it idle until a send starts it.
            timer1.Elapsed += new ElapsedEventHandler(timer1_Tick);
            timer1.AutoReset = true;
            timer1.Enabled = false;
        }

        /// <summary>
        /// Builds the parallel main-panel lists and gives every row a default interval of 1000 ms.
        /// The send buttons only get their Tag here; the timer checkboxes also get their Click
        /// handler.
        /// </summary>
        void InitMainCMD()
        {
            Button[] mainSend ={ btn_MainSend1, btn_MainSend2, btn_MainSend3, btn_MainSend4, btn_MainSend5, btn_MainSend6, btn_MainSend7, btn_MainSend8, btn_MainSend9, btn_MainSend10 };
            mlistMainTextCMD.AddRange(new TextBox[] { text_MainCMD1, text_MainCMD2, text_MainCMD3, text_MainCMD4, text_MainCMD5, text_MainCMD6, text_MainCMD7, text_MainCMD8, text_MainCMD9, text_MainCMD10 });
            mlistMainCheckHEX.AddRange(new CheckBox[] { checkMainHEX1, checkMainHEX2, checkMainHEX3, checkMainHEX4, checkMainHEX5, checkMainHEX6, checkMainHEX7, checkMainHEX8, checkMainHEX9, checkMainHEX10 });
            CheckBox[] mainTimer ={ checkMainTimer1, checkMainTimer2, checkMainTimer3, checkMainTimer4, checkMainTimer5, checkMainTimer6, checkMainTimer7, checkMainTimer8, checkMainTimer9, checkMainTimer10 };
            mlistMainCheckTimer.AddRange(mainTimer);
            TextBox[] mainMS_Timer ={ text_MainMS1, text_MainMS2, text_MainMS3, text_MainMS4, text_MainMS5, text_MainMS6, text_MainMS7, text_MainMS8, text_MainMS9, text_MainMS10 };
            mlistMainTextMS.AddRange(mainMS_Timer);
            for (int i = 0; i < mainMS_Timer.Length; i++)
            {
                mainMS_Timer[i].Text = "1000";
                // The send button's Tag and the timer checkbox's Tag both hold row index i, which
                // their handlers use to reach the matching command, hex and ms entries.
                mainSend[i].Tag = i;
                mlistMainCheckTimer[i].Tag = i;
                mainTimer[i].Click += new EventHandler(MainCheckTimer);
            }
        }

        /// <summary>
        /// Checking a row's timer box first checks that its ms text parses as an int. On failure it
        /// shows a message in the current language, unticks the box and returns. On success it
        /// locks the ms box, and unticking unlocks it.
        /// </summary>
        void MainCheckTimer(object sender, EventArgs e)
        {
            CheckBox tempCheck = (CheckBox)sender;
            if (tempCheck.Checked)
            {
                try
                {
                    // The parsed value is thrown away; the call only checks the text. "abc" and ""
                    // throw FormatException and an out-of-range number throws OverflowException,
                    // so each lands in the catch. "-5" passes.
                    Convert.ToInt32(mlistMainTextMS[(int)tempCheck.Tag].Text);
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
                    tempCheck.Checked = false;
                    return;
                }
                // The interval box stays read-only while the row's timer box is ticked, so it
                // can't be edited during timed sending.
                mlistMainTextMS[(int)tempCheck.Tag].Enabled = false;
            }
            else
            {
                mlistMainTextMS[(int)tempCheck.Tag].Enabled = true;
            }
        }

        /// <summary>
        /// Keeps at most one order or random box ticked across all ten tabs. The Click event fires
        /// after the checkbox has toggled, so Checked already holds the new state.
        /// </summary>
        void SendInstructionsInSequence(object sender, EventArgs e)
        {
            for (int i = 0; i < 10; i++)
            {
                if (mlistCheckOrder[i] != sender)
                {
                    mlistCheckOrder[i].Checked = false;
                }
                if (mlistCheckRandom[i] != sender)
                {
                    mlistCheckRandom[i].Checked = false;
                }
            }

            // Both workers are aborted here, not just the order one, so switching from random to
            // order mode stops the random worker too. Abort is the only thing that ends a worker's
            // endless loop, apart from the process exiting.
            if (RandomProcess != null)
            {
                RandomProcess.Abort();
            }
            if (OrderProcess != null)//判断进程是否中断，手动中断进程
            {
                OrderProcess.Abort();
            }
            // When the click unticked the box, nothing restarts, so unticking just stops sending.
            if (((CheckBox)sender).Checked)
            {
                OrderProcess = new Thread(new ParameterizedThreadStart(SendInstructionsInSequenceProcess));
                // As a background thread, the worker does not keep the process alive after the
                // form closes.
                OrderProcess.IsBackground = true;
                OrderProcess.Start(((CheckBox)sender).Tag);
            }
        }

        /// <summary>
        /// Sends every row of the chosen grid, 0 to 39, in order and forever. Unlike random mode,
        /// it ignores column 2, so unmarked rows are sent too. The grid must have at least 40 rows,
        /// or Rows[i] throws.
        /// </summary>
        void SendInstructionsInSequenceProcess(object num)
        {
            // Turns off, for the whole process, WinForms' check on control access from non-UI
            // threads. This loop reads grid cells directly from its worker thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            while (true)
            {
                for (int i = 0; i < 40; i++)
                {
                    string cmd;
                    if (mlistDataGridView[(int)num].Rows[i].Cells[5].Value == null)
                    {
                        // A row with no command is still passed to SendCMDdata as an empty string.
                        cmd = "";
                    }
                    else
                    {
                        cmd = mlistDataGridView[(int)num].Rows[i].Cells[5].Value.ToString();    //获取DataGridView中包含的指令
                    }
                    // EditedFormattedValue includes a checkbox edit that has not yet been
                    // committed. The cast needs column 1 to yield a bool.
                    bool ishex = (bool)mlistDataGridView[(int)num].Rows[i].Cells[1].EditedFormattedValue;       //获取CheckBox是否勾选
                    SendCMDdata(cmd, ishex);             //发送指令
                    // The gap is fixed at 500 ms, so one pass over 40 rows takes about 20 s plus
                    // the send time, whatever each row's own delay says.
                    Thread.Sleep(500);
                }
            }
        }

        /// <summary>
        /// Mirrors SendInstructionsInSequence: it unticks the other boxes and aborts both workers,
        /// then starts a random-mode worker only if the clicked box ended up ticked.
        /// </summary>
        void RandomInstruction(object sender, EventArgs e)
        {
            for (int i = 0; i < 10; i++)
            {
                if (mlistCheckOrder[i] != sender)
                {
                    mlistCheckOrder[i].Checked = false;
                }
                if (mlistCheckRandom[i] != sender)
                {
                    mlistCheckRandom[i].Checked = false;
                }
            }

            if (OrderProcess != null)
            {
                OrderProcess.Abort();
            }
            if (RandomProcess != null)//判断进程是否中断，手动中断进程
            {
                RandomProcess.Abort();
            }
            if (((CheckBox)sender).Checked)
            {
                RandomProcess = new Thread(new ParameterizedThreadStart(RandomInstructionProcess));
                RandomProcess.IsBackground = true;
                RandomProcess.Start(((CheckBox)sender).Tag);
            }
        }

        /// <summary>
        /// Repeatedly picks a random row of the chosen grid and sends it only if its column 2 box
        /// is ticked, then waits that row's own delay. Draws that land on an unticked row are
        /// skipped with no sleep.
        /// </summary>
        void RandomInstructionProcess(object num)
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            while (true)
            {
                for (int i = 0; i < 40; i++)
                {
                    long tick = DateTime.Now.Ticks;
                    // A new generator is built for each draw, seeded by ORing the low and high 32
                    // bits of the tick count. For example, ticks 0x0000000100000002 give 2 | 1 =
                    // 3.
                    Random ran = new Random((int)(tick & 0xffffffffL) | (int)(tick >> 32));        //随机种子
                    int row = ran.Next(0, 40);                     //生成0到39之间的随机数
                    // This column 2 tick is what makes a row eligible; rows without it are never
                    // sent in random mode.
                    if ((bool)mlistDataGridView[(int)num].Rows[row].Cells[2].EditedFormattedValue)//判断CheckBox是否勾选，如果选中，才进行指令
                    {
                        string cmd;
                        if (mlistDataGridView[(int)num].Rows[row].Cells[5].Value == null)
                        {
                            cmd = "";
                        }
                        else
                        {
                            cmd = mlistDataGridView[(int)num].Rows[row].Cells[5].Value.ToString();    //获取DataGridView中包含的指令
                        }
                        bool ishex = (bool)mlistDataGridView[(int)num].Rows[row].Cells[1].EditedFormattedValue;       //获取CheckBox是否勾选
                        SendCMDdata(cmd, ishex);             //发送指令
                        // Column 3 holds this row's own delay in ms, so the gap after each random
                        // send varies by row. An empty, non-numeric or negative delay gives no
                        // gap.
                        int ms;
                        int.TryParse(Convert.ToString(mlistDataGridView[(int)num].Rows[row].Cells[3].Value), out ms);
                        Thread.Sleep(Math.Max(ms, 0));
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Handles a main-panel send button. The Tag on the clicked button selects the row, and the
        /// row's timer checkbox decides between a timed send and a single send.
        /// </summary>
        void btn_MainSend_Click(object sender, EventArgs e)//main按钮
        {
            // The shared timer stops before anything else, so a row that was sending on a timer
            // halts whenever any main send button is clicked.
            if (timer1 != null)
            {
                timer1.Stop();
            }
            Button tempBtn = sender as Button;
            int i = (int)tempBtn.Tag;
            // Tag marks the source as a main-panel row, and Row carries that row's index. Both
            // are set before either branch runs.
            timer1.Tag = CmdType.TAG_MAINCMD;
            timer1.Row = tempBtn.Tag;
            // Both paths see the Tag and Row set just above; only the row's timer checkbox decides
            // which path runs.
            if (mlistMainCheckTimer[i].Checked)
            {
                TimedTransmission();
            }
            else
            {
                CheckCMDdata();
            }
        }
        #region Menu
        void InitMenu()
        {
            // One handler serves all the delay items; sender tells which item was clicked. The
            // language items tick themselves through LanguageSetting.
            MenuItem_FILE_0ms.Click += new EventHandler(FileDelaySetting);
            // Each delay item is registered once, so a click calls FileDelaySetting exactly once.
            MenuItem_FILE_1ms.Click += new EventHandler(FileDelaySetting);
            MenuItem_FILE_10ms.Click += new EventHandler(FileDelaySetting);
            MenuItem_FILE_50ms.Click += new EventHandler(FileDelaySetting);
            MenuItem_FILE_100ms.Click += new EventHandler(FileDelaySetting);
        }
        #endregion
    }
}
