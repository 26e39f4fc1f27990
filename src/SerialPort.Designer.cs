using System.Drawing;
using System.Windows.Forms;

namespace EVRORA
{
    partial class SerialPort
    {
        /// <summary>
        /// Creates, lays out and wires every control of the main window.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new MenuStrip();
            this.menu_SerialSetting = new ToolStripMenuItem();
            this.Menu_ini = new ToolStripMenuItem();
            this.Menu_Save = new ToolStripMenuItem();
            this.MenuItem_FileSetting = new ToolStripMenuItem();
            this.MenuItem_FILE_0ms = new ToolStripMenuItem();
            this.MenuItem_FILE_1ms = new ToolStripMenuItem();
            this.MenuItem_FILE_10ms = new ToolStripMenuItem();
            this.MenuItem_FILE_50ms = new ToolStripMenuItem();
            this.MenuItem_FILE_100ms = new ToolStripMenuItem();
            this.menu_Language = new ToolStripMenuItem();
            this.MenuItem_Chinese = new ToolStripMenuItem();
            this.MenuItem_English = new ToolStripMenuItem();
            this.MenuItem_Auto = new ToolStripMenuItem();
            this.menu_Help = new ToolStripMenuItem();
            this.MenuItem_Instruction = new ToolStripMenuItem();
            this.MenuItem_About = new ToolStripMenuItem();
            this.splitContainerMain = new SplitContainer();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.tabPage4 = new TabPage();
            this.tabPage5 = new TabPage();
            this.tabPage6 = new TabPage();
            this.tabPage7 = new TabPage();
            this.tabPage8 = new TabPage();
            this.tabPage9 = new TabPage();
            this.tabPage10 = new TabPage();
            this.panel5 = new Panel();
            this.panel6 = new Panel();
            this.panel2 = new Panel();
            this.dataGridView1 = new DataGridView();
            this.check_Order1 = new CheckBox();
            this.check_Random1 = new CheckBox();
            this.id = new DataGridViewTextBoxColumn();
            this.HEX = new DataGridViewCheckBoxColumn();
            this.Column1 = new DataGridViewCheckBoxColumn();
            this.ms = new DataGridViewTextBoxColumn();
            this.send = new DataGridViewButtonColumn();
            this.cmd = new DataGridViewTextBoxColumn();
            this.panel8 = new Panel();
            this.panel9 = new Panel();
            this.panel10 = new Panel();
            this.dataGridView2 = new DataGridView();
            this.check_Order2 = new CheckBox();
            this.check_Random2 = new CheckBox();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn1 = new DataGridViewButtonColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.panel11 = new Panel();
            this.panel12 = new Panel();
            this.panel13 = new Panel();
            this.dataGridView3 = new DataGridView();
            this.check_Order3 = new CheckBox();
            this.check_Random3 = new CheckBox();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn4 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn2 = new DataGridViewButtonColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.panel14 = new Panel();
            this.panel15 = new Panel();
            this.panel16 = new Panel();
            this.dataGridView4 = new DataGridView();
            this.check_Order4 = new CheckBox();
            this.check_Random4 = new CheckBox();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn5 = new DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn6 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn3 = new DataGridViewButtonColumn();
            this.dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
            this.panel17 = new Panel();
            this.panel18 = new Panel();
            this.panel19 = new Panel();
            this.dataGridView5 = new DataGridView();
            this.check_Order5 = new CheckBox();
            this.check_Random5 = new CheckBox();
            this.dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn7 = new DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn8 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn4 = new DataGridViewButtonColumn();
            this.dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
            this.panel20 = new Panel();
            this.panel21 = new Panel();
            this.panel22 = new Panel();
            this.dataGridView6 = new DataGridView();
            this.check_Order6 = new CheckBox();
            this.check_Random6 = new CheckBox();
            this.dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn9 = new DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn10 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn14 = new DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn5 = new DataGridViewButtonColumn();
            this.dataGridViewTextBoxColumn15 = new DataGridViewTextBoxColumn();
            this.panel23 = new Panel();
            this.panel24 = new Panel();
            this.panel25 = new Panel();
            this.dataGridView7 = new DataGridView();
            this.check_Order7 = new CheckBox();
            this.check_Random7 = new CheckBox();
            this.dataGridViewTextBoxColumn16 = new DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn11 = new DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn12 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn17 = new DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn6 = new DataGridViewButtonColumn();
            this.dataGridViewTextBoxColumn18 = new DataGridViewTextBoxColumn();
            this.panel26 = new Panel();
            this.panel27 = new Panel();
            this.panel28 = new Panel();
            this.dataGridView8 = new DataGridView();
            this.check_Order8 = new CheckBox();
            this.check_Random8 = new CheckBox();
            this.dataGridViewTextBoxColumn19 = new DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn13 = new DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn14 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn20 = new DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn7 = new DataGridViewButtonColumn();
            this.dataGridViewTextBoxColumn21 = new DataGridViewTextBoxColumn();
            this.panel29 = new Panel();
            this.panel30 = new Panel();
            this.panel31 = new Panel();
            this.dataGridView9 = new DataGridView();
            this.check_Order9 = new CheckBox();
            this.check_Random9 = new CheckBox();
            this.dataGridViewTextBoxColumn22 = new DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn15 = new DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn16 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn23 = new DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn8 = new DataGridViewButtonColumn();
            this.dataGridViewTextBoxColumn24 = new DataGridViewTextBoxColumn();
            this.panel32 = new Panel();
            this.panel33 = new Panel();
            this.panel34 = new Panel();
            this.dataGridView10 = new DataGridView();
            this.check_Order10 = new CheckBox();
            this.check_Random10 = new CheckBox();
            this.dataGridViewTextBoxColumn25 = new DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn17 = new DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn18 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn26 = new DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn9 = new DataGridViewButtonColumn();
            this.dataGridViewTextBoxColumn27 = new DataGridViewTextBoxColumn();
            this.contextMenuStripTabs = new ContextMenuStrip(this.components);
            this.tabcontrol_add = new ToolStripMenuItem();
            this.tabcontrol_delete = new ToolStripMenuItem();
            this.panel1 = new Panel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label_Port = new Label();
            this.com_Port = new EVRORA.MyComboBox();
            this.btn_Refresh = new Button();
            this.label_Baud = new Label();
            this.com_Baud = new ComboBox();
            this.btn_Open = new Button();
            this.check_DTR = new CheckBox();
            this.check_RTS = new CheckBox();
            this.check_MainHEXShow = new CheckBox();
            this.check_MainAddTime = new CheckBox();
            this.check_MainSaveRecv = new CheckBox();
            this.btn_MainClear = new Button();
            this.textBox_SendCount = new TextBox();
            this.textBox_ReceiveCount = new TextBox();
            this.panel7 = new Panel();
            this.text_Display = new RichTextBox();
            this.splitter1 = new Splitter();
            this.panel3 = new Panel();
            this.tableLayoutPanelMainCMD = new TableLayoutPanel();
            this.label_Main_ID = new Label();
            this.label_MainHEX = new Label();
            this.label_MainTimer = new Label();
            this.label_MainMS = new Label();
            this.btn_MainShow = new Button();
            this.label2 = new Label();
            this.checkMainHEX1 = new CheckBox();
            this.checkMainTimer1 = new CheckBox();
            this.text_MainMS1 = new TextBox();
            this.text_MainCMD1 = new TextBox();
            this.btn_MainSend1 = new Button();
            this.label3 = new Label();
            this.checkMainHEX2 = new CheckBox();
            this.checkMainTimer2 = new CheckBox();
            this.text_MainMS2 = new TextBox();
            this.text_MainCMD2 = new TextBox();
            this.btn_MainSend2 = new Button();
            this.label4 = new Label();
            this.checkMainHEX3 = new CheckBox();
            this.checkMainTimer3 = new CheckBox();
            this.text_MainMS3 = new TextBox();
            this.text_MainCMD3 = new TextBox();
            this.btn_MainSend3 = new Button();
            this.label5 = new Label();
            this.checkMainHEX4 = new CheckBox();
            this.checkMainTimer4 = new CheckBox();
            this.text_MainMS4 = new TextBox();
            this.text_MainCMD4 = new TextBox();
            this.btn_MainSend4 = new Button();
            this.label6 = new Label();
            this.checkMainHEX5 = new CheckBox();
            this.checkMainTimer5 = new CheckBox();
            this.text_MainMS5 = new TextBox();
            this.text_MainCMD5 = new TextBox();
            this.btn_MainSend5 = new Button();
            this.label7 = new Label();
            this.checkMainHEX6 = new CheckBox();
            this.checkMainTimer6 = new CheckBox();
            this.text_MainMS6 = new TextBox();
            this.text_MainCMD6 = new TextBox();
            this.btn_MainSend6 = new Button();
            this.label8 = new Label();
            this.checkMainHEX7 = new CheckBox();
            this.checkMainTimer7 = new CheckBox();
            this.text_MainMS7 = new TextBox();
            this.text_MainCMD7 = new TextBox();
            this.btn_MainSend7 = new Button();
            this.label9 = new Label();
            this.checkMainHEX8 = new CheckBox();
            this.checkMainTimer8 = new CheckBox();
            this.text_MainMS8 = new TextBox();
            this.text_MainCMD8 = new TextBox();
            this.btn_MainSend8 = new Button();
            this.label10 = new Label();
            this.checkMainHEX9 = new CheckBox();
            this.checkMainTimer9 = new CheckBox();
            this.text_MainMS9 = new TextBox();
            this.text_MainCMD9 = new TextBox();
            this.btn_MainSend9 = new Button();
            this.label11 = new Label();
            this.checkMainHEX10 = new CheckBox();
            this.checkMainTimer10 = new CheckBox();
            this.text_MainMS10 = new TextBox();
            this.text_MainCMD10 = new TextBox();
            this.btn_MainSend10 = new Button();
            this.panel4 = new Panel();
            this.btn_MainOpenFile = new Button();
            this.text_MainPath = new TextBox();
            this.btn_MainSendFile = new Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.SuspendLayout();

            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.menu_SerialSetting,
                this.Menu_ini,
                this.Menu_Save,
                this.MenuItem_FileSetting,
                this.menu_Language,
                this.menu_Help});
            this.menuStrip1.Name = "menuStrip1";

            this.menu_SerialSetting.Click += new System.EventHandler(this.menu_SerialSetting_Click);
            this.menu_SerialSetting.Name = "menu_SerialSetting";

            this.Menu_ini.Click += new System.EventHandler(this.Menu_ini_Click);
            this.Menu_ini.Name = "Menu_ini";

            this.Menu_Save.Click += new System.EventHandler(this.Menu_Save_Click);
            this.Menu_Save.Name = "Menu_Save";

            this.MenuItem_FileSetting.DropDownItems.AddRange(new ToolStripItem[] {
                this.MenuItem_FILE_0ms,
                this.MenuItem_FILE_1ms,
                this.MenuItem_FILE_10ms,
                this.MenuItem_FILE_50ms,
                this.MenuItem_FILE_100ms});
            this.MenuItem_FileSetting.Name = "MenuItem_FileSetting";

            this.MenuItem_FILE_0ms.Tag = "0";
            this.MenuItem_FILE_0ms.Name = "MenuItem_FILE_0ms";

            this.MenuItem_FILE_1ms.Checked = true;
            this.MenuItem_FILE_1ms.Tag = "1";
            this.MenuItem_FILE_1ms.Name = "MenuItem_FILE_1ms";

            this.MenuItem_FILE_10ms.Tag = "2";
            this.MenuItem_FILE_10ms.Name = "MenuItem_FILE_10ms";

            this.MenuItem_FILE_50ms.Tag = "3";
            this.MenuItem_FILE_50ms.Name = "MenuItem_FILE_50ms";

            this.MenuItem_FILE_100ms.Tag = "4";
            this.MenuItem_FILE_100ms.Name = "MenuItem_FILE_100ms";

            this.menu_Language.DropDownItems.AddRange(new ToolStripItem[] {
                this.MenuItem_Chinese,
                this.MenuItem_English,
                this.MenuItem_Auto});
            this.menu_Language.Name = "menu_Language";

            this.MenuItem_Chinese.Tag = "0";
            this.MenuItem_Chinese.Click += new System.EventHandler(this.MenuItem_Chinese_Click);
            this.MenuItem_Chinese.Name = "MenuItem_Chinese";

            this.MenuItem_English.Tag = "1";
            this.MenuItem_English.Click += new System.EventHandler(this.MenuItem_English_Click);
            this.MenuItem_English.Name = "MenuItem_English";

            this.MenuItem_Auto.Tag = "2";
            this.MenuItem_Auto.Click += new System.EventHandler(this.MenuItem_Auto_Click);
            this.MenuItem_Auto.Name = "MenuItem_Auto";

            this.menu_Help.DropDownItems.AddRange(new ToolStripItem[] {
                this.MenuItem_Instruction,
                this.MenuItem_About});
            this.menu_Help.Name = "menu_Help";

            this.MenuItem_Instruction.Click += new System.EventHandler(this.MenuItem_Instruction_Click);
            this.MenuItem_Instruction.Name = "MenuItem_Instruction";

            this.MenuItem_About.Click += new System.EventHandler(this.MenuItem_About_Click);
            this.MenuItem_About.Name = "MenuItem_About";

            this.splitContainerMain.Dock = DockStyle.Fill;
            this.splitContainerMain.Panel1.Controls.Add(this.tabControl1);
            this.splitContainerMain.Panel2.Controls.Add(this.panel7);
            this.splitContainerMain.Panel2.Controls.Add(this.splitter1);
            this.splitContainerMain.Panel2.Controls.Add(this.panel3);
            this.splitContainerMain.Panel2.Controls.Add(this.panel1);
            this.splitContainerMain.Size = new Size(1200, 696);
            this.splitContainerMain.SplitterDistance = 440;
            this.splitContainerMain.Name = "splitContainerMain";

            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.tabControl1.DrawItem += new DrawItemEventHandler(this.TabControl_DrawItem);
            this.tabControl1.MouseDown += new MouseEventHandler(this.tabControl1_MouseDown);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Name = "tabControl1";

            this.tabPage1.Controls.Add(this.panel5);
            this.tabPage1.Text = "List1";
            this.tabPage1.Name = "tabPage1";

            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.panel2);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Name = "panel5";

            this.panel6.Controls.Add(this.dataGridView1);
            this.panel6.Dock = DockStyle.Fill;
            this.panel6.Name = "panel6";

            this.panel2.Controls.Add(this.check_Order1);
            this.panel2.Controls.Add(this.check_Random1);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Height = 30;
            this.panel2.Name = "panel2";

            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.id,
                this.HEX,
                this.Column1,
                this.ms,
                this.send,
                this.cmd});
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";

            this.check_Order1.AutoSize = true;
            this.check_Order1.Location = new Point(6, 6);
            this.check_Order1.Name = "check_Order1";

            this.check_Random1.AutoSize = true;
            this.check_Random1.Location = new Point(140, 6);
            this.check_Random1.Name = "check_Random1";

            this.id.HeaderText = "ID";
            this.id.Width = 30;

            this.HEX.HeaderText = "HEX";
            this.HEX.Width = 40;

            this.Column1.HeaderText = "Timer";
            this.Column1.Width = 45;

            this.ms.HeaderText = "ms";
            this.ms.Width = 50;

            this.send.HeaderText = "Send";
            this.send.Width = 60;

            this.cmd.HeaderText = "cmd";
            this.cmd.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            this.tabPage2.Controls.Add(this.panel8);
            this.tabPage2.Text = "List2";
            this.tabPage2.Name = "tabPage2";

            this.panel8.Controls.Add(this.panel9);
            this.panel8.Controls.Add(this.panel10);
            this.panel8.Dock = DockStyle.Fill;
            this.panel8.Name = "panel8";

            this.panel9.Controls.Add(this.dataGridView2);
            this.panel9.Dock = DockStyle.Fill;
            this.panel9.Name = "panel9";

            this.panel10.Controls.Add(this.check_Order2);
            this.panel10.Controls.Add(this.check_Random2);
            this.panel10.Dock = DockStyle.Bottom;
            this.panel10.Height = 30;
            this.panel10.Name = "panel10";

            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn1,
                this.dataGridViewCheckBoxColumn1,
                this.dataGridViewCheckBoxColumn2,
                this.dataGridViewTextBoxColumn2,
                this.dataGridViewButtonColumn1,
                this.dataGridViewTextBoxColumn3});
            this.dataGridView2.Dock = DockStyle.Fill;
            this.dataGridView2.Name = "dataGridView2";

            this.check_Order2.AutoSize = true;
            this.check_Order2.Location = new Point(6, 6);
            this.check_Order2.Name = "check_Order2";

            this.check_Random2.AutoSize = true;
            this.check_Random2.Location = new Point(140, 6);
            this.check_Random2.Name = "check_Random2";

            this.dataGridViewTextBoxColumn1.HeaderText = "ID";
            this.dataGridViewTextBoxColumn1.Width = 30;

            this.dataGridViewCheckBoxColumn1.HeaderText = "HEX";
            this.dataGridViewCheckBoxColumn1.Width = 40;

            this.dataGridViewCheckBoxColumn2.HeaderText = "Timer";
            this.dataGridViewCheckBoxColumn2.Width = 45;

            this.dataGridViewTextBoxColumn2.HeaderText = "ms";
            this.dataGridViewTextBoxColumn2.Width = 50;

            this.dataGridViewButtonColumn1.HeaderText = "Send";
            this.dataGridViewButtonColumn1.Width = 60;

            this.dataGridViewTextBoxColumn3.HeaderText = "cmd";
            this.dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            this.tabPage3.Controls.Add(this.panel11);
            this.tabPage3.Text = "List3";
            this.tabPage3.Name = "tabPage3";

            this.panel11.Controls.Add(this.panel12);
            this.panel11.Controls.Add(this.panel13);
            this.panel11.Dock = DockStyle.Fill;
            this.panel11.Name = "panel11";

            this.panel12.Controls.Add(this.dataGridView3);
            this.panel12.Dock = DockStyle.Fill;
            this.panel12.Name = "panel12";

            this.panel13.Controls.Add(this.check_Order3);
            this.panel13.Controls.Add(this.check_Random3);
            this.panel13.Dock = DockStyle.Bottom;
            this.panel13.Height = 30;
            this.panel13.Name = "panel13";

            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.RowHeadersVisible = false;
            this.dataGridView3.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn4,
                this.dataGridViewCheckBoxColumn3,
                this.dataGridViewCheckBoxColumn4,
                this.dataGridViewTextBoxColumn5,
                this.dataGridViewButtonColumn2,
                this.dataGridViewTextBoxColumn6});
            this.dataGridView3.Dock = DockStyle.Fill;
            this.dataGridView3.Name = "dataGridView3";

            this.check_Order3.AutoSize = true;
            this.check_Order3.Location = new Point(6, 6);
            this.check_Order3.Name = "check_Order3";

            this.check_Random3.AutoSize = true;
            this.check_Random3.Location = new Point(140, 6);
            this.check_Random3.Name = "check_Random3";

            this.dataGridViewTextBoxColumn4.HeaderText = "ID";
            this.dataGridViewTextBoxColumn4.Width = 30;

            this.dataGridViewCheckBoxColumn3.HeaderText = "HEX";
            this.dataGridViewCheckBoxColumn3.Width = 40;

            this.dataGridViewCheckBoxColumn4.HeaderText = "Timer";
            this.dataGridViewCheckBoxColumn4.Width = 45;

            this.dataGridViewTextBoxColumn5.HeaderText = "ms";
            this.dataGridViewTextBoxColumn5.Width = 50;

            this.dataGridViewButtonColumn2.HeaderText = "Send";
            this.dataGridViewButtonColumn2.Width = 60;

            this.dataGridViewTextBoxColumn6.HeaderText = "cmd";
            this.dataGridViewTextBoxColumn6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            this.tabPage4.Controls.Add(this.panel14);
            this.tabPage4.Text = "List4";
            this.tabPage4.Name = "tabPage4";

            this.panel14.Controls.Add(this.panel15);
            this.panel14.Controls.Add(this.panel16);
            this.panel14.Dock = DockStyle.Fill;
            this.panel14.Name = "panel14";

            this.panel15.Controls.Add(this.dataGridView4);
            this.panel15.Dock = DockStyle.Fill;
            this.panel15.Name = "panel15";

            this.panel16.Controls.Add(this.check_Order4);
            this.panel16.Controls.Add(this.check_Random4);
            this.panel16.Dock = DockStyle.Bottom;
            this.panel16.Height = 30;
            this.panel16.Name = "panel16";

            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.RowHeadersVisible = false;
            this.dataGridView4.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn7,
                this.dataGridViewCheckBoxColumn5,
                this.dataGridViewCheckBoxColumn6,
                this.dataGridViewTextBoxColumn8,
                this.dataGridViewButtonColumn3,
                this.dataGridViewTextBoxColumn9});
            this.dataGridView4.Dock = DockStyle.Fill;
            this.dataGridView4.Name = "dataGridView4";

            this.check_Order4.AutoSize = true;
            this.check_Order4.Location = new Point(6, 6);
            this.check_Order4.Name = "check_Order4";

            this.check_Random4.AutoSize = true;
            this.check_Random4.Location = new Point(140, 6);
            this.check_Random4.Name = "check_Random4";

            this.dataGridViewTextBoxColumn7.HeaderText = "ID";
            this.dataGridViewTextBoxColumn7.Width = 30;

            this.dataGridViewCheckBoxColumn5.HeaderText = "HEX";
            this.dataGridViewCheckBoxColumn5.Width = 40;

            this.dataGridViewCheckBoxColumn6.HeaderText = "Timer";
            this.dataGridViewCheckBoxColumn6.Width = 45;

            this.dataGridViewTextBoxColumn8.HeaderText = "ms";
            this.dataGridViewTextBoxColumn8.Width = 50;

            this.dataGridViewButtonColumn3.HeaderText = "Send";
            this.dataGridViewButtonColumn3.Width = 60;

            this.dataGridViewTextBoxColumn9.HeaderText = "cmd";
            this.dataGridViewTextBoxColumn9.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            this.tabPage5.Controls.Add(this.panel17);
            this.tabPage5.Text = "List5";
            this.tabPage5.Name = "tabPage5";

            this.panel17.Controls.Add(this.panel18);
            this.panel17.Controls.Add(this.panel19);
            this.panel17.Dock = DockStyle.Fill;
            this.panel17.Name = "panel17";

            this.panel18.Controls.Add(this.dataGridView5);
            this.panel18.Dock = DockStyle.Fill;
            this.panel18.Name = "panel18";

            this.panel19.Controls.Add(this.check_Order5);
            this.panel19.Controls.Add(this.check_Random5);
            this.panel19.Dock = DockStyle.Bottom;
            this.panel19.Height = 30;
            this.panel19.Name = "panel19";

            this.dataGridView5.AllowUserToAddRows = false;
            this.dataGridView5.RowHeadersVisible = false;
            this.dataGridView5.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn10,
                this.dataGridViewCheckBoxColumn7,
                this.dataGridViewCheckBoxColumn8,
                this.dataGridViewTextBoxColumn11,
                this.dataGridViewButtonColumn4,
                this.dataGridViewTextBoxColumn12});
            this.dataGridView5.Dock = DockStyle.Fill;
            this.dataGridView5.Name = "dataGridView5";

            this.check_Order5.AutoSize = true;
            this.check_Order5.Location = new Point(6, 6);
            this.check_Order5.Name = "check_Order5";

            this.check_Random5.AutoSize = true;
            this.check_Random5.Location = new Point(140, 6);
            this.check_Random5.Name = "check_Random5";

            this.dataGridViewTextBoxColumn10.HeaderText = "ID";
            this.dataGridViewTextBoxColumn10.Width = 30;

            this.dataGridViewCheckBoxColumn7.HeaderText = "HEX";
            this.dataGridViewCheckBoxColumn7.Width = 40;

            this.dataGridViewCheckBoxColumn8.HeaderText = "Timer";
            this.dataGridViewCheckBoxColumn8.Width = 45;

            this.dataGridViewTextBoxColumn11.HeaderText = "ms";
            this.dataGridViewTextBoxColumn11.Width = 50;

            this.dataGridViewButtonColumn4.HeaderText = "Send";
            this.dataGridViewButtonColumn4.Width = 60;

            this.dataGridViewTextBoxColumn12.HeaderText = "cmd";
            this.dataGridViewTextBoxColumn12.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            this.tabPage6.Controls.Add(this.panel20);
            this.tabPage6.Text = "List6";
            this.tabPage6.Name = "tabPage6";

            this.panel20.Controls.Add(this.panel21);
            this.panel20.Controls.Add(this.panel22);
            this.panel20.Dock = DockStyle.Fill;
            this.panel20.Name = "panel20";

            this.panel21.Controls.Add(this.dataGridView6);
            this.panel21.Dock = DockStyle.Fill;
            this.panel21.Name = "panel21";

            this.panel22.Controls.Add(this.check_Order6);
            this.panel22.Controls.Add(this.check_Random6);
            this.panel22.Dock = DockStyle.Bottom;
            this.panel22.Height = 30;
            this.panel22.Name = "panel22";

            this.dataGridView6.AllowUserToAddRows = false;
            this.dataGridView6.RowHeadersVisible = false;
            this.dataGridView6.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn13,
                this.dataGridViewCheckBoxColumn9,
                this.dataGridViewCheckBoxColumn10,
                this.dataGridViewTextBoxColumn14,
                this.dataGridViewButtonColumn5,
                this.dataGridViewTextBoxColumn15});
            this.dataGridView6.Dock = DockStyle.Fill;
            this.dataGridView6.Name = "dataGridView6";

            this.check_Order6.AutoSize = true;
            this.check_Order6.Location = new Point(6, 6);
            this.check_Order6.Name = "check_Order6";

            this.check_Random6.AutoSize = true;
            this.check_Random6.Location = new Point(140, 6);
            this.check_Random6.Name = "check_Random6";

            this.dataGridViewTextBoxColumn13.HeaderText = "ID";
            this.dataGridViewTextBoxColumn13.Width = 30;

            this.dataGridViewCheckBoxColumn9.HeaderText = "HEX";
            this.dataGridViewCheckBoxColumn9.Width = 40;

            this.dataGridViewCheckBoxColumn10.HeaderText = "Timer";
            this.dataGridViewCheckBoxColumn10.Width = 45;

            this.dataGridViewTextBoxColumn14.HeaderText = "ms";
            this.dataGridViewTextBoxColumn14.Width = 50;

            this.dataGridViewButtonColumn5.HeaderText = "Send";
            this.dataGridViewButtonColumn5.Width = 60;

            this.dataGridViewTextBoxColumn15.HeaderText = "cmd";
            this.dataGridViewTextBoxColumn15.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            this.tabPage7.Controls.Add(this.panel23);
            this.tabPage7.Text = "List7";
            this.tabPage7.Name = "tabPage7";

            this.panel23.Controls.Add(this.panel24);
            this.panel23.Controls.Add(this.panel25);
            this.panel23.Dock = DockStyle.Fill;
            this.panel23.Name = "panel23";

            this.panel24.Controls.Add(this.dataGridView7);
            this.panel24.Dock = DockStyle.Fill;
            this.panel24.Name = "panel24";

            this.panel25.Controls.Add(this.check_Order7);
            this.panel25.Controls.Add(this.check_Random7);
            this.panel25.Dock = DockStyle.Bottom;
            this.panel25.Height = 30;
            this.panel25.Name = "panel25";

            this.dataGridView7.AllowUserToAddRows = false;
            this.dataGridView7.RowHeadersVisible = false;
            this.dataGridView7.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn16,
                this.dataGridViewCheckBoxColumn11,
                this.dataGridViewCheckBoxColumn12,
                this.dataGridViewTextBoxColumn17,
                this.dataGridViewButtonColumn6,
                this.dataGridViewTextBoxColumn18});
            this.dataGridView7.Dock = DockStyle.Fill;
            this.dataGridView7.Name = "dataGridView7";

            this.check_Order7.AutoSize = true;
            this.check_Order7.Location = new Point(6, 6);
            this.check_Order7.Name = "check_Order7";

            this.check_Random7.AutoSize = true;
            this.check_Random7.Location = new Point(140, 6);
            this.check_Random7.Name = "check_Random7";

            this.dataGridViewTextBoxColumn16.HeaderText = "ID";
            this.dataGridViewTextBoxColumn16.Width = 30;

            this.dataGridViewCheckBoxColumn11.HeaderText = "HEX";
            this.dataGridViewCheckBoxColumn11.Width = 40;

            this.dataGridViewCheckBoxColumn12.HeaderText = "Timer";
            this.dataGridViewCheckBoxColumn12.Width = 45;

            this.dataGridViewTextBoxColumn17.HeaderText = "ms";
            this.dataGridViewTextBoxColumn17.Width = 50;

            this.dataGridViewButtonColumn6.HeaderText = "Send";
            this.dataGridViewButtonColumn6.Width = 60;

            this.dataGridViewTextBoxColumn18.HeaderText = "cmd";
            this.dataGridViewTextBoxColumn18.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            this.tabPage8.Controls.Add(this.panel26);
            this.tabPage8.Text = "List8";
            this.tabPage8.Name = "tabPage8";

            this.panel26.Controls.Add(this.panel27);
            this.panel26.Controls.Add(this.panel28);
            this.panel26.Dock = DockStyle.Fill;
            this.panel26.Name = "panel26";

            this.panel27.Controls.Add(this.dataGridView8);
            this.panel27.Dock = DockStyle.Fill;
            this.panel27.Name = "panel27";

            this.panel28.Controls.Add(this.check_Order8);
            this.panel28.Controls.Add(this.check_Random8);
            this.panel28.Dock = DockStyle.Bottom;
            this.panel28.Height = 30;
            this.panel28.Name = "panel28";

            this.dataGridView8.AllowUserToAddRows = false;
            this.dataGridView8.RowHeadersVisible = false;
            this.dataGridView8.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn19,
                this.dataGridViewCheckBoxColumn13,
                this.dataGridViewCheckBoxColumn14,
                this.dataGridViewTextBoxColumn20,
                this.dataGridViewButtonColumn7,
                this.dataGridViewTextBoxColumn21});
            this.dataGridView8.Dock = DockStyle.Fill;
            this.dataGridView8.Name = "dataGridView8";

            this.check_Order8.AutoSize = true;
            this.check_Order8.Location = new Point(6, 6);
            this.check_Order8.Name = "check_Order8";

            this.check_Random8.AutoSize = true;
            this.check_Random8.Location = new Point(140, 6);
            this.check_Random8.Name = "check_Random8";

            this.dataGridViewTextBoxColumn19.HeaderText = "ID";
            this.dataGridViewTextBoxColumn19.Width = 30;

            this.dataGridViewCheckBoxColumn13.HeaderText = "HEX";
            this.dataGridViewCheckBoxColumn13.Width = 40;

            this.dataGridViewCheckBoxColumn14.HeaderText = "Timer";
            this.dataGridViewCheckBoxColumn14.Width = 45;

            this.dataGridViewTextBoxColumn20.HeaderText = "ms";
            this.dataGridViewTextBoxColumn20.Width = 50;

            this.dataGridViewButtonColumn7.HeaderText = "Send";
            this.dataGridViewButtonColumn7.Width = 60;

            this.dataGridViewTextBoxColumn21.HeaderText = "cmd";
            this.dataGridViewTextBoxColumn21.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            this.tabPage9.Controls.Add(this.panel29);
            this.tabPage9.Text = "List9";
            this.tabPage9.Name = "tabPage9";

            this.panel29.Controls.Add(this.panel30);
            this.panel29.Controls.Add(this.panel31);
            this.panel29.Dock = DockStyle.Fill;
            this.panel29.Name = "panel29";

            this.panel30.Controls.Add(this.dataGridView9);
            this.panel30.Dock = DockStyle.Fill;
            this.panel30.Name = "panel30";

            this.panel31.Controls.Add(this.check_Order9);
            this.panel31.Controls.Add(this.check_Random9);
            this.panel31.Dock = DockStyle.Bottom;
            this.panel31.Height = 30;
            this.panel31.Name = "panel31";

            this.dataGridView9.AllowUserToAddRows = false;
            this.dataGridView9.RowHeadersVisible = false;
            this.dataGridView9.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn22,
                this.dataGridViewCheckBoxColumn15,
                this.dataGridViewCheckBoxColumn16,
                this.dataGridViewTextBoxColumn23,
                this.dataGridViewButtonColumn8,
                this.dataGridViewTextBoxColumn24});
            this.dataGridView9.Dock = DockStyle.Fill;
            this.dataGridView9.Name = "dataGridView9";

            this.check_Order9.AutoSize = true;
            this.check_Order9.Location = new Point(6, 6);
            this.check_Order9.Name = "check_Order9";

            this.check_Random9.AutoSize = true;
            this.check_Random9.Location = new Point(140, 6);
            this.check_Random9.Name = "check_Random9";

            this.dataGridViewTextBoxColumn22.HeaderText = "ID";
            this.dataGridViewTextBoxColumn22.Width = 30;

            this.dataGridViewCheckBoxColumn15.HeaderText = "HEX";
            this.dataGridViewCheckBoxColumn15.Width = 40;

            this.dataGridViewCheckBoxColumn16.HeaderText = "Timer";
            this.dataGridViewCheckBoxColumn16.Width = 45;

            this.dataGridViewTextBoxColumn23.HeaderText = "ms";
            this.dataGridViewTextBoxColumn23.Width = 50;

            this.dataGridViewButtonColumn8.HeaderText = "Send";
            this.dataGridViewButtonColumn8.Width = 60;

            this.dataGridViewTextBoxColumn24.HeaderText = "cmd";
            this.dataGridViewTextBoxColumn24.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            this.tabPage10.Controls.Add(this.panel32);
            this.tabPage10.Text = "List10";
            this.tabPage10.Name = "tabPage10";

            this.panel32.Controls.Add(this.panel33);
            this.panel32.Controls.Add(this.panel34);
            this.panel32.Dock = DockStyle.Fill;
            this.panel32.Name = "panel32";

            this.panel33.Controls.Add(this.dataGridView10);
            this.panel33.Dock = DockStyle.Fill;
            this.panel33.Name = "panel33";

            this.panel34.Controls.Add(this.check_Order10);
            this.panel34.Controls.Add(this.check_Random10);
            this.panel34.Dock = DockStyle.Bottom;
            this.panel34.Height = 30;
            this.panel34.Name = "panel34";

            this.dataGridView10.AllowUserToAddRows = false;
            this.dataGridView10.RowHeadersVisible = false;
            this.dataGridView10.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn25,
                this.dataGridViewCheckBoxColumn17,
                this.dataGridViewCheckBoxColumn18,
                this.dataGridViewTextBoxColumn26,
                this.dataGridViewButtonColumn9,
                this.dataGridViewTextBoxColumn27});
            this.dataGridView10.Dock = DockStyle.Fill;
            this.dataGridView10.Name = "dataGridView10";

            this.check_Order10.AutoSize = true;
            this.check_Order10.Location = new Point(6, 6);
            this.check_Order10.Name = "check_Order10";

            this.check_Random10.AutoSize = true;
            this.check_Random10.Location = new Point(140, 6);
            this.check_Random10.Name = "check_Random10";

            this.dataGridViewTextBoxColumn25.HeaderText = "ID";
            this.dataGridViewTextBoxColumn25.Width = 30;

            this.dataGridViewCheckBoxColumn17.HeaderText = "HEX";
            this.dataGridViewCheckBoxColumn17.Width = 40;

            this.dataGridViewCheckBoxColumn18.HeaderText = "Timer";
            this.dataGridViewCheckBoxColumn18.Width = 45;

            this.dataGridViewTextBoxColumn26.HeaderText = "ms";
            this.dataGridViewTextBoxColumn26.Width = 50;

            this.dataGridViewButtonColumn9.HeaderText = "Send";
            this.dataGridViewButtonColumn9.Width = 60;

            this.dataGridViewTextBoxColumn27.HeaderText = "cmd";
            this.dataGridViewTextBoxColumn27.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            this.contextMenuStripTabs.Items.AddRange(new ToolStripItem[] {
                this.tabcontrol_add,
                this.tabcontrol_delete});
            this.contextMenuStripTabs.Name = "contextMenuStripTabs";

            this.tabcontrol_add.Click += new System.EventHandler(this.增加tabToolStripMenuItem_Click);
            this.tabcontrol_add.Name = "tabcontrol_add";

            this.tabcontrol_delete.Click += new System.EventHandler(this.删除tabToolStripMenuItem_Click);
            this.tabcontrol_delete.Name = "tabcontrol_delete";

            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 64;
            this.panel1.Name = "panel1";

            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.Controls.Add(this.label_Port, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.com_Port, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_Refresh, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_Baud, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.com_Baud, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_Open, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.check_DTR, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.check_RTS, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.check_MainHEXShow, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.check_MainAddTime, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.check_MainSaveRecv, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.btn_MainClear, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBox_SendCount, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBox_ReceiveCount, 6, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";

            this.label_Port.Anchor = AnchorStyles.Left;
            this.label_Port.AutoSize = true;
            this.label_Port.Name = "label_Port";

            this.com_Port.DropDownStyle = ComboBoxStyle.DropDownList;
            this.com_Port.Width = 160;
            this.com_Port.SelectedIndexChanged += new System.EventHandler(this.com_Port_SelectedIndexChanged);
            this.com_Port.Name = "com_Port";

            this.btn_Refresh.BackgroundImage = global::EVRORA.Properties.Resources.fresh;
            this.btn_Refresh.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_Refresh.Size = new Size(26, 24);
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            this.btn_Refresh.MouseDown += new MouseEventHandler(this.btn_Refresh_MouseDown);
            this.btn_Refresh.MouseUp += new MouseEventHandler(this.btn_Refresh_MouseUp);
            this.btn_Refresh.Name = "btn_Refresh";

            this.label_Baud.Anchor = AnchorStyles.Left;
            this.label_Baud.AutoSize = true;
            this.label_Baud.Name = "label_Baud";

            this.com_Baud.Width = 100;
            this.com_Baud.Name = "com_Baud";

            this.btn_Open.Width = 90;
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);
            this.btn_Open.Name = "btn_Open";

            this.check_DTR.AutoSize = true;
            this.check_DTR.Text = "DTR";
            this.check_DTR.CheckedChanged += new System.EventHandler(this.check_DTR_CheckedChanged);
            this.check_DTR.Name = "check_DTR";

            this.check_RTS.AutoSize = true;
            this.check_RTS.Text = "RTS";
            this.check_RTS.CheckedChanged += new System.EventHandler(this.check_RTS_CheckedChanged);
            this.check_RTS.Name = "check_RTS";

            this.check_MainHEXShow.AutoSize = true;
            this.check_MainHEXShow.Text = "HEX";
            this.check_MainHEXShow.CheckedChanged += new System.EventHandler(this.check_MainHEXShow_CheckedChanged);
            this.check_MainHEXShow.Name = "check_MainHEXShow";

            this.check_MainAddTime.AutoSize = true;
            this.check_MainAddTime.Name = "check_MainAddTime";

            this.check_MainSaveRecv.AutoSize = true;
            this.check_MainSaveRecv.Name = "check_MainSaveRecv";

            this.btn_MainClear.Width = 90;
            this.btn_MainClear.Click += new System.EventHandler(this.btn_MainClear_Click);
            this.btn_MainClear.Name = "btn_MainClear";

            this.textBox_SendCount.ReadOnly = true;
            this.textBox_SendCount.Text = "S:0";
            this.textBox_SendCount.Name = "textBox_SendCount";

            this.textBox_ReceiveCount.ReadOnly = true;
            this.textBox_ReceiveCount.Text = "R:0";
            this.textBox_ReceiveCount.Name = "textBox_ReceiveCount";

            this.panel7.Controls.Add(this.text_Display);
            this.panel7.Dock = DockStyle.Fill;
            this.panel7.Name = "panel7";

            this.text_Display.Dock = DockStyle.Fill;
            this.text_Display.Name = "text_Display";

            this.splitter1.Dock = DockStyle.Bottom;
            this.splitter1.Name = "splitter1";

            this.panel3.Controls.Add(this.tableLayoutPanelMainCMD);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Height = 360;
            this.panel3.Name = "panel3";

            this.tableLayoutPanelMainCMD.ColumnCount = 6;
            this.tableLayoutPanelMainCMD.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelMainCMD.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 45F));
            this.tableLayoutPanelMainCMD.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanelMainCMD.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanelMainCMD.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelMainCMD.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanelMainCMD.RowCount = 11;
            this.tableLayoutPanelMainCMD.Controls.Add(this.label_Main_ID, 0, 0);
            this.tableLayoutPanelMainCMD.Controls.Add(this.label_MainHEX, 1, 0);
            this.tableLayoutPanelMainCMD.Controls.Add(this.label_MainTimer, 2, 0);
            this.tableLayoutPanelMainCMD.Controls.Add(this.label_MainMS, 3, 0);
            this.tableLayoutPanelMainCMD.Controls.Add(this.btn_MainShow, 5, 0);
            this.tableLayoutPanelMainCMD.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanelMainCMD.Controls.Add(this.checkMainHEX1, 1, 1);
            this.tableLayoutPanelMainCMD.Controls.Add(this.checkMainTimer1, 2, 1);
            this.tableLayoutPanelMainCMD.Controls.Add(this.text_MainMS1, 3, 1);
            this.tableLayoutPanelMainCMD.Controls.Add(this.text_MainCMD1, 4, 1);
            this.tableLayoutPanelMainCMD.Controls.Add(this.btn_MainSend1, 5, 1);
            this.tableLayoutPanelMainCMD.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanelMainCMD.Controls.Add(this.checkMainHEX2, 1, 2);
            this.tableLayoutPanelMainCMD.Controls.Add(this.checkMainTimer2, 2, 2);
            this.tableLayoutPanelMainCMD.Controls.Add(this.text_MainMS2, 3, 2);
            this.tableLayoutPanelMainCMD.Controls.Add(this.text_MainCMD2, 4, 2);
            this.tableLayoutPanelMainCMD.Controls.Add(this.btn_MainSend2, 5, 2);
            this.tableLayoutPanelMainCMD.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanelMainCMD.Controls.Add(this.checkMainHEX3, 1, 3);
            this.tableLayoutPanelMainCMD.Controls.Add(this.checkMainTimer3, 2, 3);
            this.tableLayoutPanelMainCMD.Controls.Add(this.text_MainMS3, 3, 3);
            this.tableLayoutPanelMainCMD.Controls.Add(this.text_MainCMD3, 4, 3);
            this.tableLayoutPanelMainCMD.Controls.Add(this.btn_MainSend3, 5, 3);
            this.tableLayoutPanelMainCMD.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanelMainCMD.Controls.Add(this.checkMainHEX4, 1, 4);
            this.tableLayoutPanelMainCMD.Controls.Add(this.checkMainTimer4, 2, 4);
            this.tableLayoutPanelMainCMD.Controls.Add(this.text_MainMS4, 3, 4);
            this.tableLayoutPanelMainCMD.Controls.Add(this.text_MainCMD4, 4, 4);
            this.tableLayoutPanelMainCMD.Controls.Add(this.btn_MainSend4, 5, 4);
            this.tableLayoutPanelMainCMD.Controls.Add(this.label6, 0, 5);
            this.tableLayoutPanelMainCMD.Controls.Add(this.checkMainHEX5, 1, 5);
            this.tableLayoutPanelMainCMD.Controls.Add(this.checkMainTimer5, 2, 5);
            this.tableLayoutPanelMainCMD.Controls.Add(this.text_MainMS5, 3, 5);
            this.tableLayoutPanelMainCMD.Controls.Add(this.text_MainCMD5, 4, 5);
            this.tableLayoutPanelMainCMD.Controls.Add(this.btn_MainSend5, 5, 5);
            this.tableLayoutPanelMainCMD.Controls.Add(this.label7, 0, 6);
            this.tableLayoutPanelMainCMD.Controls.Add(this.checkMainHEX6, 1, 6);
            this.tableLayoutPanelMainCMD.Controls.Add(this.checkMainTimer6, 2, 6);
            this.tableLayoutPanelMainCMD.Controls.Add(this.text_MainMS6, 3, 6);
            this.tableLayoutPanelMainCMD.Controls.Add(this.text_MainCMD6, 4, 6);
            this.tableLayoutPanelMainCMD.Controls.Add(this.btn_MainSend6, 5, 6);
            this.tableLayoutPanelMainCMD.Controls.Add(this.label8, 0, 7);
            this.tableLayoutPanelMainCMD.Controls.Add(this.checkMainHEX7, 1, 7);
            this.tableLayoutPanelMainCMD.Controls.Add(this.checkMainTimer7, 2, 7);
            this.tableLayoutPanelMainCMD.Controls.Add(this.text_MainMS7, 3, 7);
            this.tableLayoutPanelMainCMD.Controls.Add(this.text_MainCMD7, 4, 7);
            this.tableLayoutPanelMainCMD.Controls.Add(this.btn_MainSend7, 5, 7);
            this.tableLayoutPanelMainCMD.Controls.Add(this.label9, 0, 8);
            this.tableLayoutPanelMainCMD.Controls.Add(this.checkMainHEX8, 1, 8);
            this.tableLayoutPanelMainCMD.Controls.Add(this.checkMainTimer8, 2, 8);
            this.tableLayoutPanelMainCMD.Controls.Add(this.text_MainMS8, 3, 8);
            this.tableLayoutPanelMainCMD.Controls.Add(this.text_MainCMD8, 4, 8);
            this.tableLayoutPanelMainCMD.Controls.Add(this.btn_MainSend8, 5, 8);
            this.tableLayoutPanelMainCMD.Controls.Add(this.label10, 0, 9);
            this.tableLayoutPanelMainCMD.Controls.Add(this.checkMainHEX9, 1, 9);
            this.tableLayoutPanelMainCMD.Controls.Add(this.checkMainTimer9, 2, 9);
            this.tableLayoutPanelMainCMD.Controls.Add(this.text_MainMS9, 3, 9);
            this.tableLayoutPanelMainCMD.Controls.Add(this.text_MainCMD9, 4, 9);
            this.tableLayoutPanelMainCMD.Controls.Add(this.btn_MainSend9, 5, 9);
            this.tableLayoutPanelMainCMD.Controls.Add(this.label11, 0, 10);
            this.tableLayoutPanelMainCMD.Controls.Add(this.checkMainHEX10, 1, 10);
            this.tableLayoutPanelMainCMD.Controls.Add(this.checkMainTimer10, 2, 10);
            this.tableLayoutPanelMainCMD.Controls.Add(this.text_MainMS10, 3, 10);
            this.tableLayoutPanelMainCMD.Controls.Add(this.text_MainCMD10, 4, 10);
            this.tableLayoutPanelMainCMD.Controls.Add(this.btn_MainSend10, 5, 10);
            this.tableLayoutPanelMainCMD.Dock = DockStyle.Fill;
            this.tableLayoutPanelMainCMD.Paint += new PaintEventHandler(this.tableLayoutPanelMainCMD_Paint);
            this.tableLayoutPanelMainCMD.Name = "tableLayoutPanelMainCMD";

            this.label_Main_ID.AutoSize = true;
            this.label_Main_ID.Text = "ID";
            this.label_Main_ID.Name = "label_Main_ID";

            this.label_MainHEX.AutoSize = true;
            this.label_MainHEX.Text = "HEX";
            this.label_MainHEX.Name = "label_MainHEX";

            this.label_MainTimer.AutoSize = true;
            this.label_MainTimer.Name = "label_MainTimer";

            this.label_MainMS.AutoSize = true;
            this.label_MainMS.Text = "ms";
            this.label_MainMS.Name = "label_MainMS";

            this.btn_MainShow.Dock = DockStyle.Fill;
            this.btn_MainShow.Click += new System.EventHandler(this.btn_MainShow_Click);
            this.btn_MainShow.Name = "btn_MainShow";

            this.label2.AutoSize = true;
            this.label2.Text = "1";
            this.label2.Name = "label2";

            this.checkMainHEX1.AutoSize = true;
            this.checkMainHEX1.CheckedChanged += new System.EventHandler(this.checkMainHEX1_CheckedChanged);
            this.checkMainHEX1.Name = "checkMainHEX1";

            this.checkMainTimer1.AutoSize = true;
            this.checkMainTimer1.CheckedChanged += new System.EventHandler(this.checkMainTimer_CheckedChanged);
            this.checkMainTimer1.Name = "checkMainTimer1";

            this.text_MainMS1.Width = 54;
            this.text_MainMS1.Name = "text_MainMS1";

            this.text_MainCMD1.Dock = DockStyle.Fill;
            this.text_MainCMD1.Name = "text_MainCMD1";

            this.btn_MainSend1.Dock = DockStyle.Fill;
            this.btn_MainSend1.Text = "Send";
            this.btn_MainSend1.Click += new System.EventHandler(this.btn_MainSend_Click);
            this.btn_MainSend1.Name = "btn_MainSend1";

            this.label3.AutoSize = true;
            this.label3.Text = "2";
            this.label3.Name = "label3";

            this.checkMainHEX2.AutoSize = true;
            this.checkMainHEX2.Name = "checkMainHEX2";

            this.checkMainTimer2.AutoSize = true;
            this.checkMainTimer2.CheckedChanged += new System.EventHandler(this.checkMainTimer_CheckedChanged);
            this.checkMainTimer2.Name = "checkMainTimer2";

            this.text_MainMS2.Width = 54;
            this.text_MainMS2.Name = "text_MainMS2";

            this.text_MainCMD2.Dock = DockStyle.Fill;
            this.text_MainCMD2.Name = "text_MainCMD2";

            this.btn_MainSend2.Dock = DockStyle.Fill;
            this.btn_MainSend2.Text = "Send";
            this.btn_MainSend2.Click += new System.EventHandler(this.btn_MainSend_Click);
            this.btn_MainSend2.Name = "btn_MainSend2";

            this.label4.AutoSize = true;
            this.label4.Text = "3";
            this.label4.Name = "label4";

            this.checkMainHEX3.AutoSize = true;
            this.checkMainHEX3.Name = "checkMainHEX3";

            this.checkMainTimer3.AutoSize = true;
            this.checkMainTimer3.CheckedChanged += new System.EventHandler(this.checkMainTimer_CheckedChanged);
            this.checkMainTimer3.Name = "checkMainTimer3";

            this.text_MainMS3.Width = 54;
            this.text_MainMS3.Name = "text_MainMS3";

            this.text_MainCMD3.Dock = DockStyle.Fill;
            this.text_MainCMD3.Name = "text_MainCMD3";

            this.btn_MainSend3.Dock = DockStyle.Fill;
            this.btn_MainSend3.Text = "Send";
            this.btn_MainSend3.Click += new System.EventHandler(this.btn_MainSend_Click);
            this.btn_MainSend3.Name = "btn_MainSend3";

            this.label5.AutoSize = true;
            this.label5.Text = "4";
            this.label5.Name = "label5";

            this.checkMainHEX4.AutoSize = true;
            this.checkMainHEX4.Name = "checkMainHEX4";

            this.checkMainTimer4.AutoSize = true;
            this.checkMainTimer4.CheckedChanged += new System.EventHandler(this.checkMainTimer_CheckedChanged);
            this.checkMainTimer4.Name = "checkMainTimer4";

            this.text_MainMS4.Width = 54;
            this.text_MainMS4.Name = "text_MainMS4";

            this.text_MainCMD4.Dock = DockStyle.Fill;
            this.text_MainCMD4.Name = "text_MainCMD4";

            this.btn_MainSend4.Dock = DockStyle.Fill;
            this.btn_MainSend4.Text = "Send";
            this.btn_MainSend4.Click += new System.EventHandler(this.btn_MainSend_Click);
            this.btn_MainSend4.Name = "btn_MainSend4";

            this.label6.AutoSize = true;
            this.label6.Text = "5";
            this.label6.Name = "label6";

            this.checkMainHEX5.AutoSize = true;
            this.checkMainHEX5.Name = "checkMainHEX5";

            this.checkMainTimer5.AutoSize = true;
            this.checkMainTimer5.CheckedChanged += new System.EventHandler(this.checkMainTimer_CheckedChanged);
            this.checkMainTimer5.Name = "checkMainTimer5";

            this.text_MainMS5.Width = 54;
            this.text_MainMS5.Name = "text_MainMS5";

            this.text_MainCMD5.Dock = DockStyle.Fill;
            this.text_MainCMD5.Name = "text_MainCMD5";

            this.btn_MainSend5.Dock = DockStyle.Fill;
            this.btn_MainSend5.Text = "Send";
            this.btn_MainSend5.Click += new System.EventHandler(this.btn_MainSend_Click);
            this.btn_MainSend5.Name = "btn_MainSend5";

            this.label7.AutoSize = true;
            this.label7.Text = "6";
            this.label7.Name = "label7";

            this.checkMainHEX6.AutoSize = true;
            this.checkMainHEX6.Name = "checkMainHEX6";

            this.checkMainTimer6.AutoSize = true;
            this.checkMainTimer6.CheckedChanged += new System.EventHandler(this.checkMainTimer_CheckedChanged);
            this.checkMainTimer6.Name = "checkMainTimer6";

            this.text_MainMS6.Width = 54;
            this.text_MainMS6.Name = "text_MainMS6";

            this.text_MainCMD6.Dock = DockStyle.Fill;
            this.text_MainCMD6.Name = "text_MainCMD6";

            this.btn_MainSend6.Dock = DockStyle.Fill;
            this.btn_MainSend6.Text = "Send";
            this.btn_MainSend6.Click += new System.EventHandler(this.btn_MainSend_Click);
            this.btn_MainSend6.Name = "btn_MainSend6";

            this.label8.AutoSize = true;
            this.label8.Text = "7";
            this.label8.Name = "label8";

            this.checkMainHEX7.AutoSize = true;
            this.checkMainHEX7.Name = "checkMainHEX7";

            this.checkMainTimer7.AutoSize = true;
            this.checkMainTimer7.CheckedChanged += new System.EventHandler(this.checkMainTimer_CheckedChanged);
            this.checkMainTimer7.Name = "checkMainTimer7";

            this.text_MainMS7.Width = 54;
            this.text_MainMS7.Name = "text_MainMS7";

            this.text_MainCMD7.Dock = DockStyle.Fill;
            this.text_MainCMD7.Name = "text_MainCMD7";

            this.btn_MainSend7.Dock = DockStyle.Fill;
            this.btn_MainSend7.Text = "Send";
            this.btn_MainSend7.Click += new System.EventHandler(this.btn_MainSend_Click);
            this.btn_MainSend7.Name = "btn_MainSend7";

            this.label9.AutoSize = true;
            this.label9.Text = "8";
            this.label9.Name = "label9";

            this.checkMainHEX8.AutoSize = true;
            this.checkMainHEX8.Name = "checkMainHEX8";

            this.checkMainTimer8.AutoSize = true;
            this.checkMainTimer8.CheckedChanged += new System.EventHandler(this.checkMainTimer_CheckedChanged);
            this.checkMainTimer8.Name = "checkMainTimer8";

            this.text_MainMS8.Width = 54;
            this.text_MainMS8.Name = "text_MainMS8";

            this.text_MainCMD8.Dock = DockStyle.Fill;
            this.text_MainCMD8.Name = "text_MainCMD8";

            this.btn_MainSend8.Dock = DockStyle.Fill;
            this.btn_MainSend8.Text = "Send";
            this.btn_MainSend8.Click += new System.EventHandler(this.btn_MainSend_Click);
            this.btn_MainSend8.Name = "btn_MainSend8";

            this.label10.AutoSize = true;
            this.label10.Text = "9";
            this.label10.Name = "label10";

            this.checkMainHEX9.AutoSize = true;
            this.checkMainHEX9.Name = "checkMainHEX9";

            this.checkMainTimer9.AutoSize = true;
            this.checkMainTimer9.CheckedChanged += new System.EventHandler(this.checkMainTimer_CheckedChanged);
            this.checkMainTimer9.Name = "checkMainTimer9";

            this.text_MainMS9.Width = 54;
            this.text_MainMS9.Name = "text_MainMS9";

            this.text_MainCMD9.Dock = DockStyle.Fill;
            this.text_MainCMD9.Name = "text_MainCMD9";

            this.btn_MainSend9.Dock = DockStyle.Fill;
            this.btn_MainSend9.Text = "Send";
            this.btn_MainSend9.Click += new System.EventHandler(this.btn_MainSend_Click);
            this.btn_MainSend9.Name = "btn_MainSend9";

            this.label11.AutoSize = true;
            this.label11.Text = "10";
            this.label11.Name = "label11";

            this.checkMainHEX10.AutoSize = true;
            this.checkMainHEX10.Name = "checkMainHEX10";

            this.checkMainTimer10.AutoSize = true;
            this.checkMainTimer10.CheckedChanged += new System.EventHandler(this.checkMainTimer_CheckedChanged);
            this.checkMainTimer10.Name = "checkMainTimer10";

            this.text_MainMS10.Width = 54;
            this.text_MainMS10.Name = "text_MainMS10";

            this.text_MainCMD10.Dock = DockStyle.Fill;
            this.text_MainCMD10.Name = "text_MainCMD10";

            this.btn_MainSend10.Dock = DockStyle.Fill;
            this.btn_MainSend10.Text = "Send";
            this.btn_MainSend10.Click += new System.EventHandler(this.btn_MainSend_Click);
            this.btn_MainSend10.Name = "btn_MainSend10";

            this.panel4.Controls.Add(this.text_MainPath);
            this.panel4.Controls.Add(this.btn_MainOpenFile);
            this.panel4.Controls.Add(this.btn_MainSendFile);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Height = 28;
            this.panel4.Name = "panel4";

            this.btn_MainOpenFile.Dock = DockStyle.Left;
            this.btn_MainOpenFile.Width = 90;
            this.btn_MainOpenFile.Click += new System.EventHandler(this.btn_MainOpenFile_Click);
            this.btn_MainOpenFile.Name = "btn_MainOpenFile";

            this.text_MainPath.Dock = DockStyle.Fill;
            this.text_MainPath.Name = "text_MainPath";

            this.btn_MainSendFile.Dock = DockStyle.Right;
            this.btn_MainSendFile.Width = 90;
            this.btn_MainSendFile.Click += new System.EventHandler(this.btn_MainSendFile_Click);
            this.btn_MainSendFile.Name = "btn_MainSendFile";

            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);

            this.ClientSize = new Size(1200, 720);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "SerialPort";
            this.Text = "EVRORA V1.0.2";
            this.FormClosing += new FormClosingEventHandler(this.SerialPort_FormClosing);
            this.Load += new System.EventHandler(this.SerialPort_Load);
            this.KeyDown += new KeyEventHandler(this.SerialPort_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
            this.StartDataReceivedEvents();
        }

        /// <summary>
        /// Raises serialPort1's DataReceived where the runtime does not (stubs/DataReceivedEvents.cs).
        /// </summary>
        partial void StartDataReceivedEvents();
    }
}
