/*
 * Main window of a serial programming tool for a 16-channel radio. It keeps a 1024-byte memory
 * image, shows the general settings in combo boxes and the channel records in a 16-row grid, and
 * moves that image to and from a .vdat file or the radio. SetPanel and SetChInfo decode the image
 * into the controls, and SaveData encodes the controls back into it, so SaveData must run before
 * the image is saved or written. Cells are edited through overlay controls that PositionControl
 * places over the clicked cell: showing one loads the cell, and hiding it, by HideControl or
 * Enter, validates and commits the text. Transfers run on the serial port's receive thread, where
 * Comm_DataReceived collects bytes and RevDataOperation steps through handshake, password check
 * and 8-byte block transfer, sending UI work through Invoke.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using SOLDEVO.Properties;
using System.IO.Ports;
using Microsoft.Win32;

namespace SOLDEVO
{
    /// <summary>
    /// Main window and shared state. The read, write, new-file, port and about dialogs are each
    /// created with a reference to this form, and the serial handlers below work on its fields.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Set each time the read dialog opens; RevDataOperation closes it through this field when
        /// the last block has been read.
        /// </summary>
        public ReadForm FormRead; //读取界面
        /// <summary>
        /// Set each time the write dialog opens; it is closed on completion only when
        /// flg_CloseWrite is true.
        /// </summary>
        public WriteForm FormWrite; //写入界面
        private ToolStrip MainTool;  //主工具栏
        private MenuStrip MainMenu; //主菜单
        private ToolStripMenuItem menubtn_File; //菜单 文件
        private ToolStripMenuItem menubtn_New; //菜单 文件 新建
        private ToolStripMenuItem menubtn_Open; //菜单 文件 打开
        private ToolStripMenuItem menubtn_Save; //菜单 文件 保存
        private ToolStripSeparator toolStripSeparator1;  //菜单 文件 分隔条
        private ToolStripMenuItem menubtn_Exit; //菜单 文件 退出
        private ToolStripMenuItem menubtn_Program; //菜单 编程
        private ToolStripMenuItem menubtn_Read; //菜单 编程 读取
        private ToolStripMenuItem menubtn_Write; //菜单 编程 写入
        private ToolStripMenuItem menubtn_Port; //菜单 编程 端口配置
        private ToolStripMenuItem menubtn_Language; //菜单 语言
        private ToolStripMenuItem menubtn_CHSimple; //菜单 语言 简体中文
        private ToolStripMenuItem menubtn_CHTradition; //菜单 语言 繁体中文
        private ToolStripMenuItem menubtn_English; //菜单 语言 English           
        private ToolStripMenuItem menubtn_Help; //菜单 帮助           
        private ToolStripMenuItem menubtn_About; //菜单 帮助 关于           
        private StatusStrip MainState; //状态条
        public ToolStripStatusLabel lab_CommPort; //状态 通信端口号           
        private ToolStripStatusLabel toolStripStatusLabel3; //状态
        private ToolStripStatusLabel lab_Date; //状态 日期，时间           
        private ToolStripStatusLabel toolStripStatusLabel6; //状态           
        private ToolStripStatusLabel lab_Company; //状态 公司名
        private System.Windows.Forms.Timer MainTimer; //主界面定时器
        private ToolStripButton toolbtn_New; //工具栏 新建
        private ToolStripButton toolbtn_Open; //工具栏 打开
        private ToolStripButton toolbtn_Save; //工具栏 保存
        private ToolStripSeparator toolStripSeparator2; //工具栏 分隔条
        private ToolStripButton toolbtn_Read; //工具栏 读取
        private ToolStripButton toolbtn_Write; //工具栏 写入
        private ToolStripSeparator toolStripSeparator3; //工具栏 分隔条
        private ToolStripButton toolbtn_Port; //工具栏 端口
        private ToolStripSeparator toolStripSeparator4; //工具栏 分隔条
        private ToolStripButton toolbtn_About; //工具栏 关于
        private TextBox txt_Range; //频段
        private Label label18; //频段 MHz
        private Label label1; //频段 频段：
        private Label label3; //密码设置 更新密码
        private Label label2; //密码设置 初始密码
        private CheckBox chbox_PwChange; //密码设置 更新密码变化
        private TextBox txt_New; //密码设置 新密码
        private TextBox txt_Old; //密码设置 旧密码
        private ComboBox cbox_ScanMode; //电台设置 扫描模式
        private Label label12; //电台设置 扫描模式          
        private Label label8; //电台设置 发射限时           
        private Label label7; //电台设置 静噪等级           
        private Label label6; //电台设置 电池省电      
        private Label label4; //电台设置 报号语言   
        private ComboBox cbox_TOT; //电台设置 发射限时
        private ComboBox cbox_Sq; //电台设置 静噪等级
        private ComboBox cbox_PowerSave; //电台设置 电池省电
        private ComboBox cbox_Beep; //电台设置 提示音
        private ComboBox cbox_Language; //电台设置 报号语音
        private Label label5; //电台设置 提示音
        private Label label11; //电台设置 声控延时           
        private ComboBox cbox_VoxDelay; //电台设置 声控延时
        private ComboBox cbox_VoxLevel; //电台设置 声控等级
        private Label label10; //电台设置 声控等级           
        private ImageList imgList; //信道数据 编程图片
        private ComboBox cbox_DownLong; //电台设置 侧键2(长按) 
        private ComboBox cbox_DownShort; //电台设置 侧键2(短按)
        private ComboBox cbox_UpLong; //电台设置 侧键1(长按) 
        private ComboBox cbox_UpShort; //电台设置 侧键1(短按)           
        private Label label17; //电台设置 侧键2(长按)           
        private Label label16; //电台设置 侧键2(短按)           
        private Label label15; //电台设置 侧键1(长按)  
        private Label label14; //电台设置 侧键1(短按)          
        private ToolStripStatusLabel lab_Port; //状态 通信端口          
        /// <summary>
        /// Thirteen columns. Column 0 has zero width and column 1 holds the channel number as text.
        /// Columns 2–12 hold receive frequency, receive subaudio, transmit frequency, transmit
        /// subaudio, scan add, band, power, busy lock, scramble, compander and special encoding,
        /// which is the order SetChInfo and SaveData index by.
        /// </summary>
        private ListView list_Channel; //信道列表
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        /// <summary>
        /// Full-window background images, one per interface language. The language handlers leave
        /// exactly one of the three visible, and a click on any of them commits and hides the open
        /// cell editor.
        /// </summary>
        private PictureBox pboxCNS; //主背景 简体中文
        private PictureBox pboxCNT; //主背景 繁体中文
        private PictureBox pboxEN; //主背景 English
        /// <summary>
        /// This control and the ten below it are the cell editors laid over the grid.
        /// PositionControl moves them onto the selected row, and each one's VisibleChanged handler
        /// loads the cell when shown and commits it when hidden.
        /// </summary>
        private ComboBox cbox_Scramble; //信道数据 扰频
        private ComboBox cbox_Compandor; //信道数据 压扩
        private ComboBox cbox_Scan; //信道数据 扫描添加
        private ComboBox cbox_Band; //信道数据 宽/窄带
        private ComboBox cbox_TxLimit; //信道数据 繁忙锁定
        private ComboBox cbox_Power; //信道数据 功率
        private ComboBox cbox_TxSub; //信道数据 发射亚音频
        private TextBox txt_TxFreq; //信道数据 发射频率
        private ComboBox cbox_RxSub; //信道数据 接收亚音频
        private TextBox txt_RxFreq; //信道数据 接收频率
        private ComboBox cbox_Hopping; //信道数据 特殊编码

        /// <summary>
        /// One-based channel number parsed from column 1 of the selected row, whose texts run "1"
        /// to "16". With no selection it answers 1, so callers that subtract 1 get row 0.
        /// </summary>
        public byte Channelno { get { if (list_Channel.SelectedItems.Count == 0) return 1;  else return Convert.ToByte(list_Channel.SelectedItems[0].SubItems[1].Text); } } //获取编程界面所选择的信道通道号码（0-15）
        /// <summary>
        /// Channel number of the topmost visible row; PositionControl subtracts it from Channelno
        /// to get the on-screen row offset.
        /// </summary>
        public byte Topchannelno { get { return Convert.ToByte(list_Channel.TopItem.SubItems[1].Text); } } //获取编程界面第一个信道通道号码（0-15）
        /// <summary>
        /// Maps column index to width and is filled once in MainForm_Load.
        /// list_Channel_ColumnWidthChanged restores any column that is resized away from these
        /// values.
        /// </summary>
        private Hashtable ht_ListWidth = new Hashtable(); //编程界面列宽 
        public GetOS GetOS = new GetOS(); //获取操作系统类型
        /// <summary>
        /// Opened briefly as a probe at load and before each read or write. During a transfer its
        /// DataReceived event runs Comm_DataReceived on a worker thread.
        /// </summary>
        public SerialPort Comm = new SerialPort(); //定义串口通信实例 
        /// <summary>
        /// Stays false until MainForm_Load has recorded the column widths, so the resize guard
        /// cannot look up an empty table.
        /// </summary>
        public bool flg_ListWidth=false; //编程界面列宽不允许调整  
        /// <summary>
        /// Cleared while a language handler relabels the columns and set again at its end; the
        /// resize guard acts only while it is true.
        /// </summary>
        public bool flg_Column = true; //编程界面垂直指示 
        /// <summary>
        /// Index into every three-language table, such as g_strbufSubaudio and CommunicationError.
        /// </summary>
        public byte flg_Language= 0; //语言版本，0简体，1-繁体，2-English 
        /// <summary>
        /// Port name from the registry value "V1 Comm Port". It falls back to COM1 when the value
        /// is missing, empty or unreadable.
        /// </summary>
        public string g_strPort="COM1"; //串口端号 
        /// <summary>
        /// Text for an absent subaudio tone in each interface language, picked by flg_Language when
        /// SubaudioDataToList decodes 0xFF 0xFF.
        /// </summary>
        public string[] g_strbufSubaudio = { "无", "無", "None" }; //亚音频数据
        /// <summary>
        /// Four groups of three: entries 0–2 say the port is unavailable, 3–5 a communication
        /// error, 6–8 completion, and 9–11 a wrong password. Callers add flg_Language to the group
        /// start; for example 3 + 2 = 5 gives the English communication error.
        /// </summary>
        public string[] CommunicationError = { "串口不可用！", "串口不可用！", "Invalid port!", "通信错误！", "通信錯誤！", "Commucation error!",
                                                "完成！", "完成！", "Completed!", "密码错误！", "密碼錯誤！", "Password error!"}; //串口通信错误提示 
        /// <summary>
        /// Six bytes typed into txt_Old. Unused positions stay 0xFF, so a two-character entry
        /// leaves four trailing 0xFF bytes for the step 3 comparison.
        /// </summary>
        public byte[] g_ubufOldPassword = { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff }; //旧密码
        /// <summary>
        /// Six bytes typed into txt_New. When the change box is ticked, step 3 copies them into
        /// bytes 944–949 of the image before a write.
        /// </summary>
        public byte[] g_ubufNewPassword = { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff }; //新密码
        /// <summary>
        /// Compared with the typed old password at step 3 of RevDataOperation.
        /// </summary>
        public byte[] g_ubufSuperPassword = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 }; //超级密码
        /// <summary>
        /// Factory image shown by SetPanel(false); InitData rebuilds it, and nothing else in this
        /// form changes it.
        /// </summary>
        public byte[] g_ubufInitData = new byte[1024]; //数据初始化
        /// <summary>
        /// Working image that files and the radio exchange. Bytes 16–271 hold sixteen 16-byte
        /// channel records, 944–949 the password and 960–969 the general settings; SaveData refills
        /// bytes 0–15 from the record at 256–271.
        /// </summary>
        public byte[] g_ubufSaveData = new byte[1024]; //保存的数据
        /// <summary>
        /// Block address of the current transfer, high byte first, matching the order of bytes 1
        /// and 2 in each request frame.
        /// </summary>
        public byte[] g_ubufAddr = new byte[2]; //电台存储地址 

        public byte[] CMD_CONNECT_1 = { 0x02, 0x56, 0x31, 0x4F, 0x47, 0x52, 0x41, 0x4D }; //连接电台命令
        /// <summary>
        /// Acknowledge byte. Steps 0, 2 and 4 and the write branch of step 5 expect it from the
        /// radio, and steps 1 and 3 send it back.
        /// </summary>
        public byte[] CMD_OK = { 0x06 }; //通信应答 
        /// <summary>
        /// Sent once after the last write block is acknowledged, after the receive handler has been
        /// detached.
        /// </summary>
        public byte[] CMD_END = { 0x62 }; //结束通信命令
        /// <summary>
        /// Sent after the acknowledge in step 2; the radio's six-byte answer is compared in step 3.
        /// </summary>
        public byte[] CMD_PASSWORD = { 0x05 }; //电台密码
        /// <summary>
        /// The eight bytes step 1 must receive exactly, compared with ArrayCompare.
        /// </summary>
        public byte[] CMD_CONNECT_2 = { 0x06, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 }; //电台应回答数据 
        /// <summary>
        /// Outgoing frame. A write uses all 12 bytes (header, address high, address low, length 8,
        /// eight data bytes), and a read request uses only the first 4.
        /// </summary>
        public byte[] g_ubufSend = new byte[12]; //发送数据
        /// <summary>
        /// Incoming frame, filled one byte at a time by Comm_DataReceived; a read reply is 12 bytes
        /// with its data at offsets 4–11.
        /// </summary>
        public byte[] g_ubufRecv = new byte[12]; //接收数据
        /// <summary>
        /// Raised once at step 4 and once per further block, then set to 130 when the transfer
        /// completes.
        /// </summary>
        public byte g_uCountProgress; //进度条刻度值 
        /// <summary>
        /// Number of bytes in g_ubufRecv so far; each step compares it with the length it expects
        /// before acting.
        /// </summary>
        public int g_dwRecvCount; //接收数据计数 
        /// <summary>
        /// RevDataOperation state, from 0 to 5.
        /// </summary>
        public int g_dwStep ; //步骤计数 
        /// <summary>
        /// Chooses the branch in steps 4 and 5. True sends 0x57 write frames from the image; false
        /// sends 0x52 read requests and stores the replies.
        /// </summary>
        public bool flg_WR; //0-读取步骤，1-写入步骤 
        /// <summary>
        /// Set by Comm_DataReceived when the first byte of a frame is 0, and cleared by any other
        /// first byte.
        /// </summary>
        public bool flg_Connect; //连接电台标志 
        /// <summary>
        /// Set by RevDataOperation once the final block at address 1000 has been handled, for reads
        /// and writes alike.
        /// </summary>
        public bool flg_Completed; //读/写入完成标志 
        /// <summary>
        /// Checked on the UI thread after a completed write: when true, FormWrite is closed after
        /// the completion message.
        /// </summary>
        public bool flg_CloseWrite = true; //写入界面自动关闭 
        public int g_dwCommTimerCount; //通信超时计数 


        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 主界面设计，编程软件加载，初始化
        /// </summary>
		public MainForm()
		{
			// Windows 窗体设计器支持所必需的
			InitializeComponent();
		}		

        /// <summary>
        /// 主界面设计，编程软件加载
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Any failure here falls back to index 0. This includes the empty string returned for
            // a missing key, which Convert.ToByte cannot parse.
            try
            {
                flg_Language = Convert.ToByte(ReadFromRegistry("V1 Language")); //读取注册表里的语言值
            }
            catch (Exception) { flg_Language = 0; }//读取异常，设置语言值为默认的中文简体

            // Each handler also writes the index back to the registry and relabels the whole form.
            // A stored value above 2 matches no case and leaves the designer texts in place.
            switch (flg_Language) //选择语言显示界面
            {
                case 0: //简体中文显示界面
                    menubtn_CHSimple_Click(sender, e);
                    break;
                case 1: //繁体中文显示界面
                    menubtn_CHTradition_Click(sender, e);
                    break;
                case 2: //English显示界面
                    menubtn_English_Click(sender, e);
                    break;
            }

            // ReadFromRegistry returns an empty string when the key is missing and throws when the
            // value is absent; both cases end at COM1.
            try
            {
                g_strPort = ReadFromRegistry("V1 Comm Port"); //读取注册表里的串口端号值 
                if (g_strPort == string.Empty) g_strPort = "COM1"; //注册表里没有串口端号，选择默认的COM1
            }
            catch { g_strPort = "COM1"; } //读取串口端口号出错，则选择默认的COM1

            // HideControl runs first so the editors start hidden with their default selections.
            // InitData then fills both images with 0xFF plus the settings block, and
            // SetPanel(false) shows the factory settings with all sixteen rows blank.
            HideControl(); //隐藏编程界面的cbox_，txt_
            ClearRow(0);
            InitData(); //数据初始化
            SetPanel(false); //通道列表初始显示为初始化数据
            // Opening and at once closing the port only tests that it exists and is free. On
            // failure the status label is blanked, but g_strPort keeps the name.
            try
            {
                Comm.PortName = g_strPort; //端口号                
                Comm.BaudRate = 9600; //波特率
                Comm.DtrEnable = true; //DTR低电平有效
                Comm.Open(); //打开串口
                Comm.Close(); //关闭串口
                lab_CommPort.Text = g_strPort; //在状态栏上显示当前的端口
            }
            catch (Exception)
            {
                lab_CommPort.Text = "      ";
            }
            // Widths are read after the language handler has run. They are stored as boxed ints,
            // which the resize guard parses back with int.Parse.
            for (int i = 0; i < list_Channel.Columns.Count; i++) //获取编程界面信道参数的列宽
            {
                ht_ListWidth.Add(i, list_Channel.Columns[i].Width);
            }
            // From here on, list_Channel_ColumnWidthChanged may act.
            flg_ListWidth = true;
        }

        /// <summary>
        /// 将存储地址1字节字节转换成2字节
        /// </summary>
        public int GetDataAddr()
        {
            // For example {0x03, 0xE8} gives 0x03 << 8 = 768, plus 232 = 1000, the last block
            // address.
            int i = g_ubufAddr[0];
            i <<= 8;
            i += g_ubufAddr[1];
            return i;
        }

        /// <summary>
        /// 将存储地址2字节转换成1字节
        /// </summary>
        public void SetDataAddr(int value)
        {
            // The inverse of GetDataAddr: 1000 splits into 1000 >> 8 = 3 and 1000 & 0xFF = 0xE8.
            // Values above 0xFFFF lose their upper bits.
            g_ubufAddr[0] = (byte)(value >> 8);
            g_ubufAddr[1] = (byte)(value & 0xff);
        }

        /// <summary>
        /// 初始化数据表格
        /// </summary>
        public void InitData()
        {
            // 0xFF everywhere marks erased memory, which the channel decoder turns into blank
            // rows.
            for (int i = 0; i < 1024; i++) //初始化表格数据为空
            {
                g_ubufInitData[i] = 0xff;
                g_ubufSaveData[i] = 0xff;
            }
            // Only the settings region between 950 and 987 gets other values; bytes 960–969 are
            // the ones SetPanel decodes into the setting boxes.
            g_ubufInitData[960] = 0x87; g_ubufInitData[961] = 0x04; g_ubufInitData[962] = 0x01; g_ubufInitData[963] = 0x06; g_ubufInitData[964] = 0x00; g_ubufInitData[965] = 0x03;
            g_ubufInitData[967] = 0x03; g_ubufInitData[968] = 0x04; g_ubufInitData[969] = 0x05; g_ubufInitData[950] = 0x00;
            g_ubufInitData[976] = 0x53; g_ubufInitData[977] = 0x4d; g_ubufInitData[978] = 0xff; g_ubufInitData[979] = 0x50; g_ubufInitData[980] = 0x35; g_ubufInitData[981] = 0x35; g_ubufInitData[982] = 0x38;
            g_ubufInitData[984] = 0x00; g_ubufInitData[985] = 0x40; g_ubufInitData[986] = 0x00; g_ubufInitData[987] = 0x52;

            // The working image gets the same defaults, so saving or writing straight after
            // start-up begins from the factory settings with no channels.
            g_ubufSaveData[960] = 0x87; g_ubufSaveData[961] = 0x04; g_ubufSaveData[962] = 0x01; g_ubufSaveData[963] = 0x06; g_ubufSaveData[964] = 0x00; g_ubufSaveData[965] = 0x03;
            g_ubufSaveData[967] = 0x03; g_ubufSaveData[968] = 0x04; g_ubufSaveData[969] = 0x05; g_ubufSaveData[950] = 0x00;
            g_ubufSaveData[976] = 0x53; g_ubufSaveData[977] = 0x4d; g_ubufSaveData[978] = 0xff; g_ubufSaveData[979] = 0x50; g_ubufSaveData[980] = 0x35; g_ubufSaveData[981] = 0x35; g_ubufSaveData[982] = 0x38;
            g_ubufSaveData[984] = 0x00; g_ubufSaveData[985] = 0x40; g_ubufSaveData[986] = 0x00; g_ubufSaveData[987] = 0x52;
        }

        /// <summary>
        /// 设置编程界面指定信道通道参数
        /// </summary>
        public void SetChInfo(int chno)
        {
            // Each record is 16 bytes starting at offset 16: channel index 0 uses bytes 16–31 and
            // index 15 uses 256–271.
            int i = (chno * 16) + 16;
            // The receive frequency decides whether the row exists. An erased record gives 0xFF
            // bytes, which decode to "151515.151515151515"; its fourth character is not a dot, so
            // FreqDataToList returns an empty string.
            list_Channel.Items[chno].SubItems[2].Text = FreqDataToList(g_ubufSaveData[i], g_ubufSaveData[i + 1], g_ubufSaveData[i + 2], g_ubufSaveData[i + 3]);
            // ClearRow blanks columns 2–12, so none of the other fields of an unreadable record
            // are shown.
            if (list_Channel.Items[chno].SubItems[2].Text == "") ClearRow(chno);
            else
            {
                // Record layout: bytes 0–3 receive frequency, 4–7 transmit frequency, 8–9 receive
                // subaudio, 10–11 transmit subaudio, and 12 the flag byte decoded below.
                list_Channel.Items[chno].SubItems[3].Text = SubaudioDataToList(g_ubufSaveData[i + 8], g_ubufSaveData[i + 9]);
                list_Channel.Items[chno].SubItems[4].Text = FreqDataToList(g_ubufSaveData[i + 4], g_ubufSaveData[i + 5], g_ubufSaveData[i + 6], g_ubufSaveData[i + 7]);
                list_Channel.Items[chno].SubItems[5].Text = SubaudioDataToList(g_ubufSaveData[i + 10], g_ubufSaveData[i + 11]);
                // Each flag bit is shifted down to 0 or 1 and used as an item index, so the item
                // order of each editor box is the encoding. Bit 4 is scan add, bit 2 band, bit 3
                // power, bit 5 scramble, bit 6 compander and bit 7 special encoding. For example,
                // 0x14 gives scan item 1 and band item 1, with the rest at item 0.
                list_Channel.Items[chno].SubItems[6].Text = cbox_Scan.Items[(g_ubufSaveData[i + 12] & 0x10) >> 4].ToString();
                list_Channel.Items[chno].SubItems[7].Text = cbox_Band.Items[(g_ubufSaveData[i + 12] & 0x04) >> 2].ToString();
                list_Channel.Items[chno].SubItems[8].Text = cbox_Power.Items[(g_ubufSaveData[i + 12] & 0x08) >> 3].ToString();
                // Busy lock is two bits wide here: either bit 0 or bit 1 set selects item 1, while
                // SaveData sets only bit 0.
                if ((g_ubufSaveData[i + 12] & 0x03) == 0) list_Channel.Items[chno].SubItems[9].Text = cbox_TxLimit.Items[0].ToString();
                else list_Channel.Items[chno].SubItems[9].Text = cbox_TxLimit.Items[1].ToString();
                list_Channel.Items[chno].SubItems[10].Text = cbox_Scramble.Items[(g_ubufSaveData[i + 12] & 0x20) >> 5].ToString();
                list_Channel.Items[chno].SubItems[11].Text = cbox_Compandor.Items[(g_ubufSaveData[i + 12] & 0x40) >> 6].ToString();
                list_Channel.Items[chno].SubItems[12].Text = cbox_Hopping.Items[(g_ubufSaveData[i + 12] & 0x80) >> 7].ToString();
            }
        }

        /// <summary>
        /// 编程界面参数显示
        /// </summary>
        /// <param name="flag">false-初始化数据，true-保存的数据</param>
        public void SetPanel(bool flag)
        {
            // Copying into a local buffer lets the same decoding serve both images without
            // touching either.
            byte[] buffer = new byte[1024];
            int i;
            for (i = 0; i < 1024; i++)
            {
                if (flag) { buffer[i] = g_ubufSaveData[i]; }
                else { buffer[i] = g_ubufInitData[i]; }
            }
            // Columns 2–12 of all sixteen rows are blanked first, so with flag false the grid ends
            // up empty.
            for (i = 0; i < 16; i++)
            {
                for (int j = 2; j < 13; j++)
                {
                    list_Channel.Items[i].SubItems[j].Text = "";
                }
            }
            // Any out-of-range index, such as 0xFF from an erased settings byte, throws and sends
            // every setting box to its first item. Channel rows not yet reached stay blank.
            try
            {
                // Byte 960 packs four settings: bits 2–3 voice language, bit 0 beep, bit 6 scan
                // mode and bit 1 battery save. For example, 0x4A gives language 2, beep 0, scan
                // mode 1 and battery save 1.
                cbox_Language.SelectedIndex = (buffer[960] & 0x0c) >> 2; //报号语言
                cbox_Beep.SelectedIndex = buffer[960] & 0x01; //提示音
                // These settings store the item index directly, one byte each.
                cbox_Sq.SelectedIndex = buffer[961]; //静噪等级
                cbox_VoxLevel.SelectedIndex = buffer[964]; //声控等级
                cbox_VoxDelay.SelectedIndex = buffer[967]; //声控延时
                cbox_ScanMode.SelectedIndex = (buffer[960] & 0x40) >> 6; //扫描模式
                cbox_PowerSave.SelectedIndex = (buffer[960] & 0x02) >> 1; //电池省电
                cbox_TOT.SelectedIndex = buffer[963]; //发射限时
                cbox_UpLong.SelectedIndex = buffer[968]; //侧键1(长)
                cbox_UpShort.SelectedIndex = buffer[962]; //侧键1(短)
                cbox_DownLong.SelectedIndex = buffer[969]; //侧键2(长)
                cbox_DownShort.SelectedIndex = buffer[965]; //侧键2(短)
                // Only the working image has channel records to show; the factory image leaves the
                // rows blank.
                if (flag) //保存数据
                {
                    for (i = 0; i < 16; i++) SetChInfo(i); //显示信道参数
                }
            }
            catch (Exception) //异常，都选第一项
            {
                // Falling back to item 0 leaves each box with a valid index for the next SaveData.
                cbox_Language.SelectedIndex = 0;  //报号语言
                cbox_Beep.SelectedIndex = 0; //提示音
                cbox_Sq.SelectedIndex = 0; //静噪等级
                cbox_VoxLevel.SelectedIndex = 0; //声控等级
                cbox_VoxDelay.SelectedIndex = 0; //声控延时
                cbox_ScanMode.SelectedIndex = 0; //扫描模式
                cbox_PowerSave.SelectedIndex = 0; //电池省电
                cbox_TOT.SelectedIndex = 0; //发射限时
                cbox_UpLong.SelectedIndex = 0; //侧键1(长)
                cbox_UpShort.SelectedIndex = 0; //侧键1(短)
                cbox_DownLong.SelectedIndex = 0; //侧键2(长)
                cbox_DownShort.SelectedIndex = 0; //侧键2(短)   
            }
        }

        /// <summary>
        /// 编程保存数据
        /// </summary>
        public void SaveData()
        {
            // The inverse of SetPanel and SetChInfo: the general settings go back into bytes
            // 960–969 and each grid row into its 16-byte record.
            uint uVal = 0xffffffff;
            UInt16 uVal_2 = 0xffff;
            byte uVal_3 = 0;

            // Each packed field is cleared with its mask before the new bits are ORed in, and the
            // other bits of byte 960 are kept. For example, voice language index 2 becomes 2 << 2
            // = 0x08 after 0xF3 has cleared bits 2–3.
            uVal_3 = (byte)cbox_Language.SelectedIndex; //报号语言
            uVal_3 <<= 2;
            g_ubufSaveData[960] &= 0xf3;
            g_ubufSaveData[960] |= uVal_3;

            uVal_3 = (byte)cbox_Beep.SelectedIndex; //提示音
            g_ubufSaveData[960] &= 0xfe;
            g_ubufSaveData[960] |= uVal_3;

            // Unpacked settings are single bytes holding the selected index, read back unchanged
            // by SetPanel.
            g_ubufSaveData[961] = (byte)cbox_Sq.SelectedIndex; //静噪等级
            g_ubufSaveData[964] = (byte)cbox_VoxLevel.SelectedIndex; //声控等级
            g_ubufSaveData[967] = (byte)cbox_VoxDelay.SelectedIndex; //声控延时

            uVal_3 = (byte)cbox_ScanMode.SelectedIndex; //扫描模式
            uVal_3 <<= 6;
            g_ubufSaveData[960] &= 0xbf;
            g_ubufSaveData[960] |= uVal_3;

            uVal_3 = (byte)cbox_PowerSave.SelectedIndex; //电池省电
            uVal_3 <<= 1;
            g_ubufSaveData[960] &= 0xfd;
            g_ubufSaveData[960] |= uVal_3;

            g_ubufSaveData[963] = (byte)cbox_TOT.SelectedIndex; //发射限时
            g_ubufSaveData[968] = (byte)cbox_UpLong.SelectedIndex; //侧键1(长)
            g_ubufSaveData[962] = (byte)cbox_UpShort.SelectedIndex; //侧键1(短)
            g_ubufSaveData[969] = (byte)cbox_DownLong.SelectedIndex; //侧键2(长)
            g_ubufSaveData[965] = (byte)cbox_DownShort.SelectedIndex; //侧键2(短)

            int i;
            // A row counts as a channel only when its receive frequency cell is not empty.
            for (i = 0; i < 16; i++)
            {
                if (list_Channel.Items[i].SubItems[2].Text != "")
                {
                    // Frequencies are stored most significant byte first: "446.00625" packs to
                    // 0x25066044 and lands as 0x25 0x06 0x60 0x44 in record bytes 0–3.
                    uVal = FreqListToData(list_Channel.Items[i].SubItems[2].Text);
                    g_ubufSaveData[16 + (i * 16)] = (byte)(uVal >> 24);
                    g_ubufSaveData[16 + (i * 16) + 1] = (byte)((uVal & 0xff0000) >> 16);
                    g_ubufSaveData[16 + (i * 16) + 2] = (byte)((uVal & 0x00ff00) >> 8);
                    g_ubufSaveData[16 + (i * 16) + 3] = (byte)(uVal & 0x0000ff);
                    uVal = FreqListToData(list_Channel.Items[i].SubItems[4].Text);
                    g_ubufSaveData[16 + (i * 16) + 4] = (byte)(uVal >> 24);
                    g_ubufSaveData[16 + (i * 16) + 5] = (byte)((uVal & 0xff0000) >> 16);
                    g_ubufSaveData[16 + (i * 16) + 6] = (byte)((uVal & 0x00ff00) >> 8);
                    g_ubufSaveData[16 + (i * 16) + 7] = (byte)(uVal & 0x0000ff);
                    // Subaudio goes high byte first: "67.0" becomes 0x7006, stored as 0x70 then
                    // 0x06, and an absent tone becomes 0xFFFF.
                    uVal_2 = SubaudioListToData(list_Channel.Items[i].SubItems[3].Text);
                    g_ubufSaveData[16 + (i * 16) + 8] = (byte)(uVal_2 >> 8);
                    g_ubufSaveData[16 + (i * 16) + 9] = (byte)(uVal_2 & 0xff);
                    uVal_2 = SubaudioListToData(list_Channel.Items[i].SubItems[5].Text);
                    g_ubufSaveData[16 + (i * 16) + 10] = (byte)(uVal_2 >> 8);
                    g_ubufSaveData[16 + (i * 16) + 11] = (byte)(uVal_2 & 0xff);
                    // The flag byte is rebuilt from zero, so each bit below is set only by a
                    // matching cell text.
                    g_ubufSaveData[16 + (i * 16) + 12] = 0x00;

                    // Cell texts are compared in all three languages because a row may hold
                    // whichever language was active when it was edited. A set bit means the second
                    // item, such as No, Narrow, High or Off.
                    if (list_Channel.Items[i].SubItems[6].Text == "否" || list_Channel.Items[i].SubItems[6].Text == "No")
                        g_ubufSaveData[16 + (i * 16) + 12] |= 0x10; //扫描添加
                    if (list_Channel.Items[i].SubItems[7].Text == "窄帶" || list_Channel.Items[i].SubItems[7].Text == "窄带" || list_Channel.Items[i].SubItems[7].Text == "Narrow")
                        g_ubufSaveData[16 + (i * 16) + 12] |= 0x04; //宽/窄带
                    if (list_Channel.Items[i].SubItems[8].Text == "High" || list_Channel.Items[i].SubItems[8].Text == "高")
                        g_ubufSaveData[16 + (i * 16) + 12] |= 0x08; //功率
                    if (list_Channel.Items[i].SubItems[9].Text == "關閉" || list_Channel.Items[i].SubItems[9].Text == "关闭" || list_Channel.Items[i].SubItems[9].Text == "Off")
                        g_ubufSaveData[16 + (i * 16) + 12] |= 0x01; //繁忙锁定
                    if (list_Channel.Items[i].SubItems[10].Text == "關閉" || list_Channel.Items[i].SubItems[10].Text == "关闭" || list_Channel.Items[i].SubItems[10].Text == "Off")
                        g_ubufSaveData[16 + (i * 16) + 12] |= 0x20; //扰频
                    if (list_Channel.Items[i].SubItems[11].Text == "關閉" || list_Channel.Items[i].SubItems[11].Text == "关闭" || list_Channel.Items[i].SubItems[11].Text == "Off")
                        g_ubufSaveData[16 + (i * 16) + 12] |= 0x40; //压扩
                    if (list_Channel.Items[i].SubItems[12].Text == "關閉" || list_Channel.Items[i].SubItems[12].Text == "关闭" || list_Channel.Items[i].SubItems[12].Text == "Off")
                        g_ubufSaveData[16 + (i * 16) + 12] |= 0x80; //特殊编码
                }
                else
                {
                    // An empty row is written back as sixteen 0xFF bytes, which SetChInfo later
                    // shows as blank.
                    for (int j = 0; j < 16; j++) g_ubufSaveData[16 + (i * 16) + j] = 0xFF;
                }
            }
            // Bytes 0–15 become a copy of the record at 256–271, the slot of channel index 15, so
            // the two ranges match in every saved file or written image.
            for (i = 0; i < 16; i++) g_ubufSaveData[i] = g_ubufSaveData[256 + i];
        }

        /// <summary>
        /// 检查列表的频率输入是否有误
        /// </summary>
        public bool CheckTxRxFreq(string s)
        {
            // Two forms are accepted. One is three digits "DDD" from 400 to 480; the other is
            // three digits, a dot at index 3, and only digits after it. Shorter input is rejected.
            if (s.Length < 3) return false;
            if ((s.Length == 3))
            {
                for (int i = 0; i < 3; i++)
                {
                    if (s[i] < '0' || s[i] > '9')
                    {
                        return false;
                    }
                }
                // All three characters have been checked as digits before Convert.ToInt32 parses
                // them.
                if (Convert.ToInt32(s) > 480 || Convert.ToInt32(s) < 400) //检查频率是否符合频率范围
                {
                    return false;
                }
            }
            else
            {
                // With four or more characters, the dot must sit at index 3, and no second dot or
                // non-digit may follow.
                if (s[3] != '.')
                {
                    return false;
                }                
                for (int i = 0; i < s.Length; i++) //检查列表的频率输入是否有误
                {
                    if (s[i] == '.' && i != 3)
                    {
                        return false;
                    }
                    if (s[i] < '0' && s[i] != '.' || s[i] > '9')
                    {
                        return false;
                    }
                }

                // x counts in steps of 10 Hz: whole megahertz times 100000, plus the fraction
                // padded to five digits.
                Int32 x = 0;
                if (s.Length == 4)
                {
                    x = 100 * 1000 * Convert.ToInt32(s.Substring(0, 3));
                }
                else
                {
                    // For "446.5" the fraction "5" gets 9 - 5 = 4 zeros, giving 50000, so x =
                    // 44600000 + 50000 = 44650000.
                    string strdata = s.Substring(4, s.Length - 4);
                    for (int i = 0; i < 9 - s.Length; i++)
                    {
                        strdata = strdata + "0";
                    }

                    x = 100 * 1000 * Convert.ToInt32(s.Substring(0, 3)) + Convert.ToInt32(strdata);
                 }
                // 40000000 to 48000000 is 400 to 480 MHz. 480.5 gives 48050000 and is rejected,
                // while 480.00000 still passes.
                if (x > 48000000 || x < 40000000) return false; //检查频率是否符合频段的频率范围
            }
            return true;
        }

        /// <summary>
        /// 检查列表的接收/发射亚音频输入是否有误
        /// </summary>
        public bool CheckSubaudio(string s) //检查接收/发射亚音频输入是否有误
        {
            // The none texts of all three languages pass. The string must not be empty, since s[0]
            // is read next; the edit handlers replace an empty entry with item 0 first.
            if (s == "无" || s == "None" || s == "無") return true;
            // Analog tones allow 2 to 5 characters. These are two digits starting 6–9 ("67"), with
            // a trailing dot or one decimal ("67.", "67.0"), or three digits starting 0–2 with an
            // optional dot and decimal ("123", "123.", "123.0").
            if (s[0] != 'D') //模拟亚音频模式下
            {
                if (s.Length < 2) return false;
                if (s.Length == 2)
                {
                    if (s[0] < '6' || s[0] > '9' || s[1] < '0' || s[1] > '9') return false;
                }
                if (s.Length == 3)
                {
                    if (s[2] == '.' && (s[0] < '6' || s[0] > '9' || s[1] < '0' || s[1] > '9')) return false;
                    if (s[2] != '.' && (s[0] < '0' || s[0] > '2' || s[1] < '0' || s[1] > '9' || s[2] < '0' || s[2] > '9')) return false;
                }
                if (s.Length == 4)
                {
                    if (s[2] != '.' && s[3] != '.') return false;
                    if (s[2] == '.' && (s[0] < '6' || s[0] > '9' || s[1] < '0' || s[1] > '9' || s[3] < '0' || s[3] > '9')) return false;
                    if (s[3] == '.' && (s[0] < '0' || s[0] > '2' || s[1] < '0' || s[1] > '9' || s[2] < '0' || s[2] > '9')) return false;
                }
                if (s.Length == 5)
                {
                    if (s[3] != '.') return false;
                    if (s[0] < '0' || s[0] > '2' || s[1] < '0' || s[1] > '9' || s[2] < '0' || s[2] > '9' || s[4] < '0' || s[4] > '9') return false;
                }
                if (s.Length > 5) return false;
            }
            else //数字亚音频模式下
            {
                // Digital codes need at least five characters: 'D', three octal digits 0–7, and N
                // or I, as in "D023N". Characters after the fifth are not checked.
                if (s.Length < 5) return false;
                if ((s[4] != 'N' && s[4] != 'I') || (s[1] < '0' || s[1] > '7' || s[2] < '0' || s[2] > '7' || s[3] < '0' || s[3] > '7')) return false;
            }
            return true;
        }

        /// <summary>
        /// 两个比较数组的下标和长度比较
        /// </summary>
        public bool ArrayCompare(byte[] ar1, int offset1, byte[] ar2, int offset2, int length)
        {
            // Compares length bytes from each offset without bounds checks, so both ranges must
            // lie inside their arrays. Length 0 returns true.
            for (int i = 0; i < length; i++)
            {
                if (ar1[offset1 + i] != ar2[offset2 + i]) return false;
            }
            return true;
        }

        /// <summary>
        /// 接收/发射亚音频列表数据转换到数据表格数据
        /// </summary>
        public UInt16 SubaudioListToData(string sub)
        {
            UInt16 uVal = 0;
            // Returns the encoding of an absent tone. The rest expects the normalised forms that
            // SubaudioToList produces.
            if (sub == "无" || sub == "無" || sub == "None") return 0xffff;
            if (sub[0] == 'D')
            {
                uVal = (UInt16)(sub[2] - 0x30);
                uVal <<= 4;
                uVal += (UInt16)(sub[3] - 0x30);
                uVal <<= 8;
                uVal += (UInt16)(sub[1] - 0x30);
                if (sub[4] == 'N') uVal += 0x80;
                else uVal += 0xc0;
            }
            else
            {
                // Two-digit tones get a leading 0 so the digits sit at 0–2 and the decimal at 4.
                // "67.0" becomes "067.0", then builds up as 7, 0x70, 0x700, 0x7006.
                if (sub.Length < 5) sub = "0" + sub;
                uVal = (UInt16)(sub[2] - 0x30);
                uVal <<= 4;
                uVal += (UInt16)(sub[4] - 0x30);
                uVal <<= 4;
                uVal += (UInt16)(sub[0] - 0x30);
                uVal <<= 4;
                uVal += (UInt16)(sub[1] - 0x30);
            }
            return uVal;
        }

        /// <summary>
        /// 接收/发射亚音频数据表格数据转换到列表数据
        /// </summary>
        public string SubaudioDataToList(byte a1, byte a2)
        {
            // An absent tone, 0xFF 0xFF, shows as the none text of the current language.
            string s = g_strbufSubaudio[flg_Language];
            if (a1 == 0xff && a2 == 0xff) return s;
            // High bits 00 in the second byte mean an analog tone. From a1 = 0x70 and a2 = 0x06
            // the string grows "0", "06", "067", "067.", "067.0", and the leading zero is dropped
            // to give "67.0".
            if ((a2 & 0xC0) == 0x00)
            {
                s = ((a2 & 0x30) >> 4).ToString();
                s += (a2 & 0x0f).ToString();
                s += (a1 >> 4).ToString();
                s += ".";
                s += (a1 & 0x0f).ToString();
                if (s[0] == '0') s = s.Substring(1, s.Length - 1);
                return s;
            }
            // Otherwise the second byte's low nibble and the first byte's two nibbles give the
            // code digits. High bits 10 give N and anything else gives I, so 0x23, 0x80 decodes to
            // "D023N".
            s = "D";
            s += (a2 & 0x0f).ToString();
            s += (a1 >> 4).ToString();
            s += (a1 & 0x0f).ToString();
            if ((a2 & 0xC0) == 0x80) s += "N";
            else s += "I";
            return s;
        }
        
        /// <summary>
        /// 接收/发射亚音频转换
        /// </summary>
        public string SubaudioToList(string s)
        {
            // Brings typed analog tones to one decimal: "67" and "67." become "67.0", and "123"
            // and "123." become "123.0". Digital codes, complete tones and other lengths pass
            // through unchanged.
            if (s[0] == 'D') //如果是数字模式
            {
                return s;
            }
            else//如果是模拟模式
            {
                if (s.Length == 2)
                {
                    return s + ".0";
                }
                if (s.Length == 3)
                {
                    if (s[2] == '.') //如果模拟亚音频是小数
                    {
                        return s + "0";
                    }
                    else
                    {
                        return s + ".0";
                    }
                }
                if (s.Length == 4)
                {
                    if (s[3] == '.')
                    {
                        return s + "0";
                    }
                    else
                    {
                        return s;
                    }
                }
                else
                {
                    return s;
                }
            }
        }

        /// <summary>
        /// 频率输入转换成数据
        /// </summary>
        public uint FreqListToData(string freq)
        {
            // Packs nine characters "DDD.DDDDD" as BCD, lowest digits first. The nibble order is
            // characters 7, 8, 5, 6, 2, 4, 0, 1, which skips index 3, the dot. For "446.00625" the
            // steps give 0x2, 0x25, 0x250, 0x2506, 0x25066, 0x250660, 0x2506604, 0x25066044.
            // Shorter strings throw, so callers pass the padded text from FreqToList.
            uint uVal = (uint)(freq[7] - 0x30);
            uVal <<= 4;
            uVal += (uint)(freq[8] - 0x30);
            uVal <<= 4;
            uVal += (uint)(freq[5] - 0x30);
            uVal <<= 4;
            uVal += (uint)(freq[6] - 0x30);
            uVal <<= 4;
            uVal += (uint)(freq[2] - 0x30);
            uVal <<= 4;
            uVal += (uint)(freq[4] - 0x30);
            uVal <<= 4;
            uVal += (uint)(freq[0] - 0x30);
            uVal <<= 4;
            uVal += (uint)(freq[1] - 0x30);
            return uVal;
        }

        /// <summary>
        /// 频率数据转换到表格数据
        /// </summary>
        public string FreqDataToList(byte a1, byte a2, byte a3, byte a4)
        {
            // Reverses FreqListToData: a4 gives the first two digits, a3's high nibble the third,
            // then the dot and the remaining nibbles. 0x25 0x06 0x60 0x44 rebuilds "446.00625".
            string s = (a4 >> 4).ToString();
            s += (a4 & 0x0f).ToString();
            s += (a3 >> 4).ToString();
            s += ".";
            s += (a3 & 0x0f).ToString();
            s += (a2 >> 4).ToString();
            s += (a2 & 0x0f).ToString();
            s += (a1 >> 4).ToString();
            s += (a1 & 0x0f).ToString();
            // Nibbles above 9 produce two-digit pieces that push the dot off index 3, so corrupt
            // or erased bytes fail here and yield an empty string.
            if (CheckTxRxFreq(s))
            {
                return s;
            }
            else return "";
        }

        /// <summary>
        /// 频率数据转换到列表数据
        /// </summary>
        public string FreqToList(string s)
        {
            String ff = "";
            try
            {
                // Pads a validated entry to the nine-character form that FreqListToData needs.
                // "446" or "446." become "446.00000", and "446.5" becomes "446.50000"; fewer than
                // three characters give an empty string.
                if (s.Length < 3)
                {
                    return "";
                }
                if ((s.Length == 3) || (s.Length == 4))
                {
                    return s.Substring(0, 3) + ".00000";
                }
                else
                {
                    ff = s;
                    for (int i = 0; i < 9 - s.Length; i++)
                    {
                        ff = ff + "0";
                    }
                }
            }
            catch (Exception)
            {
                return "";
            }
            return ff;
        }

        /// <summary>
        /// 保存写入注册表的语言版本
        /// </summary>
        public void SaveRenewWaysToRegistry(string name, string value)
        {
            // Creates HKLM\software\<name> when it is missing and writes a string value of the
            // same name into it, so each setting has its own key.
            try
            {
                // 读取Software项，用以访问HKEY_LOCAL_MACHINE下的SOFTWARE项              
                RegistryKey key = Registry.LocalMachine;

                // 检查是否己经有对应软件的项，如果没有则创建！
                if (!IsRegeditItemExist("software", name))
                {
                    // The key is created and closed at once, then reopened for writing below.
                    RegistryKey Key = key.CreateSubKey("software" + "\\" + name);  // 项,注意,这种操作子项方法不打开
                    Key.Close();
                }
                RegistryKey Key2 = key.OpenSubKey("software" + "\\" + name, true); //  为windows对象肯定有 software，   true开启RegistryKey项写入

                // The value name equals the key name, which is the name ReadFromRegistry reads
                // back.
                Key2.SetValue(name, value);  //  在创建的Key上设置软件的参数值，名称或版本  
                Key2.Close();
            }
            catch (Exception ex)
            {
                // Any failure, such as being refused write access to the key, is shown in a
                // message box and not rethrown, so callers carry on.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 检查是否己经有对应软件的项
        /// </summary>
        private bool IsRegeditItemExist(string subKey, string value)
        {
            // Case-insensitive match of name among the direct subkeys of HKLM\software, as Windows
            // registry key names are (Mono stores them lowercased).
            string[] subKeyNames;
            RegistryKey hkml = Registry.LocalMachine;
            RegistryKey software = hkml.OpenSubKey(subKey);          // "SOFTWARE"
            subKeyNames = software.GetSubKeyNames();                //到SOFTWARE项下找键名
            foreach (string keyName in subKeyNames)               //遍历整个上面的键名数组
            {
                if (keyName.Equals(value, StringComparison.OrdinalIgnoreCase)) //判断该键是否存在
                {
                    // Both the software key and the HKLM root are closed on either return path.
                    software.Close();
                    hkml.Close();
                    return true;
                }
            }
            software.Close();
            hkml.Close();
            return false;
        }

        /// <summary>
        /// 读取注册表里的语言版本
        /// </summary>
        private string ReadFromRegistry(string name)
        {
            // Returns an empty string when the key does not exist. Other failures are thrown to
            // the caller, including a missing value whose null GetValue result is dereferenced;
            // MainForm_Load then falls back to its defaults.
            try
            {
                if (!IsRegeditItemExist("software", name))              //先判断是否己经有对应软件的项                 
                {
                    return string.Empty;
                }
                RegistryKey software = Registry.LocalMachine.OpenSubKey("software" + "\\" + name, true); //为windows对象肯定有 software，   true开启RegistryKey项写入
                string str = software.GetValue(name).ToString();  //读取 到软件参数值： 名称或版本 数据类型为 string
                software.Close();
                return str;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
               

        /// <summary>
        /// 隐藏编程界面的控件
        /// </summary>
        public void HideControl()
        {
           // Hiding each editor first raises its VisibleChanged handler, which commits the edit to
           // the selected row. Only then is the editor reset, so the reset cannot overwrite the
           // cell.
           txt_RxFreq.Visible =false;
            txt_RxFreq.Text = "";
            cbox_RxSub.Visible = false;
            cbox_RxSub.SelectedIndex = 0;
            txt_TxFreq.Visible = false;
            txt_TxFreq.Text ="";
            cbox_TxSub.Visible = false;
            cbox_TxSub.SelectedIndex = 0;
            cbox_Power.Visible =false;
            cbox_Power.SelectedIndex = 0;
            cbox_TxLimit.Visible =false;
            cbox_TxLimit.SelectedIndex = 0;
            cbox_Band.Visible = false;
            cbox_Band.SelectedIndex = 0;
            cbox_Scan.Visible = false;
            // The scan editor resets to item 1, while every other editor resets to item 0.
            cbox_Scan.SelectedIndex = 1;
            cbox_Hopping.Visible = false;
            cbox_Hopping.SelectedIndex = 0;
            cbox_Compandor.Visible = false;
            cbox_Compandor.SelectedIndex = 0;
            cbox_Scramble.Visible =false;
            cbox_Scramble.SelectedIndex = 0;
        }

        /// <summary>
        /// 新建
        /// </summary>
        private void menubtn_New_Click(object sender, EventArgs e)
        {
            // Editors are committed before the dialog opens, and TopMost is cleared after it
            // closes.
            HideControl(); //隐藏编程界面的cbox_，txt_
            NewFileForm NewForm = new NewFileForm(this); //新建实例
            NewForm.ShowDialog(); //新建界面显示
            TopMost = false; //设置编程界面不是最上层
        }
        private void toolbtn_New_Click(object sender, EventArgs e)
        {
            menubtn_New_Click(sender, e);
        }

        /// <summary>
        /// 打开
        /// </summary>
        private void menubtn_Open_Click(object sender, EventArgs e)
        {
            HideControl(); //隐藏编程界面的cbox_，txt_
            // A .vdat file is a raw copy of the 1024-byte working image.
            OpenFileDialog OpenFile = new OpenFileDialog();
            OpenFile.Filter = "Untitled(*.vdat)|*.vdat";
            if (OpenFile.ShowDialog() == DialogResult.OK)
            {
                System.IO.FileStream fs;
                fs = new System.IO.FileStream(OpenFile.FileName, System.IO.FileMode.Open);
                // One Read call fills at most 1024 bytes; a shorter file leaves the rest of the
                // image as it was.
                fs.Read(g_ubufSaveData, 0, g_ubufSaveData.Length);
                // The panel is refreshed from the image before the stream is closed.
                SetPanel(true);
                fs.Close();
                fs.Dispose();
            }
            OpenFile.Dispose();
        }
        private void toolbtn_Open_Click(object sender, EventArgs e)
        {
            menubtn_Open_Click(sender, e);
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void menubtn_Save_Click(object sender, EventArgs e)
        {
            HideControl(); //隐藏编程界面的cbox_，txt_
            // SaveData encodes the controls into the image first, so the file reflects what is on
            // screen.
            SaveData(); //编程保存数据
            SaveFileDialog SaveFile = new SaveFileDialog();
            SaveFile.Filter = "Untitled(*.vdat)|*.vdat";
            if (SaveFile.ShowDialog() == DialogResult.OK)
            {
                System.IO.FileStream fs;
                // FileMode.Create replaces an existing file of the same name.
                fs = new System.IO.FileStream(SaveFile.FileName, System.IO.FileMode.Create);
                fs.Write(g_ubufSaveData, 0, g_ubufSaveData.Length);
                fs.Close();
                fs.Dispose();
            }
            SaveFile.Dispose();
        }
        private void toolbtn_Save_Click(object sender, EventArgs e)
        {
            menubtn_Save_Click(sender, e);
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void menubtn_Exit_Click(object sender, EventArgs e)
        {
            // Close, then Dispose, which also releases the form's designer components.
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// 读取电台数据
        /// </summary>
        private void menubtn_Read_Click(object sender, EventArgs e)
        {
            HideControl(); //隐藏编程界面的cbox_，txt_
            try
            {
                // Opening and closing tests the port before the dialog is shown. A failure there,
                // or any exception from the dialog itself, shows the port-unavailable text of the
                // current language.
                Comm.Open(); //打开串口
                Comm.Close(); //关闭串口
                // A new dialog is created for each read; RevDataOperation closes it through this
                // field when reading ends.
                FormRead = new ReadForm(this); //读取界面
                FormRead.ShowDialog(); //读取界面显示
                TopMost = false; //设置编程界面不是最上层
            }
            catch (Exception)//如果还没检测到端口或端口不可用
            {
                MessageBox.Show(CommunicationError[flg_Language]); //串口不可用          
            }
        }
        private void toolbtn_Read_Click(object sender, EventArgs e)
        {
            menubtn_Read_Click(sender, e);
        }

        /// <summary>
        /// 写入电台数据
        /// </summary>
        private void menubtn_Write_Click(object sender, EventArgs e)
        {
            HideControl(); //隐藏编程界面的cbox_，txt_
            // The image is rebuilt from the controls before the write dialog starts, so the radio
            // receives what is on screen.
            SaveData(); //编程保存数据
            try
            {
                Comm.Open(); //打开串口
                Comm.Close(); //关闭串口
                FormWrite = new WriteForm(this); //写入界面
                FormWrite.ShowDialog(); //写入界面显示
                TopMost = false; //设置编程界面不是最上层
            }
            catch (Exception)//如果还没检测到端口或端口不可用
            {
                MessageBox.Show(CommunicationError[flg_Language]); //串口不可用          
            }
        }
        private void toolbtn_Write_Click(object sender, EventArgs e)
        {
            menubtn_Write_Click(sender, e);
        }

        /// <summary>
        /// 端口配置
        /// </summary>
        private void menubtn_Port_Click(object sender, EventArgs e)
        {
            HideControl(); //隐藏编程界面的cbox_，txt_
            PortForm setport = new PortForm(this);
            setport.ShowDialog(); //显示端口配置界面
            TopMost = false; //设置编程界面不是最上层
        }
        private void toolbtn_Port_Click(object sender, EventArgs e)
        {
            menubtn_Port_Click(sender, e);
        }

        /// <summary>
        /// 关于
        /// </summary>
        private void menubtn_About_Click(object sender, EventArgs e)
        {
            HideControl(); //隐藏编程界面的cbox_，txt_
            AboutForm about = new AboutForm(this);
            about.ShowDialog(); //显示关于界面
            TopMost = false; //设置编程界面不是最上层
        }
        private void toolbtn_About_Click(object sender, EventArgs e)
        {
            menubtn_About_Click(sender, e);
        }

        /// <summary>
        /// 选择界面:简体中文
        /// </summary>
        private void menubtn_CHSimple_Click(object sender, EventArgs e)
        {
            // Each language handler follows the same order. It disables the resize guard, then
            // stores and persists the index. Next it swaps the title, background, menu, toolbar,
            // status and column texts and replaces box items in place. Finally it translates
            // existing cells and re-enables the guard.
            flg_Column = false; //编程界面垂直指示
            flg_Language = 0; //选择为简体中文
            // This also runs at start-up, because MainForm_Load calls the handler to apply the
            // stored language.
            SaveRenewWaysToRegistry("V1 Language", flg_Language.ToString()); //将语言保存到注册表            
            this.Text = "GALVAVO-V1 对讲机写频软件"; //更改编程界面名称
            pboxCNS.Visible = true; //简体中文界面背景图
            pboxCNT.Visible = false; //繁体中文界面背景图
            pboxEN.Visible = false; //English界面背景图
            menubtn_File.Text = "文件(F)"; //菜单 文件
            menubtn_New.Text = "新建"; //菜单 文件 新建
            menubtn_Open.Text = "打开"; //菜单 文件 打开
            menubtn_Save.Text = "保存"; //菜单 文件 保存
            menubtn_Exit.Text = "退出"; //菜单 文件 退出
            menubtn_Program.Text = "编程(P)"; //菜单 编程
            menubtn_Read.Text = "读取"; //菜单 编程 读取
            menubtn_Write.Text = "写入"; //菜单 编程 写入
            menubtn_Port.Text = "端口选择"; //菜单 编程 端口配置
            menubtn_Language.Text = "语言(L)"; //菜单 语言
            menubtn_Help.Text = "帮助(H)"; //菜单 帮助
            menubtn_About.Text = "关于"; //菜单 帮助 关于
            toolbtn_New.Text = "新建"; //工具栏 新建
            toolbtn_Open.Text = "打开"; //工具栏 打开
            toolbtn_Save.Text = "保存"; //工具栏 保存
            toolbtn_Read.Text = "读取"; //工具栏 读取
            toolbtn_Write.Text = "写入"; //工具栏 写入
            toolbtn_Port.Text = "端口选择"; //工具栏 端口
            toolbtn_About.Text = "关于"; //工具栏 关于
            lab_Port.Text = "通信端口："; //状态 通信端口           
            lab_Company.Text = "            北风电讯器材厂"; //状态 公司名   
            list_Channel.Columns[1].Text = "信道"; //列表 信道通道列
            list_Channel.Columns[2].Text = "接收频率"; //列表 接收频率
            list_Channel.Columns[3].Text = "接收亚音频"; //列表 接收亚音频
            list_Channel.Columns[4].Text = "发射频率"; //列表 发射频率
            list_Channel.Columns[5].Text = "发射亚音频"; //列表 发射亚音频
            list_Channel.Columns[6].Text = "扫描添加"; //列表 扫描添加
            list_Channel.Columns[7].Text = "宽/窄带"; //列表 宽/窄带
            list_Channel.Columns[8].Text = "功率"; //列表 功率
            list_Channel.Columns[9].Text = "繁忙锁定"; //列表 繁忙锁定
            list_Channel.Columns[10].Text = "扰频"; //列表 扰频
            list_Channel.Columns[11].Text = "压扩"; //列表 压扩
            list_Channel.Columns[12].Text = "特殊编码"; //列表 特殊编码
            // Items are replaced at their indexes, not re-added, so SelectedIndex values and the
            // bit encodings in SaveData and SetChInfo stay valid.
            cbox_Language.Items[0] = "关闭"; //电台设置 报号语音
            cbox_Language.Items[1] = "中文"; //电台设置 报号语音
            cbox_Language.Items[2] = "英文"; //电台设置 报号语音           
            cbox_Beep.Items[0] = "关闭"; //电台设置 提示音
            cbox_Beep.Items[1] = "开启"; //电台设置 提示音
            cbox_TOT.Items[0] = "关闭"; //电台设置 发射限时
            cbox_VoxLevel.Items[0] = "关闭"; //电台设置 声控等级
            cbox_ScanMode.Items[0] = "载波"; //电台设置 扫描模式
            cbox_ScanMode.Items[1] = "时间"; //电台设置 扫描模式
            cbox_PowerSave.Items[0] = "关闭"; //电台设置 电池省电
            cbox_PowerSave.Items[1] = "开启"; //电台设置 电池省电
            cbox_UpShort.Items[0] = "关闭"; //电台设置 侧键1(短按)
            cbox_UpShort.Items[1] = "监听"; //电台设置 侧键1(短按)
            cbox_UpShort.Items[2] = "高/低 功率"; //电台设置 侧键1(短按)
            cbox_UpShort.Items[3] = "扫描"; //电台设置 侧键1(短按)
            cbox_UpShort.Items[4] = "声控"; //电台设置 侧键1(短按)
            cbox_UpShort.Items[5] = "紧急报警"; //电台设置 侧键1(短按)
            cbox_UpShort.Items[6] = "中英文切换"; //电台设置 侧键1(短按)
            cbox_UpLong.Items[0] = "关闭"; //电台设置 侧键1(长按)
            cbox_UpLong.Items[1] = "监听"; //电台设置 侧键1(长按)
            cbox_UpLong.Items[2] = "高/低 功率"; //电台设置 侧键1(长按)
            cbox_UpLong.Items[3] = "扫描"; //电台设置 侧键1(长按)
            cbox_UpLong.Items[4] = "声控"; //电台设置 侧键1(长按)
            cbox_UpLong.Items[5] = "紧急报警"; //电台设置 侧键1(长按)
            cbox_UpLong.Items[6] = "中英文切换"; //电台设置 侧键1(长按)
            cbox_DownShort.Items[0] = "关闭"; //电台设置 侧键2(短按)
            cbox_DownShort.Items[1] = "监听"; //电台设置 侧键2(短按)
            cbox_DownShort.Items[2] = "高/低 功率"; //电台设置 侧键2(短按)
            cbox_DownShort.Items[3] = "扫描"; //电台设置 侧键2(短按)
            cbox_DownShort.Items[4] = "声控"; //电台设置 侧键2(短按)
            cbox_DownShort.Items[5] = "紧急报警"; //电台设置 侧键2(短按)
            cbox_DownShort.Items[6] = "中英文切换"; //电台设置 侧键2(短按)
            cbox_DownLong.Items[0] = "关闭"; //电台设置 侧键2(长按)
            cbox_DownLong.Items[1] = "监听"; //电台设置 侧键2(长按)
            cbox_DownLong.Items[2] = "高/低 功率"; //电台设置 侧键2(长按)
            cbox_DownLong.Items[3] = "扫描"; //电台设置 侧键2(长按)
            cbox_DownLong.Items[4] = "声控"; //电台设置 侧键2(长按)
            cbox_DownLong.Items[5] = "紧急报警"; //电台设置 侧键2(长按)
            cbox_DownLong.Items[6] = "中英文切换"; //电台设置 侧键2(长按)
            // Only item 0 of the subaudio boxes is language text; the tone and code items are
            // shared.
            cbox_RxSub.Items[0] = "无"; //列表 接收亚音频
            cbox_TxSub.Items[0] = "无"; //列表 发射亚音频
            cbox_Scan.Items[0] = "是"; //列表 扫描添加
            cbox_Scan.Items[1] = "否"; //列表 扫描添加
            cbox_Band.Items[0] = "宽带"; //列表 宽/窄带
            cbox_Band.Items[1] = "窄带"; //列表 宽/窄带
            cbox_Power.Items[0] = "低"; //列表 功率
            cbox_Power.Items[1] = "高"; //列表 功率
            cbox_TxLimit.Items[0] = "打开"; //列表 繁忙锁定
            cbox_TxLimit.Items[1] = "关闭"; //列表 繁忙锁定
            cbox_Scramble.Items[0] = "打开"; //列表 扰频
            cbox_Scramble.Items[1] = "关闭"; //列表 扰频
            cbox_Compandor.Items[0] = "打开"; //列表 压扩
            cbox_Compandor.Items[1] = "关闭"; //列表 压扩
            cbox_Hopping.Items[0] = "打开"; //列表 特殊编码
            cbox_Hopping.Items[1] = "关闭"; //列表 特殊编码
            // Cells written in another language are mapped into this one, so a switch after
            // editing keeps all rows in one language. Frequencies and tone numbers are left alone.
            for (int index = 0; index < 16; index++) //更改列表Item的内容
            {               
                if (list_Channel.Items[index].SubItems[3].Text == "無" || list_Channel.Items[index].SubItems[3].Text == "None")
                    list_Channel.Items[index].SubItems[3].Text = "无"; //接收亚音频
                if (list_Channel.Items[index].SubItems[5].Text == "無" || list_Channel.Items[index].SubItems[5].Text == "None")
                    list_Channel.Items[index].SubItems[5].Text = "无"; //发射亚音频
                if (list_Channel.Items[index].SubItems[6].Text == "是" || list_Channel.Items[index].SubItems[6].Text == "Yes")
                    list_Channel.Items[index].SubItems[6].Text = "是"; //扫描添加
                if (list_Channel.Items[index].SubItems[6].Text == "否" || list_Channel.Items[index].SubItems[6].Text == "No")
                    list_Channel.Items[index].SubItems[6].Text = "否"; //扫描添加
                if (list_Channel.Items[index].SubItems[7].Text == "寬帶" || list_Channel.Items[index].SubItems[7].Text == "Wide")
                    list_Channel.Items[index].SubItems[7].Text = "宽带"; //宽/窄带
                if (list_Channel.Items[index].SubItems[7].Text == "窄帶" || list_Channel.Items[index].SubItems[7].Text == "Narrow")
                    list_Channel.Items[index].SubItems[7].Text = "窄带"; //宽/窄带
                if (list_Channel.Items[index].SubItems[8].Text == "高" || list_Channel.Items[index].SubItems[8].Text == "High")
                    list_Channel.Items[index].SubItems[8].Text = "高"; //功率
                if (list_Channel.Items[index].SubItems[8].Text == "低" || list_Channel.Items[index].SubItems[8].Text == "Low")
                    list_Channel.Items[index].SubItems[8].Text = "低"; //功率
                if (list_Channel.Items[index].SubItems[9].Text == "打開" || list_Channel.Items[index].SubItems[9].Text == "On")
                    list_Channel.Items[index].SubItems[9].Text = "打开"; //繁忙锁定
                if (list_Channel.Items[index].SubItems[9].Text == "關閉" || list_Channel.Items[index].SubItems[9].Text == "Off")
                    list_Channel.Items[index].SubItems[9].Text = "关闭"; //繁忙锁定
                if (list_Channel.Items[index].SubItems[10].Text == "打開" || list_Channel.Items[index].SubItems[10].Text == "On")
                    list_Channel.Items[index].SubItems[10].Text = "打开"; //扰频
                if (list_Channel.Items[index].SubItems[10].Text == "關閉" || list_Channel.Items[index].SubItems[10].Text == "Off")
                    list_Channel.Items[index].SubItems[10].Text = "关闭"; //扰频
                if (list_Channel.Items[index].SubItems[11].Text == "打開" || list_Channel.Items[index].SubItems[11].Text == "On")
                    list_Channel.Items[index].SubItems[11].Text = "打开"; //压扩
                if (list_Channel.Items[index].SubItems[11].Text == "關閉" || list_Channel.Items[index].SubItems[11].Text == "Off")
                    list_Channel.Items[index].SubItems[11].Text = "关闭"; //压扩
                if (list_Channel.Items[index].SubItems[12].Text == "打開" || list_Channel.Items[index].SubItems[12].Text == "On")
                    list_Channel.Items[index].SubItems[12].Text = "打开"; //特殊编码
                if (list_Channel.Items[index].SubItems[12].Text == "關閉" || list_Channel.Items[index].SubItems[12].Text == "Off")
                    list_Channel.Items[index].SubItems[12].Text = "关闭"; //特殊编码
            }            
            // Column widths are protected again once relabelling is done.
            flg_Column = true; //编程界面垂直指示
        }

        /// <summary>
        /// 选择界面:繁体中文
        /// </summary>
        private void menubtn_CHTradition_Click(object sender, EventArgs e)
        {
            // Same sequence as the simplified Chinese handler, with index 1 and its own texts.
            flg_Column = false; //编程界面垂直指示
            flg_Language = 1; //选择为繁体中文           
            SaveRenewWaysToRegistry("V1 Language", flg_Language.ToString()); //将语言保存到注册表           
            this.Text = "GALVAVO-V1 對講機寫頻軟件"; //更改编程界面名称
            pboxCNS.Visible = false; //简体中文界面背景图
            pboxCNT.Visible = true; //繁体中文界面背景图
            pboxEN.Visible = false; //English界面背景图          
            menubtn_File.Text = "文件(F)"; //菜单 文件
            menubtn_New.Text = "新建"; //菜单 文件 新建
            menubtn_Open.Text = "打開"; //菜单 文件 打开
            menubtn_Save.Text = "保存"; //菜单 文件 保存
            menubtn_Exit.Text = "退出"; //菜单 文件 退出
            menubtn_Program.Text = "編程(P)"; //菜单 编程
            menubtn_Read.Text = "讀取"; //菜单 编程 读取
            menubtn_Write.Text = "寫入"; //菜单 编程 写入
            menubtn_Port.Text = "端口選擇"; //菜单 编程 端口配置
            menubtn_Language.Text = "語言(L)"; //菜单 语言
            menubtn_Help.Text = "幫助(H)"; //菜单 帮助
            menubtn_About.Text = "關於"; //菜单 帮助 关于
            toolbtn_New.Text = "新建"; //工具栏 新建
            toolbtn_Open.Text = "打開"; //工具栏 打开
            toolbtn_Save.Text = "保存"; //工具栏 保存
            toolbtn_Read.Text = "讀取"; //工具栏 读取
            toolbtn_Write.Text = "寫入"; //工具栏 写入
            toolbtn_Port.Text = "端口選擇"; //工具栏 端口
            toolbtn_About.Text = "關於"; //工具栏 关于
            lab_Port.Text = "通信端口："; //状态 通信端口           
            lab_Company.Text = "            北風電訊器材廠"; //状态 公司名  
            list_Channel.Columns[1].Text = "信道"; //列表 信道通道列
            list_Channel.Columns[2].Text = "接收頻率"; //列表 接收频率
            list_Channel.Columns[3].Text = "接收亞音頻"; //列表 接收亚音频
            list_Channel.Columns[4].Text = "發射頻率"; //列表 发射频率
            list_Channel.Columns[5].Text = "發射亞音頻"; //列表 发射亚音频
            list_Channel.Columns[6].Text = "掃描添加"; //列表 扫描添加
            list_Channel.Columns[7].Text = "寬/窄帶"; //列表 宽/窄带
            list_Channel.Columns[8].Text = "功率"; //列表 功率
            list_Channel.Columns[9].Text = "繁忙鎖定"; //列表 繁忙锁定
            list_Channel.Columns[10].Text = "擾頻"; //列表 扰频
            list_Channel.Columns[11].Text = "壓擴"; //列表 压扩
            list_Channel.Columns[12].Text = "特殊編碼"; //列表 特殊编码
            cbox_Language.Items[0] = "關閉"; //电台设置 报号语音
            cbox_Language.Items[1] = "中文"; //电台设置 报号语音
            cbox_Language.Items[2] = "英文"; //电台设置 报号语音           
            cbox_Beep.Items[0] = "關閉"; //电台设置 提示音
            cbox_Beep.Items[1] = "開啓"; //电台设置 提示音
            cbox_TOT.Items[0] = "關閉"; //电台设置 发射限时
            cbox_VoxLevel.Items[0] = "關閉"; //电台设置 声控等级
            cbox_ScanMode.Items[0] = "載波"; //电台设置 扫描模式
            cbox_ScanMode.Items[1] = "時間"; //电台设置 扫描模式
            cbox_PowerSave.Items[0] = "關閉"; //电台设置 电池省电
            cbox_PowerSave.Items[1] = "開啓"; //电台设置 电池省电
            cbox_UpShort.Items[0] = "關閉"; //电台设置 侧键1(短按)
            cbox_UpShort.Items[1] = "監聽"; //电台设置 侧键1(短按)
            cbox_UpShort.Items[2] = "高/低 功率"; //电台设置 侧键1(短按)
            cbox_UpShort.Items[3] = "掃描"; //电台设置 侧键1(短按)
            cbox_UpShort.Items[4] = "聲控"; //电台设置 侧键1(短按)
            cbox_UpShort.Items[5] = "緊急報警"; //电台设置 侧键1(短按)
            cbox_UpShort.Items[6] = "中英文切換"; //电台设置 侧键1(短按)
            cbox_UpLong.Items[0] = "關閉"; //电台设置 侧键1(长按)
            cbox_UpLong.Items[1] = "監聽"; //电台设置 侧键1(长按)
            cbox_UpLong.Items[2] = "高/低 功率"; //电台设置 侧键1(长按)
            cbox_UpLong.Items[3] = "掃描"; //电台设置 侧键1(长按)
            cbox_UpLong.Items[4] = "聲控"; //电台设置 侧键1(长按)
            cbox_UpLong.Items[5] = "緊急報警"; //电台设置 侧键1(长按)
            cbox_UpLong.Items[6] = "中英文切換"; //电台设置 侧键1(长按)
            cbox_DownShort.Items[0] = "關閉"; //电台设置 侧键2(短按)
            cbox_DownShort.Items[1] = "監聽"; //电台设置 侧键2(短按)
            cbox_DownShort.Items[2] = "高/低 功率"; //电台设置 侧键2(短按)
            cbox_DownShort.Items[3] = "掃描"; //电台设置 侧键2(短按)
            cbox_DownShort.Items[4] = "聲控"; //电台设置 侧键2(短按)
            cbox_DownShort.Items[5] = "緊急報警"; //电台设置 侧键2(短按)
            cbox_DownShort.Items[6] = "中英文切換"; //电台设置 侧键2(短按)
            cbox_DownLong.Items[0] = "關閉"; //电台设置 侧键2(长按)
            cbox_DownLong.Items[1] = "監聽"; //电台设置 侧键2(长按)
            cbox_DownLong.Items[2] = "高/低 功率"; //电台设置 侧键2(长按)
            cbox_DownLong.Items[3] = "掃描"; //电台设置 侧键2(长按)
            cbox_DownLong.Items[4] = "聲控"; //电台设置 侧键2(长按)
            cbox_DownLong.Items[5] = "緊急報警"; //电台设置 侧键2(长按)
            cbox_DownLong.Items[6] = "中英文切換"; //电台设置 侧键2(长按)
            cbox_RxSub.Items[0] = "無"; //列表 接收亚音频
            cbox_TxSub.Items[0] = "無"; //列表 发射亚音频
            cbox_Scan.Items[0] = "是"; //列表 扫描添加
            cbox_Scan.Items[1] = "否"; //列表 扫描添加
            cbox_Band.Items[0] = "寬帶"; //列表 宽/窄带
            cbox_Band.Items[1] = "窄帶"; //列表 宽/窄带
            cbox_Power.Items[0] = "低"; //列表 功率
            cbox_Power.Items[1] = "高"; //列表 功率
            cbox_TxLimit.Items[0] = "打開"; //列表 繁忙锁定
            cbox_TxLimit.Items[1] = "關閉"; //列表 繁忙锁定
            cbox_Scramble.Items[0] = "打開"; //列表 扰频
            cbox_Scramble.Items[1] = "關閉"; //列表 扰频
            cbox_Compandor.Items[0] = "打開"; //列表 压扩
            cbox_Compandor.Items[1] = "關閉"; //列表 压扩
            cbox_Hopping.Items[0] = "打開"; //列表 特殊编码
            cbox_Hopping.Items[1] = "關閉"; //列表 特殊编码
            // Translates cells from simplified Chinese and English into the traditional forms;
            // characters both scripts share, such as 是 and 高, map to themselves.
            for (int index = 0; index < 16; index++) //更改列表Item的内容
            {               
                if (list_Channel.Items[index].SubItems[3].Text == "无" || list_Channel.Items[index].SubItems[3].Text == "None")
                    list_Channel.Items[index].SubItems[3].Text = "無"; //接收亚音频
                if (list_Channel.Items[index].SubItems[5].Text == "无" || list_Channel.Items[index].SubItems[5].Text == "None")
                    list_Channel.Items[index].SubItems[5].Text = "無"; //发射亚音频
                if (list_Channel.Items[index].SubItems[6].Text == "是" || list_Channel.Items[index].SubItems[6].Text == "Yes")
                    list_Channel.Items[index].SubItems[6].Text = "是"; //扫描添加
                if (list_Channel.Items[index].SubItems[6].Text == "否" || list_Channel.Items[index].SubItems[6].Text == "No")
                    list_Channel.Items[index].SubItems[6].Text = "否"; //扫描添加
                if (list_Channel.Items[index].SubItems[7].Text == "宽带" || list_Channel.Items[index].SubItems[7].Text == "Wide")
                    list_Channel.Items[index].SubItems[7].Text = "寬帶"; //宽/窄带
                if (list_Channel.Items[index].SubItems[7].Text == "窄带" || list_Channel.Items[index].SubItems[7].Text == "Narrow")
                    list_Channel.Items[index].SubItems[7].Text = "窄帶"; //宽/窄带
                if (list_Channel.Items[index].SubItems[8].Text == "高" || list_Channel.Items[index].SubItems[8].Text == "High")
                    list_Channel.Items[index].SubItems[8].Text = "高"; //功率
                if (list_Channel.Items[index].SubItems[8].Text == "低" || list_Channel.Items[index].SubItems[8].Text == "Low")
                    list_Channel.Items[index].SubItems[8].Text = "低"; //功率
                if (list_Channel.Items[index].SubItems[9].Text == "打开" || list_Channel.Items[index].SubItems[9].Text == "On")
                    list_Channel.Items[index].SubItems[9].Text = "打開"; //繁忙锁定
                if (list_Channel.Items[index].SubItems[9].Text == "关闭" || list_Channel.Items[index].SubItems[9].Text == "Off")
                    list_Channel.Items[index].SubItems[9].Text = "關閉"; //繁忙锁定
                if (list_Channel.Items[index].SubItems[10].Text == "打开" || list_Channel.Items[index].SubItems[10].Text == "On")
                    list_Channel.Items[index].SubItems[10].Text = "打開"; //扰频
                if (list_Channel.Items[index].SubItems[10].Text == "关闭" || list_Channel.Items[index].SubItems[10].Text == "Off")
                    list_Channel.Items[index].SubItems[10].Text = "關閉"; //扰频
                if (list_Channel.Items[index].SubItems[11].Text == "打开" || list_Channel.Items[index].SubItems[11].Text == "On")
                    list_Channel.Items[index].SubItems[11].Text = "打開"; //压扩
                if (list_Channel.Items[index].SubItems[11].Text == "关闭" || list_Channel.Items[index].SubItems[11].Text == "Off")
                    list_Channel.Items[index].SubItems[11].Text = "關閉"; //压扩
                if (list_Channel.Items[index].SubItems[12].Text == "打开" || list_Channel.Items[index].SubItems[12].Text == "On")
                    list_Channel.Items[index].SubItems[12].Text = "打開"; //特殊编码
                if (list_Channel.Items[index].SubItems[12].Text == "关闭" || list_Channel.Items[index].SubItems[12].Text == "Off")
                    list_Channel.Items[index].SubItems[12].Text = "關閉"; //特殊编码
            }            
            flg_Column = true; //编程界面垂直指示
        }

        /// <summary>
        /// 选择界面:English
        /// </summary>
        private void menubtn_English_Click(object sender, EventArgs e)
        {
            // Same sequence again, with index 2 and English texts.
            flg_Column = false; //编程界面垂直指示
            flg_Language = 2; //选择为English            
            SaveRenewWaysToRegistry("V1 Language", flg_Language.ToString()); //将语言保存到注册表            
            this.Text = "GALVAVO-V1 Radio Program Software"; //更改编程界面名称
            pboxCNS.Visible = false; //简体中文界面背景图
            pboxCNT.Visible = false; //繁体中文界面背景图
            pboxEN.Visible = true; //English界面背景图            
            menubtn_File.Text = "File(F)"; //菜单 文件
            menubtn_New.Text = "New"; //菜单 文件 新建
            menubtn_Open.Text = "Open"; //菜单 文件 打开
            menubtn_Save.Text = "Save"; //菜单 文件 保存
            menubtn_Exit.Text = "Exit"; //菜单 文件 退出
            menubtn_Program.Text = "Program(P)"; //菜单 编程
            menubtn_Read.Text = "Read"; //菜单 编程 读取
            menubtn_Write.Text = "Write"; //菜单 编程 写入
            menubtn_Port.Text = "Port Select"; //菜单 编程 端口配置
            menubtn_Language.Text = "Language(L)"; //菜单 语言
            menubtn_Help.Text = "Help(H)"; //菜单 帮助
            menubtn_About.Text = "About"; //菜单 帮助 关于
            toolbtn_New.Text = "New"; //工具栏 新建
            toolbtn_Open.Text = "Open"; //工具栏 打开
            toolbtn_Save.Text = "Save"; //工具栏 保存
            toolbtn_Read.Text = "Read"; //工具栏 读取
            toolbtn_Write.Text = "Write"; //工具栏 写入
            toolbtn_Port.Text = "Port Select"; //工具栏 端口
            toolbtn_About.Text = "About"; //工具栏 关于           
            lab_Port.Text = "Comm Port:"; //状态 通信端口           
            lab_Company.Text = "Northwind Telecom Equipment Works"; //状态 公司名            
            list_Channel.Columns[1].Text = "CH"; //列表 信道通道列
            list_Channel.Columns[2].Text = "Rx Frequency"; //列表 接收频率
            list_Channel.Columns[3].Text = "Rx QT/DQT"; //列表 接收亚音频
            list_Channel.Columns[4].Text = "Tx Frequency"; //列表 发射频率
            list_Channel.Columns[5].Text = "Tx QT/DQT"; //列表 发射亚音频
            list_Channel.Columns[6].Text = "Scan Add"; //列表 扫描添加
            list_Channel.Columns[7].Text = "W/N"; //列表 宽/窄带
            list_Channel.Columns[8].Text = "Power"; //列表 功率
            list_Channel.Columns[9].Text = "Busy Lock"; //列表 繁忙锁定
            list_Channel.Columns[10].Text = "Scramble"; //列表 扰频
            list_Channel.Columns[11].Text = "Compander"; //列表 压扩
            list_Channel.Columns[12].Text = "Encode"; //列表 特殊编码           
            cbox_Language.Items[0] = "Off"; //电台设置 报号语音
            cbox_Language.Items[1] = "Chinese"; //电台设置 报号语音
            cbox_Language.Items[2] = "English"; //电台设置 报号语音            
            cbox_Beep.Items[0] = "Off"; //电台设置 提示音
            cbox_Beep.Items[1] = "On"; //电台设置 提示音
            cbox_TOT.Items[0] = "Off"; //电台设置 发射限时
            cbox_VoxLevel.Items[0] = "Off"; //电台设置 声控等级
            cbox_ScanMode.Items[0] = "Carrier"; //电台设置 扫描模式
            cbox_ScanMode.Items[1] = "Time"; //电台设置 扫描模式
            cbox_PowerSave.Items[0] = "Off"; //电台设置 电池省电
            cbox_PowerSave.Items[1] = "On"; //电台设置 电池省电
            cbox_UpShort.Items[0] = "Off"; //电台设置 侧键1(短按)
            cbox_UpShort.Items[1] = "Monit"; //电台设置 侧键1(短按)
            cbox_UpShort.Items[2] = "H/L Power"; //电台设置 侧键1(短按)
            cbox_UpShort.Items[3] = "Scan"; //电台设置 侧键1(短按)
            cbox_UpShort.Items[4] = "Vox"; //电台设置 侧键1(短按)
            cbox_UpShort.Items[5] = "Emergency Alarm"; //电台设置 侧键1(短按)
            cbox_UpShort.Items[6] = "Voice Exchange"; //电台设置 侧键1(短按)
            cbox_UpLong.Items[0] = "Off"; //电台设置 侧键1(长按)
            cbox_UpLong.Items[1] = "Monit"; //电台设置 侧键1(长按)
            cbox_UpLong.Items[2] = "H/L Power"; //电台设置 侧键1(长按)
            cbox_UpLong.Items[3] = "Scan"; //电台设置 侧键1(长按)
            cbox_UpLong.Items[4] = "Vox"; //电台设置 侧键1(长按)
            cbox_UpLong.Items[5] = "Emergency Alarm"; //电台设置 侧键1(长按)
            cbox_UpLong.Items[6] = "Voice Exchange"; //电台设置 侧键1(长按)
            cbox_DownShort.Items[0] = "Off"; //电台设置 侧键2(短按)
            cbox_DownShort.Items[1] = "Monit"; //电台设置 侧键2(短按)
            cbox_DownShort.Items[2] = "H/L Power"; //电台设置 侧键2(短按)
            cbox_DownShort.Items[3] = "Scan"; //电台设置 侧键2(短按)
            cbox_DownShort.Items[4] = "Vox"; //电台设置 侧键2(短按)
            cbox_DownShort.Items[5] = "Emergency Alarm"; //电台设置 侧键2(短按)
            cbox_DownShort.Items[6] = "Voice Exchange"; //电台设置 侧键2(短按)
            cbox_DownLong.Items[0] = "Off"; //电台设置 侧键2(长按)
            cbox_DownLong.Items[1] = "Monit"; //电台设置 侧键2(长按)
            cbox_DownLong.Items[2] = "H/L Power"; //电台设置 侧键2(长按)
            cbox_DownLong.Items[3] = "Scan"; //电台设置 侧键2(长按)
            cbox_DownLong.Items[4] = "Vox"; //电台设置 侧键2(长按)
            cbox_DownLong.Items[5] = "Emergency Alarm"; //电台设置 侧键2(长按)
            cbox_DownLong.Items[6] = "Voice Exchange"; //电台设置 侧键2(长按)
            cbox_RxSub.Items[0] = "None"; //列表 接收亚音频
            cbox_TxSub.Items[0] = "None"; //列表 发射亚音频
            cbox_Scan.Items[0] = "Yes"; //列表 扫描添加
            cbox_Scan.Items[1] = "No"; //列表 扫描添加
            cbox_Band.Items[0] = "Wide"; //列表 宽/窄带
            cbox_Band.Items[1] = "Narrow"; //列表 宽/窄带
            cbox_Power.Items[0] = "Low"; //列表 功率
            cbox_Power.Items[1] = "High"; //列表 功率
            cbox_TxLimit.Items[0] = "On"; //列表 繁忙锁定
            cbox_TxLimit.Items[1] = "Off"; //列表 繁忙锁定
            cbox_Scramble.Items[0] = "On"; //列表 扰频
            cbox_Scramble.Items[1] = "Off"; //列表 扰频
            cbox_Compandor.Items[0] = "On"; //列表 压扩
            cbox_Compandor.Items[1] = "Off"; //列表 压扩
            cbox_Hopping.Items[0] = "On"; //列表 特殊编码
            cbox_Hopping.Items[1] = "Off"; //列表 特殊编码
            // Translates both Chinese forms into the English cell texts.
            for (int index = 0; index < 16; index++) //更改列表Item的内容
            {               
                if (list_Channel.Items[index].SubItems[3].Text == "无" || list_Channel.Items[index].SubItems[3].Text == "無")
                    list_Channel.Items[index].SubItems[3].Text = "None"; //接收亚音频
                if (list_Channel.Items[index].SubItems[5].Text == "无" || list_Channel.Items[index].SubItems[5].Text == "無")
                    list_Channel.Items[index].SubItems[5].Text = "None"; //发射亚音频
                if (list_Channel.Items[index].SubItems[6].Text == "是" || list_Channel.Items[index].SubItems[6].Text == "是")
                    list_Channel.Items[index].SubItems[6].Text = "Yes"; //扫描添加
                if (list_Channel.Items[index].SubItems[6].Text == "否" || list_Channel.Items[index].SubItems[6].Text == "否")
                    list_Channel.Items[index].SubItems[6].Text = "No"; //扫描添加
                if (list_Channel.Items[index].SubItems[7].Text == "宽带" || list_Channel.Items[index].SubItems[7].Text == "寬帶")
                    list_Channel.Items[index].SubItems[7].Text = "Wide"; //宽/窄带
                if (list_Channel.Items[index].SubItems[7].Text == "窄带" || list_Channel.Items[index].SubItems[7].Text == "窄帶")
                    list_Channel.Items[index].SubItems[7].Text = "Narrow"; //宽/窄带
                if (list_Channel.Items[index].SubItems[8].Text == "高" || list_Channel.Items[index].SubItems[8].Text == "高")
                    list_Channel.Items[index].SubItems[8].Text = "High"; //功率
                if (list_Channel.Items[index].SubItems[8].Text == "低" || list_Channel.Items[index].SubItems[8].Text == "低")
                    list_Channel.Items[index].SubItems[8].Text = "Low"; //功率
                if (list_Channel.Items[index].SubItems[9].Text == "打开" || list_Channel.Items[index].SubItems[9].Text == "打開")
                    list_Channel.Items[index].SubItems[9].Text = "On"; //繁忙锁定
                if (list_Channel.Items[index].SubItems[9].Text == "关闭" || list_Channel.Items[index].SubItems[9].Text == "關閉")
                    list_Channel.Items[index].SubItems[9].Text = "Off"; //繁忙锁定
                if (list_Channel.Items[index].SubItems[10].Text == "打开" || list_Channel.Items[index].SubItems[10].Text == "打開")
                    list_Channel.Items[index].SubItems[10].Text = "On"; //扰频
                if (list_Channel.Items[index].SubItems[10].Text == "关闭" || list_Channel.Items[index].SubItems[10].Text == "關閉")
                    list_Channel.Items[index].SubItems[10].Text = "Off"; //扰频
                if (list_Channel.Items[index].SubItems[11].Text == "打开" || list_Channel.Items[index].SubItems[11].Text == "打開")
                    list_Channel.Items[index].SubItems[11].Text = "On"; //压扩
                if (list_Channel.Items[index].SubItems[11].Text == "关闭" || list_Channel.Items[index].SubItems[11].Text == "關閉")
                    list_Channel.Items[index].SubItems[11].Text = "Off"; //压扩
                if (list_Channel.Items[index].SubItems[12].Text == "打开" || list_Channel.Items[index].SubItems[12].Text == "打開")
                    list_Channel.Items[index].SubItems[12].Text = "On"; //特殊编码
                if (list_Channel.Items[index].SubItems[12].Text == "关闭" || list_Channel.Items[index].SubItems[12].Text == "關閉")
                    list_Channel.Items[index].SubItems[12].Text = "Off"; //特殊编码
            }           
            flg_Column = true; //编程界面垂直指示
        }

        /// <summary>
        /// 密码更新变化
        /// </summary>
        private void chbox_PwChange_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking clears the new password box, and the resulting TextChanged refills
            // g_ubufNewPassword with 0xFF.
            if (chbox_PwChange.CheckState == CheckState.Checked)
            {
                txt_New.ReadOnly = false; //新密码输入为可写
            }
            else
            {
                txt_New.ReadOnly = true; //新密码输入为只读
                txt_New.Text = "";
            }
        }

        /// <summary>
        /// 旧密码输入
        /// </summary>
        private void txt_Old_TextChanged(object sender, EventArgs e)
        {
            // The buffer is refilled from scratch on every change, and txt_Old's MaxLength of 6
            // matches the buffer size. For example, "ab" gives 0x61 0x62 followed by four 0xFF
            // bytes.
            for (int i = 0; i < g_ubufOldPassword.Length; i++) g_ubufOldPassword[i] = 0xff; //清除上次输入
            for (int i = 0; i < txt_Old.Text.Length; i++)
            {
                // Any character outside printable ASCII 0x20–0x7E empties the box. That raises
                // this handler again with empty text, which leaves the buffer at 0xFF throughout.
                if (txt_Old.Text[i] < 0x20 || txt_Old.Text[i] > 0x7e)
                {
                    txt_Old.Text = "";
                    return;
                }
                g_ubufOldPassword[i] = (byte)txt_Old.Text[i];
            }
        }

        /// <summary>
        /// 新密码输入
        /// </summary>
        private void txt_New_TextChanged(object sender, EventArgs e)
        {
            // Same rules as the old password: six bytes, printable ASCII only, and 0xFF for unused
            // positions.
            for (int i = 0; i < g_ubufNewPassword.Length; i++) g_ubufNewPassword[i] = 0xff; //清除上次输入
            for (int i = 0; i < txt_New.Text.Length; i++)
            {
                if (txt_New.Text[i] < 0x20 || txt_New.Text[i] > 0x7e)
                {
                    txt_New.Text = "";
                    return;
                }
                g_ubufNewPassword[i] = (byte)txt_New.Text[i];
            }
        }

        /// <summary>
        /// 编程界面时间
        /// </summary>
        private void MainTimer_Tick(object sender, EventArgs e)
        {
            // Invariant formatting keeps the status clock layout the same under every regional
            // setting.
            lab_Date.Text = DateTime.Now.ToString("yyyy-MM-dd  HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
        }

        /// <summary>
        /// Blanks columns 2–12 of one row, keeping the hidden column and the channel number. A row
        /// with an empty receive frequency counts as no channel in SaveData.
        /// </summary>
        public void ClearRow(int channo)
        {
            for (int i = 2; i < 13; i++)
                list_Channel.Items[channo].SubItems[i].Text = ""; //列表指定的一行列信息都为空
        }

        /// <summary>
        /// 选择、输入列表接收频率
        /// </summary>
        private void txt_RxFreq_VisibleChanged(object sender, EventArgs e)
        {
            // Channelno is read at the moment visibility changes, so the commit goes to whichever
            // row is selected then.
            int i = this.Channelno - 1;
            // Hiding with empty text deletes the channel by clearing its row, while text that
            // fails CheckTxRxFreq leaves the row unchanged.
            if (txt_RxFreq.Visible) txt_RxFreq.Text = list_Channel.Items[i].SubItems[2].Text; //列表项目数据输入到cbox_
            else if (txt_RxFreq.Text == "") ClearRow(i); //将cbox_的输入赋值给列表相应的项目数据
            else if (CheckTxRxFreq(txt_RxFreq.Text)) //检查输入是否有错
            {
                // The padded nine-character form is stored so that SaveData can pack it.
                list_Channel.Items[i].SubItems[2].Text = FreqToList(txt_RxFreq.Text);
                // An empty receive subaudio cell marks a newly created channel. It gets defaults:
                // transmit frequency equal to receive, no tones, scan add, wide band, high power,
                // and item 1 for busy lock, scramble, compander and special encoding. Each default
                // goes through its editor box so the text is in the current language.
                if (list_Channel.Items[i].SubItems[3].Text == "")
                {
                    cbox_RxSub.SelectedIndex = 0; //默认选无
                    list_Channel.Items[i].SubItems[3].Text = cbox_RxSub.Text;
                    list_Channel.Items[i].SubItems[4].Text = FreqToList(txt_RxFreq.Text);
                    cbox_TxSub.SelectedIndex = 0; //默认选无
                    list_Channel.Items[i].SubItems[5].Text = cbox_TxSub.Text;
                    cbox_Scan.SelectedIndex = 0; //默认选是
                    list_Channel.Items[i].SubItems[6].Text = cbox_Scan.Text;
                    cbox_Band.SelectedIndex = 0; //默认选宽带
                    list_Channel.Items[i].SubItems[7].Text = cbox_Band.Text;
                    cbox_Power.SelectedIndex = 1; //默认选高
                    list_Channel.Items[i].SubItems[8].Text = cbox_Power.Text;
                    cbox_TxLimit.SelectedIndex = 1; //默认选关闭
                    list_Channel.Items[i].SubItems[9].Text = cbox_TxLimit.Text;
                    cbox_Scramble.SelectedIndex = 1; //默认选关闭
                    list_Channel.Items[i].SubItems[10].Text = cbox_Scramble.Text;
                    cbox_Compandor.SelectedIndex = 1; //默认选关闭
                    list_Channel.Items[i].SubItems[11].Text = cbox_Compandor.Text;
                    cbox_Hopping.SelectedIndex = 1; //默认选关闭
                    list_Channel.Items[i].SubItems[12].Text = cbox_Hopping.Text;
                }
            }
        }

        /// <summary>
        /// 回车完成列表接收频率的输入
        /// </summary>
        private void txt_RxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter hides the editor, which commits the text through VisibleChanged; space empties
            // the text.
            if (e.KeyChar == '\r') txt_RxFreq.Visible = false;
            else if (e.KeyChar == ' ') txt_RxFreq.Text = "";
        }

        /// <summary>
        /// 选择、输入列表接收亚音频
        /// </summary>
        private void cbox_RxSub_VisibleChanged(object sender, EventArgs e)
        {
            // Works like the receive frequency editor, except that empty text becomes item 0, the
            // none entry, before validation.
            int i = this.Channelno - 1;
            if (cbox_RxSub.Visible) cbox_RxSub.Text = list_Channel.Items[i].SubItems[3].Text; //列表项目数据输入到cbox_
            else //将cbox_的输入赋值给列表相应的项目数据
            {
                if (cbox_RxSub.Text == "")
                {
                    cbox_RxSub.Text = cbox_RxSub.Items[0].ToString();
                }
                if (this.CheckSubaudio(cbox_RxSub.Text)) //检查输入是否有错
                {
                    list_Channel.Items[i].SubItems[3].Text = this.SubaudioToList(cbox_RxSub.Text);
                    // A committed receive tone is copied to the transmit tone as well, so a
                    // different transmit tone has to be set afterwards.
                    list_Channel.Items[i].SubItems[5].Text = this.SubaudioToList(cbox_RxSub.Text);
                }
            }
        }

        /// <summary>
        /// 回车完成列表接收亚音频的输入
        /// </summary>
        private void cbox_RxSub_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') cbox_RxSub.Visible = false;
            else if (e.KeyChar == ' ') cbox_RxSub.Text = "";
        }

        /// <summary>
        /// 选择、输入列表发射频率
        /// </summary>
        private void txt_TxFreq_VisibleChanged(object sender, EventArgs e)
        {
            // Unlike the receive side, empty or invalid text leaves the cell as it was; only valid
            // text is padded and stored.
            int i = this.Channelno - 1;
            if (txt_TxFreq.Visible) txt_TxFreq.Text = list_Channel.Items[i].SubItems[4].Text; //列表项目数据输入到cbox_
            else if (CheckTxRxFreq(txt_TxFreq.Text))
                //检查输入是否有错，将cbox_的输入赋值给列表相应的项目数据
            {
                list_Channel.Items[i].SubItems[4].Text = FreqToList(txt_TxFreq.Text);
            }
        }

        /// <summary>
        /// 回车完成列表发射频率的输入
        /// </summary>
        private void txt_TxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') txt_TxFreq.Visible = false;
            else if (e.KeyChar == ' ') txt_TxFreq.Text = "";
        }

        /// <summary>
        /// 选择、输入列表发射亚音频
        /// </summary>
        private void cbox_TxSub_VisibleChanged(object sender, EventArgs e)
        {
            int i = this.Channelno - 1;
            // Empty text becomes the none entry, and a valid tone is normalised and stored in the
            // transmit column only.
            if (cbox_TxSub.Visible) cbox_TxSub.Text = list_Channel.Items[i].SubItems[5].Text; //列表项目数据输入到cbox_
            else //将cbox_的输入赋值给列表相应的项目数据
            {
                if (cbox_TxSub.Text == "")
                {
                    cbox_TxSub.Text = cbox_TxSub.Items[0].ToString();
                }
                if (CheckSubaudio(cbox_TxSub.Text))            //检查输入是否有错                
                {                   
                    list_Channel.Items[i].SubItems[5].Text = this.SubaudioToList(cbox_TxSub.Text);
                }
            }
        }

        /// <summary>
        /// 回车完成列表发射亚音频的输入
        /// </summary>
        private void cbox_TxSub_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') cbox_TxSub.Visible = false;
            else if (e.KeyChar == ' ') cbox_TxSub.Text = "";
        }

        /// <summary>
        /// 选择、输入列表扫描添加
        /// </summary>
        private void cbox_Scan_VisibleChanged(object sender, EventArgs e)
        {
            int i = this.Channelno - 1;
            // The two-item editors from here on copy text both ways without validation; their
            // DropDownList style limits them to their own items.
            if (cbox_Scan.Visible) cbox_Scan.Text = list_Channel.Items[i].SubItems[6].Text; //列表项目数据输入到cbox_
            else list_Channel.Items[i].SubItems[6].Text = cbox_Scan.Text; //将cbox_的输入赋值给列表相应的项目数据
        }

        /// <summary>
        /// 回车完成列表扫描添加的输入
        /// </summary>
        private void cbox_Scan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter alone commits; these editors have no space-to-clear key.
            if (e.KeyChar == '\r') cbox_Scan.Visible = false;
        }

        /// <summary>
        /// 选择、输入列表宽/窄带
        /// </summary>
        private void cbox_Band_VisibleChanged(object sender, EventArgs e)
        {
            int i = this.Channelno - 1;
            if (cbox_Band.Visible) cbox_Band.Text = list_Channel.Items[i].SubItems[7].Text; //列表项目数据输入到cbox_
            else list_Channel.Items[i].SubItems[7].Text = cbox_Band.Text; //将cbox_的输入赋值给列表相应的项目数据
        }

        /// <summary>
        /// 回车完成列表宽/窄带的输入
        /// </summary>
        private void cbox_Band_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') cbox_Band.Visible = false;
        }

        /// <summary>
        /// 选择、输入列表功率
        /// </summary>
        private void cbox_Power_VisibleChanged(object sender, EventArgs e)
        {
            int i = this.Channelno - 1;
            if (cbox_Power.Visible) cbox_Power.Text = list_Channel.Items[i].SubItems[8].Text; //列表项目数据输入到cbox_
            else list_Channel.Items[i].SubItems[8].Text = cbox_Power.Text; //将cbox_的输入赋值给列表相应的项目数据
        }

        /// <summary>
        /// 回车完成列表功率的输入
        /// </summary>
        private void cbox_Power_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') cbox_Power.Visible = false;
        }

        /// <summary>
        /// 选择、输入列表繁忙锁定
        /// </summary>
        private void cbox_TxLimit_VisibleChanged(object sender, EventArgs e)
        {
            int i = this.Channelno - 1;
            if (cbox_TxLimit.Visible) cbox_TxLimit.Text = list_Channel.Items[i].SubItems[9].Text; //列表项目数据输入到cbox_
            else list_Channel.Items[i].SubItems[9].Text = cbox_TxLimit.Text; //将cbox_的输入赋值给列表相应的项目数据
        }

        /// <summary>
        /// 回车完成列表繁忙锁定的输入
        /// </summary>
        private void cbox_TxLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') cbox_TxLimit.Visible = false;
        }

        /// <summary>
        /// 选择、输入列表扰频
        /// </summary>
        private void cbox_Scramble_VisibleChanged(object sender, EventArgs e)
        {
            int i = this.Channelno - 1;
            if (cbox_Scramble.Visible) cbox_Scramble.Text = list_Channel.Items[i].SubItems[10].Text; //列表项目数据输入到cbox_
            else list_Channel.Items[i].SubItems[10].Text = cbox_Scramble.Text; //将cbox_的输入赋值给列表相应的项目数据
        }

        /// <summary>
        /// 回车完成列表扰频的输入
        /// </summary>
        private void cbox_Scramble_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') cbox_Scramble.Visible = false;
        }

        /// <summary>
        /// 选择、输入列表压扩
        /// </summary>
        private void cbox_Compandor_VisibleChanged(object sender, EventArgs e)
        {
            int i = this.Channelno - 1;
            if (cbox_Compandor.Visible) cbox_Compandor.Text = list_Channel.Items[i].SubItems[11].Text; //列表项目数据输入到cbox_
            else list_Channel.Items[i].SubItems[11].Text = cbox_Compandor.Text; //将cbox_的输入赋值给列表相应的项目数据
        }

        /// <summary>
        /// 回车完成列表压扩的输入
        /// </summary>
        private void cbox_Compandor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') cbox_Compandor.Visible = false;
        }

        /// <summary>
        /// 选择、输入列表特殊编码
        /// </summary>
        private void cbox_Hopping_VisibleChanged(object sender, EventArgs e)
        {
            int i = this.Channelno - 1;
            if (cbox_Hopping.Visible) cbox_Hopping.Text = list_Channel.Items[i].SubItems[12].Text; //列表项目数据输入到cbox_
            else list_Channel.Items[i].SubItems[12].Text = cbox_Hopping.Text; //将cbox_的输入赋值给列表相应的项目数据
        }

        /// <summary>
        /// 回车完成列表特殊编码的输入
        /// </summary>
        private void cbox_Hopping_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') cbox_Hopping.Visible = false;
        }

        /// <summary>
        /// 输入信道控件位置
        /// </summary>
        public void PositionControl()
        {
            // The row offset times a 23-pixel row pitch places the editors. Channel 5 with channel
            // 1 at the top gives offset 4, so y = 255 + 92 = 347 outside the XP case.
            int ychannel = Channelno - Topchannelno; //所选的信道
            int y = 0;
            // The base y comes from the OS string in GetOS.OSstm: 251 for "WindowsXP" and 255
            // otherwise.
            switch (GetOS.OSstm)
            {
                case "WindowsXP":  //XP系统
                    y = 251;  //初始位置
                    break;
                default: //初始位置
                    y = 255;
                    break;
            }
            // Each x is the grid's left edge 15, plus the column's start offset, plus 1. That
            // gives 15 + 45 + 1 = 61 for receive frequency and 15 + 850 + 1 = 866 for special
            // encoding, and the widths match the columns.
            txt_RxFreq.SetBounds(61, y + ychannel * 23, 100, 22); //接收频率输入控件位置
            cbox_RxSub.SetBounds(161, y + ychannel * 23, 80, 25); //选择接收亚音频位置
            txt_TxFreq.SetBounds(241, y + ychannel * 23, 100, 22); //发射频率输入控件位置
            cbox_TxSub.SetBounds(341, y + ychannel * 23, 80, 25); //选择发射亚音频位置
            cbox_Scan.SetBounds(421, y + ychannel * 23, 80, 25); //选择带扫描添加位置
            cbox_Band.SetBounds(501, y + ychannel * 23, 60, 25); //选择宽/窄带位置
            cbox_Power.SetBounds(561, y + ychannel * 23, 60, 25); //选择功率位置
            cbox_TxLimit.SetBounds(621, y + ychannel * 23, 80, 25); //选择繁忙锁定位置
            cbox_Scramble.SetBounds(701, y + ychannel * 23, 80, 25); //选择扰频位置
            cbox_Compandor.SetBounds(781, y + ychannel * 23, 85, 25); //选择压扩位置
            cbox_Hopping.SetBounds(866, y + ychannel * 23, 80, 25); //选择特殊编码位置
        }

        /// <summary>
        /// 主界面空白部的鼠标左键按下：影藏所有编程输入控件
        /// </summary>
        private void MainForm_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking empty form space commits and hides the open editor.
            HideControl(); //隐藏编程界面的cbox_，txt_
        }

        /// <summary>
        /// 主界面简体中文背景的鼠标左键按下：影藏所有编程输入控件
        /// </summary>
        private void pboxCNS_Click(object sender, EventArgs e)
        {
            HideControl(); //隐藏编程界面的cbox_，txt_
        }

        /// <summary>
        /// 主界面繁体中文背景的鼠标左键按下：影藏所有编程输入控件
        /// </summary>
        private void pboxCNT_Click(object sender, EventArgs e)
        {
            HideControl(); //隐藏编程界面的cbox_，txt_
        }

        /// <summary>
        /// 主界面英文背景的鼠标左键按下：影藏所有编程输入控件
        /// </summary>
        private void pboxEN_Click(object sender, EventArgs e)
        {
            HideControl(); //隐藏编程界面的cbox_，txt_
        }

        /// <summary>
        /// 主状态栏部的鼠标左键按下：影藏所有编程输入控件
        /// </summary>
        private void MainState_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Clicks on status, menu or toolbar items also commit and hide the open editor.
            HideControl(); //隐藏编程界面的cbox_，txt_
        }

        /// <summary>
        /// 主菜单栏部的鼠标左键按下：影藏所有编程输入控件
        /// </summary>
        private void MainMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            HideControl(); //隐藏编程界面的cbox_，txt_
        }

        /// <summary>
        /// 主工具栏部的鼠标左键按下：影藏所有编程输入控件
        /// </summary>
        private void MainTool_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            HideControl(); //隐藏编程界面的cbox_，txt_
        }

        /// <summary>
        /// 编程界面的列宽变动
        /// </summary>
        private void list_Channel_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {           
            // A column whose width changes away from the recorded value is set straight back,
            // which raises this event once more with a matching width and stops. The guard is off
            // during load and while a language handler relabels the columns.
            if (flg_ListWidth && flg_Column && list_Channel.Columns[e.ColumnIndex].Width != int.Parse(ht_ListWidth[e.ColumnIndex].ToString()))
                list_Channel.Columns[e.ColumnIndex].Width = int.Parse(ht_ListWidth[e.ColumnIndex].ToString()); //保持列表横向尺寸不变
        }

        /// <summary>
        /// 编程界面的鼠标左键弹出：影藏所有编程输入控件
        /// </summary>
        private void list_Channel_MouseCaptureChanged(object sender, EventArgs e)
        {
            // Commits and hides the open editor whenever the grid's mouse capture changes.
            HideControl(); //隐藏编程界面的cbox_，txt_
        }

        /// <summary>
        /// 编程界面的鼠标左键按下：影藏所有编程输入控件
        /// </summary>
        private void list_Channel_MouseDown(object sender, MouseEventArgs e)
        {
            // Commits the open editor on every press inside the grid, before MouseUp opens a new
            // one.
            HideControl(); //隐藏编程界面的cbox_，txt_
        }

        /// <summary>
        /// 选择、输入带编程的列表参数
        /// </summary>
        private void list_Channel_MouseUp(object sender, MouseEventArgs e)
        {
            // Column boundaries follow the fixed widths: 45 for the channel, then 100, 80, 100,
            // 80, 80, 60, 60, 80, 80, 85 and 80, giving edges at 145, 225, 325, 405, 485, 545,
            // 605, 685, 765, 850 and 930. Clicks left of 45 or at 936 and beyond only hide the
            // editors.
            if (e.X >= 936 || e.X < 45) //横坐标超过列表范围
                HideControl(); //隐藏编程界面的cbox_，txt_
            else
            {
                PositionControl(); //输入信道控件位置
                int i = Channelno - 1; //所选择的信道
                // A row without a receive frequency always opens the receive frequency editor,
                // wherever it was clicked, so a channel is created before its other fields can be
                // set.
                if (list_Channel.Items[i].SubItems[2].Text == "" || (e.X <= 145 && e.X > 45)) //选择列表接收频率
                {                    
                    txt_RxFreq.Text = list_Channel.Items[i].SubItems[2].Text; //输入框获取信息
                    txt_RxFreq.Visible = true; //输入框可见                    
                    txt_RxFreq.Focus();
                }
                else if (e.X <= 225 && e.X > 145) //选择列表接收亚音频
                {                    
                    cbox_RxSub.Text = list_Channel.Items[i].SubItems[3].Text; //cbox_输入框获取信息
                    cbox_RxSub.Visible = true; //cbox_输入框可见                    
                    cbox_RxSub.Focus();
                }
                else if (e.X <= 325 && e.X > 225) //选择列表发射频率
                {                   
                    // For example, a click at x = 300 falls within 225–325 and opens the transmit
                    // frequency editor on the selected row.
                    txt_TxFreq.Text = list_Channel.Items[i].SubItems[4].Text; //输入框获取信息
                    txt_TxFreq.Visible = true; //输入框可见                    
                    txt_TxFreq.Focus();
                }
                else if (e.X <= 405 && e.X > 325) //选择列表发射亚音频
                {                   
                    cbox_TxSub.Text = list_Channel.Items[i].SubItems[5].Text; //cbox_输入框获取信息
                    cbox_TxSub.Visible = true; //cbox_输入框可见                    
                    cbox_TxSub.Focus();
                }
                else if (e.X <= 485 && e.X > 405) //选择列表扫描添加
                {
                    cbox_Scan.Text = list_Channel.Items[i].SubItems[6].Text; //cbox_输入框获取信息
                    cbox_Scan.Visible = true; //cbox_输入框可见                    
                    cbox_Scan.Focus();
                }
                else if (e.X <= 545 && e.X > 485) //选择列表宽/窄带
                {                    
                    cbox_Band.Text = list_Channel.Items[i].SubItems[7].Text; //cbox_输入框获取信息
                    cbox_Band.Visible = true; //cbox_输入框可见                   
                    cbox_Band.Focus();
                }
                else if (e.X <= 605 && e.X > 545) //选择列表功率
                {
                    cbox_Power.Text = list_Channel.Items[i].SubItems[8].Text; //cbox_输入框获取信息
                    cbox_Power.Visible = true; //cbox_输入框可见                   
                    cbox_Power.Focus();
                }
                else if (e.X <= 685 && e.X > 605) //选择列表繁忙锁定
                {
                    cbox_TxLimit.Text = list_Channel.Items[i].SubItems[9].Text; //cbox_输入框获取信息
                    cbox_TxLimit.Visible = true; //cbox_输入框可见                   
                    cbox_TxLimit.Focus();
                }
                else if (e.X <= 765 && e.X > 685) //选择列表扰频
                {
                    cbox_Scramble.Text = list_Channel.Items[i].SubItems[10].Text; //cbox_输入框获取信息
                    cbox_Scramble.Visible = true; //cbox_输入框可见                   
                    cbox_Scramble.Focus();
                }
                else if (e.X <= 850 && e.X > 765) //选择列表压扩
                {
                    cbox_Compandor.Text = list_Channel.Items[i].SubItems[11].Text; //cbox_输入框获取信息
                    cbox_Compandor.Visible = true; //cbox_输入框可见                    
                    cbox_Compandor.Focus();
                }
                else if (e.X > 850) //选择列表特殊编码
                {                    
                    // Everything from 851 up to the outer limit belongs to the special encoding
                    // column.
                    cbox_Hopping.Text = list_Channel.Items[i].SubItems[12].Text; //cbox_输入框获取信息
                    cbox_Hopping.Visible = true; //cbox_输入框可见                    
                    cbox_Hopping.Focus();
                }
            }
        }


        /// <summary>
        /// 串口通信
        /// </summary>
        public void Comm_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // An end-of-file event carries no frame data and is ignored.
            if (e.EventType == SerialData.Eof) return; //异常，返回
            // The loop also stops as soon as an error path closes the port, because IsOpen turns
            // false.
            while (Comm.IsOpen && Comm.BytesToRead > 0) //一次事件可带来多个字节，读完为止
            {
                // DataReceived is raised on a worker thread, which is why every control access in
                // this handler and in RevDataOperation goes through Invoke.
                try
                {
                    // Each pass stores one byte. g_dwRecvCount is the fill level of the 12-byte
                    // frame, and RevDataOperation resets it once a frame is complete. A 13th byte
                    // without a reset runs past the buffer, and that exception lands in the catch
                    // below.
                    g_ubufRecv[g_dwRecvCount++] = (byte)Comm.ReadByte(); //接收数据是否超出数据大小范围?超出，返回。没有，写入到数组
                    // A zero as the first byte of a frame is treated as a reset: the count returns
                    // to 0, so the next byte starts a fresh frame.
                    if (g_ubufRecv[0] == 0) //数据复位？
                    {
                        g_dwRecvCount = 0; //是
                        flg_Connect = true; //电台连接
                        Comm.ReceivedBytesThreshold = 1; //通信字节引发事件
                        // This sleep blocks the serial worker thread, not the UI.
                        System.Threading.Thread.Sleep(200); //延时200ms
                    }
                    else
                    {
                        // Any non-zero first byte hands the frame to RevDataOperation after every
                        // byte. Each step there waits until its expected count is reached.
                        flg_Connect = false; //连接电台状态
                        Comm.ReceivedBytesThreshold = 1; //通信字节引发事件
                        // RevDataOperation is called after each byte and decides, per step,
                        // whether enough bytes have arrived.
                        RevDataOperation(); //接收数据操作
                    }
                }
                catch (Exception) //异常，跳出通信
                {
                    // Detaching the handler and closing the port end the transfer, and the message
                    // is shown on the UI thread through Invoke.
                    Comm.DataReceived -= new SerialDataReceivedEventHandler(Comm_DataReceived);
                    Comm.Close();//关闭串口
                    EventHandler InvokeEvent = (s, ex) =>
                    {
                        MessageBox.Show(CommunicationError[3 + flg_Language]); //通信错误           
                    };
                    this.Invoke(InvokeEvent);
                }
            }
        }

        /// <summary>
        /// 接收数据操作
        /// </summary>
        public void RevDataOperation()
        {
            // Steps run in order from 0 to 5, and step 5 repeats once per block. Every error path
            // shows a message, detaches Comm_DataReceived and closes the port, leaving g_dwStep
            // where it stopped.
            if (g_dwStep == 0) //步骤0
            {
                // Step 0 judges a single byte: the count is cleared at once, and that byte alone
                // must be CMD_OK.
                g_dwRecvCount = 0;
                if (g_ubufRecv[0] != CMD_OK[0]) //判断连接字节是否正确
                {
                    EventHandler InvokeEvent = (s, ex) =>
                    {
                        MessageBox.Show(CommunicationError[3 + flg_Language]); //通信错误
                    };
                    this.Invoke(InvokeEvent);
                    Comm.DataReceived -= new SerialDataReceivedEventHandler(Comm_DataReceived); //解除数据接收绑定                               
                    Comm.Close(); //关闭串口
                }
                else //继续走
                {
                    g_dwStep++; //步骤+1
                    Comm.Write(CMD_CONNECT_1, 0, 1); //发送连接电台命令                                   
                }
            }
            else if (g_dwStep == 1) //步骤1
            {
                // Step 1 waits for eight bytes and accepts only an exact match with CMD_CONNECT_2.
                if (g_dwRecvCount == 8) //判断连接字节是否正确
                {
                    g_dwRecvCount = 0;
                    if (ArrayCompare(CMD_CONNECT_2, 0, g_ubufRecv, 0, 8) == false)
                    {
                        EventHandler InvokeEvent = (s, ex) =>
                        {
                            MessageBox.Show(CommunicationError[3 + flg_Language]); //通信错误
                        };
                        this.Invoke(InvokeEvent);
                        Comm.DataReceived -= new SerialDataReceivedEventHandler(Comm_DataReceived); //解除数据接收绑定
                        Comm.Close(); //关闭串口
                    }
                    else //继续走
                    {
                        g_dwStep++; //步骤+1
                        Comm.Write(CMD_OK, 0, 1); //发送连接应答
                    }
                }
            }
            else if (g_dwStep == 2) //步骤2
            {
                // A single acknowledge byte, CMD_OK, is expected.
                if (g_dwRecvCount == 1) //判断密码应答字节是否正确
                {
                    // After this acknowledge, step 3 waits for the radio's six password bytes.
                    g_dwRecvCount = 0;
                    if (g_ubufRecv[0] != CMD_OK[0])
                    {
                        EventHandler InvokeEvent = (s, ex) =>
                        {
                            MessageBox.Show(CommunicationError[3 + flg_Language]); //通信错误
                        };
                        this.Invoke(InvokeEvent);
                        Comm.DataReceived -= new SerialDataReceivedEventHandler(Comm_DataReceived); //解除数据接收绑定
                        Comm.Close(); //关闭串口
                    }
                    else //继续走
                    {
                        g_dwStep++; //步骤+1                     
                        Comm.Write(CMD_PASSWORD, 0, 1); //发送密码命令
                    }
                }
            }
            else if (g_dwStep == 3) //步骤3
            {
                // These six bytes are the password held in the radio.
                if (g_dwRecvCount == 6) //判断密码是否正确
                {
                    g_dwRecvCount = 0;
                    // Access fails only when the typed password matches neither the super password
                    // nor the six bytes the radio sent.
                    if (ArrayCompare(g_ubufSuperPassword, 0, g_ubufOldPassword, 0, 6) == false &&
                        ArrayCompare(g_ubufOldPassword, 0, g_ubufRecv, 0, 6) == false)
                    {
                        EventHandler InvokeEvent = (s, ex) =>
                        {
                            MessageBox.Show(CommunicationError[9 + flg_Language]); //密码错误
                        };
                        this.Invoke(InvokeEvent);
                        Comm.DataReceived -= new SerialDataReceivedEventHandler(Comm_DataReceived); //解除数据接收绑定
                        Comm.Close(); //关闭串口
                    }
                    else //继续走
                    {
                        // The password to store is placed into image bytes 944–949 on the UI
                        // thread. It is the new password when the change box is ticked and
                        // otherwise the radio's own bytes, so a write keeps the current password
                        // unless told otherwise.
                        EventHandler InvokeEvent = (s, ex) =>
                        {
                            for (int i = 0; i < 6; i++)
                            {
                                if (chbox_PwChange.CheckState == CheckState.Checked)
                                    g_ubufSaveData[944 + i] = g_ubufNewPassword[i];
                                else g_ubufSaveData[944 + i] = g_ubufRecv[i];
                            }
                        };
                        // Invoke waits for the copy to finish, so the image holds the password
                        // before the step advances and the acknowledge goes out.
                        this.Invoke(InvokeEvent);
                        g_dwStep++; //步骤+1  
                        Comm.Write(CMD_OK, 0, 1); //发送密码应答
                    }
                }
            }
            else if (g_dwStep == 4) //步骤4
            {
                if (g_dwRecvCount == 1) //判断密码应答字节是否正确
                {
                    g_dwRecvCount = 0;
                    // The radio's acknowledge opens the data phase. The first block uses whatever
                    // address g_ubufAddr holds, which completed transfers reset to 0.
                    if (g_ubufRecv[0] != CMD_OK[0])
                    {
                        EventHandler InvokeEvent = (s, ex) =>
                        {
                            MessageBox.Show(CommunicationError[3 + flg_Language]); //通信错误
                        };
                        this.Invoke(InvokeEvent);
                        Comm.DataReceived -= new SerialDataReceivedEventHandler(Comm_DataReceived); //解除数据接收绑定
                        Comm.Close(); //关闭串口
                    }
                    else //继续走
                    {
                        g_dwStep++; //步骤+1
                        g_uCountProgress++; //通信进度条位置                      
                        // Write mode sends the first 12-byte frame with header 0x57, and read mode
                        // sends a 4-byte request with header 0x52; both ask for 8 bytes.
                        if (flg_WR)
                        {
                            g_ubufSend[0] = 0x57; //写入命令头
                            g_ubufSend[1] = g_ubufAddr[0]; //地址高位
                            g_ubufSend[2] = g_ubufAddr[1]; //地址低位
                            g_ubufSend[3] = 0x08; //数据长度是8
                            // The eight data bytes come from the image at the block address; at
                            // address 8 that means bytes 8–15.
                            for (int i = 0; i < 8; i++) g_ubufSend[4 + i] = g_ubufSaveData[GetDataAddr() + i]; //将一次写入内容赋给数组
                            Comm.Write(g_ubufSend, 0, 12); //开始写入
                        }
                        else
                        {
                            g_ubufSend[0] = 0x52; //读取命令头
                            g_ubufSend[1] = g_ubufAddr[0]; //地址高位
                            g_ubufSend[2] = g_ubufAddr[1]; //地址低位
                            g_ubufSend[3] = 0x08; //数据长度是8
                            // A read request is only the four header bytes, and the radio answers
                            // with a 12-byte frame.
                            Comm.Write(g_ubufSend, 0, 4); //开始读取
                        }
                    }
                }
            }
            else if (g_dwStep == 5) //步骤5
            {
                if (flg_WR) //判断读取或写入
                {
                    // In write mode, every block must be answered by one CMD_OK byte.
                    if (g_dwRecvCount == 1) //判断写入应答字节是否正确
                    {
                        g_dwRecvCount = 0;
                        if (g_ubufRecv[0] != CMD_OK[0])
                        {
                            EventHandler InvokeEvent = (s, ex) =>
                            {
                                MessageBox.Show(CommunicationError[3 + flg_Language]); //通信错误
                            };
                            this.Invoke(InvokeEvent);
                            Comm.DataReceived -= new SerialDataReceivedEventHandler(Comm_DataReceived); //解除数据接收绑定
                            Comm.Close(); //关闭串口
                        }
                        else //继续走
                        {
                            // Blocks run from 0 to 1000 in steps of 8, so a full transfer is 126
                            // blocks covering image bytes 0–1007; bytes 1008–1023 are not
                            // transferred.
                            if (GetDataAddr() == 1000) //判断写入是否完成
                            {
                                g_uCountProgress = 130; //复位进度条
                                SetDataAddr(0); //地址复位
                                // The handler is detached before CMD_END is sent, so any bytes the
                                // radio sends afterwards are no longer processed.
                                Comm.DataReceived -= new SerialDataReceivedEventHandler(Comm_DataReceived); //解除数据接收绑定
                                Comm.Write(CMD_END, 0, 1); //写入完成，发送结束命令
                                System.Threading.Thread.Sleep(150); //通信延时，间隔
                                flg_Completed = true; //读/写入完成
                                EventHandler InvokeEvent = (s, ex) =>
                                {
                                    MessageBox.Show(CommunicationError[6 + flg_Language]); //完成
                                    // The write dialog closes only when flg_CloseWrite is set; the
                                    // message runs on the UI thread.
                                    if (flg_CloseWrite)
                                    {
                                        FormWrite.Close(); //关闭写入界面
                                    }
                                };
                                this.Invoke(InvokeEvent);
                            }
                            else //没写入完成
                            {
                                g_uCountProgress++; //通信进度条位置 
                                // After block 992 is acknowledged, the address becomes 1000; that
                                // block is written, and its acknowledge ends the transfer.
                                SetDataAddr(GetDataAddr() + 8); //递增写入地址
                                g_ubufSend[0] = 0x57; //写入命令头
                                g_ubufSend[1] = g_ubufAddr[0]; //地址高位
                                g_ubufSend[2] = g_ubufAddr[1]; //地址低位
                                g_ubufSend[3] = 0x08; //数据长度是8
                                for (int i = 0; i < 8; i++) g_ubufSend[4 + i] = g_ubufSaveData[GetDataAddr() + i]; //将一次写入内容赋给数组
                                Comm.Write(g_ubufSend, 0, 12); //开始写入
                            }
                        }
                    }
                }
                else
                {
                    // A read reply must start with 0x57. This is checked as soon as its first byte
                    // arrives rather than after all twelve.
                    if (g_dwRecvCount == 1 && g_ubufRecv[0] != 0x57)
                        //开始读取后，下一个接收不是写入命令头，出错
                    {
                        g_dwRecvCount = 0;
                        EventHandler InvokeEvent = (s, ex) =>
                        {
                            MessageBox.Show(CommunicationError[3 + flg_Language]); //通信错误
                        };
                        this.Invoke(InvokeEvent);
                        Comm.DataReceived -= new SerialDataReceivedEventHandler(Comm_DataReceived); //解除数据接收绑定
                        Comm.Close(); //关闭串口
                    }
                    else if (g_dwRecvCount == 12) //接收的命令数据完整
                    {
                        g_dwRecvCount = 0;
                        // Data bytes 4–11 of the reply go into the image at the current block
                        // address.
                        for (int i = 0; i < 8; i++) g_ubufSaveData[GetDataAddr() + i] = g_ubufRecv[4 + i];
                        // Address 1000 is the last block, so reading ends after its data has been
                        // stored.
                        if (GetDataAddr() == 1000) //判断读取是否完成
                        {
                            Comm.DataReceived -= new SerialDataReceivedEventHandler(Comm_DataReceived); //解除数据接收绑定
                            g_uCountProgress = 130; //复位进度条
                            System.Threading.Thread.Sleep(150); //通信延时，间隔
                            flg_Completed = true; //读/写入完成
                            EventHandler InvokeEvent = (s, ex) =>
                            {
                                // On the UI thread, the grid is refreshed from the new image, the
                                // completion message is shown, the read dialog is closed and the
                                // address is reset to 0 for the next transfer.
                                SetPanel(true); //通道列表显示保存的数据
                                MessageBox.Show(CommunicationError[6 + flg_Language]); //完成
                                FormRead.Close(); //关闭读取界面
                                SetDataAddr(0); //地址复位
                            };
                            this.Invoke(InvokeEvent);
                        }
                        else //没读取完成
                        {
                            g_uCountProgress++; //通信进度条位置  
                            // The address advances by 8 before the next four-byte request is
                            // built.
                            SetDataAddr(GetDataAddr() + 8); //递增读取地址                          
                            g_ubufSend[0] = 0x52; //读取命令头
                            g_ubufSend[1] = g_ubufAddr[0]; //地址高位
                            g_ubufSend[2] = g_ubufAddr[1]; //地址低位
                            g_ubufSend[3] = 0x08; //数据长度是8
                            Comm.Write(g_ubufSend, 0, 4); //开始读取
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components, such as the timer and image list, along
            // with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            ListViewItem listViewItem1 = new ListViewItem(new ListViewItem.ListViewSubItem[] {
                new ListViewItem.ListViewSubItem(null, "", SystemColors.WindowText, SystemColors.Info, new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)))),
                new ListViewItem.ListViewSubItem(null, "1", SystemColors.WindowText, SystemColors.Menu, new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)))),
                new ListViewItem.ListViewSubItem(null, ""),
                new ListViewItem.ListViewSubItem(null, ""),
                new ListViewItem.ListViewSubItem(null, ""),
                new ListViewItem.ListViewSubItem(null, ""),
                new ListViewItem.ListViewSubItem(null, ""),
                new ListViewItem.ListViewSubItem(null, ""),
                new ListViewItem.ListViewSubItem(null, ""),
                new ListViewItem.ListViewSubItem(null, ""),
                new ListViewItem.ListViewSubItem(null, ""),
                new ListViewItem.ListViewSubItem(null, ""),
                new ListViewItem.ListViewSubItem(null, "")}, -1);
            ListViewItem listViewItem2 = new ListViewItem(new ListViewItem.ListViewSubItem[] {
                new ListViewItem.ListViewSubItem(null, "", SystemColors.WindowText, SystemColors.Window, new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)))),
                new ListViewItem.ListViewSubItem(null, "2", SystemColors.WindowText, SystemColors.Menu, new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)))),
                new ListViewItem.ListViewSubItem(null, ""),
                new ListViewItem.ListViewSubItem(null, ""),
                new ListViewItem.ListViewSubItem(null, ""),
                new ListViewItem.ListViewSubItem(null, ""),
                new ListViewItem.ListViewSubItem(null, ""),
                new ListViewItem.ListViewSubItem(null, ""),
                new ListViewItem.ListViewSubItem(null, ""),
                new ListViewItem.ListViewSubItem(null, ""),
                new ListViewItem.ListViewSubItem(null, ""),
                new ListViewItem.ListViewSubItem(null, ""),
                new ListViewItem.ListViewSubItem(null, "")}, -1);
            ListViewItem listViewItem3 = new ListViewItem(new string[] { "", "3", "", "", "", "", "", "", "", "", "", "", "" }, -1, Color.Empty, SystemColors.Info, new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))));
            ListViewItem listViewItem4 = new ListViewItem(new string[] { "", "4", "", "", "", "", "", "", "", "", "", "", "" }, -1, Color.Empty, SystemColors.Window, new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))));
            ListViewItem listViewItem5 = new ListViewItem(new string[] { "", "5", "", "", "", "", "", "", "", "", "", "", "" }, -1, Color.Empty, SystemColors.Info, new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))));
            ListViewItem listViewItem6 = new ListViewItem(new string[] { "", "6", "", "", "", "", "", "", "", "", "", "", "" }, -1, Color.Empty, SystemColors.Window, new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))));
            ListViewItem listViewItem7 = new ListViewItem(new string[] { "", "7", "", "", "", "", "", "", "", "", "", "", "" }, -1, Color.Empty, SystemColors.Info, new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))));
            ListViewItem listViewItem8 = new ListViewItem(new string[] { "", "8", "", "", "", "", "", "", "", "", "", "", "" }, -1, Color.Empty, SystemColors.Window, new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))));
            ListViewItem listViewItem9 = new ListViewItem(new string[] { "", "9", "", "", "", "", "", "", "", "", "", "", "" }, -1, Color.Empty, SystemColors.Info, new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))));
            ListViewItem listViewItem10 = new ListViewItem(new string[] { "", "10", "", "", "", "", "", "", "", "", "", "", "" }, -1, Color.Empty, SystemColors.Window, new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))));
            ListViewItem listViewItem11 = new ListViewItem(new string[] { "", "11", "", "", "", "", "", "", "", "", "", "", "" }, -1, Color.Empty, SystemColors.Info, new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))));
            ListViewItem listViewItem12 = new ListViewItem(new string[] { "", "12", "", "", "", "", "", "", "", "", "", "", "" }, -1, Color.Empty, SystemColors.Window, new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))));
            ListViewItem listViewItem13 = new ListViewItem(new string[] { "", "13", "", "", "", "", "", "", "", "", "", "", "" }, -1, Color.Empty, SystemColors.Info, new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))));
            ListViewItem listViewItem14 = new ListViewItem(new string[] { "", "14", "", "", "", "", "", "", "", "", "", "", "" }, -1, Color.Empty, SystemColors.Window, new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))));
            ListViewItem listViewItem15 = new ListViewItem(new string[] { "", "15", "", "", "", "", "", "", "", "", "", "", "" }, -1, Color.Empty, SystemColors.Info, new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))));
            ListViewItem listViewItem16 = new ListViewItem(new string[] { "", "16", "", "", "", "", "", "", "", "", "", "", "" }, -1, Color.Empty, SystemColors.Window, new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))));
            this.MainTool = new ToolStrip();
            this.toolbtn_New = new ToolStripButton();
            this.toolbtn_Open = new ToolStripButton();
            this.toolbtn_Save = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolbtn_Read = new ToolStripButton();
            this.toolbtn_Write = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolbtn_Port = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolbtn_About = new ToolStripButton();
            this.MainMenu = new MenuStrip();
            this.menubtn_File = new ToolStripMenuItem();
            this.menubtn_New = new ToolStripMenuItem();
            this.menubtn_Open = new ToolStripMenuItem();
            this.menubtn_Save = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.menubtn_Exit = new ToolStripMenuItem();
            this.menubtn_Program = new ToolStripMenuItem();
            this.menubtn_Read = new ToolStripMenuItem();
            this.menubtn_Write = new ToolStripMenuItem();
            this.menubtn_Port = new ToolStripMenuItem();
            this.menubtn_Language = new ToolStripMenuItem();
            this.menubtn_CHSimple = new ToolStripMenuItem();
            this.menubtn_CHTradition = new ToolStripMenuItem();
            this.menubtn_English = new ToolStripMenuItem();
            this.menubtn_Help = new ToolStripMenuItem();
            this.menubtn_About = new ToolStripMenuItem();
            this.MainState = new StatusStrip();
            this.lab_Port = new ToolStripStatusLabel();
            this.lab_CommPort = new ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new ToolStripStatusLabel();
            this.lab_Date = new ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new ToolStripStatusLabel();
            this.lab_Company = new ToolStripStatusLabel();
            this.MainTimer = new System.Windows.Forms.Timer(this.components);
            this.txt_Range = new TextBox();
            this.label18 = new Label();
            this.label1 = new Label();
            this.txt_Old = new TextBox();
            this.txt_New = new TextBox();
            this.label3 = new Label();
            this.chbox_PwChange = new CheckBox();
            this.label2 = new Label();
            this.cbox_ScanMode = new ComboBox();
            this.label12 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label4 = new Label();
            this.cbox_TOT = new ComboBox();
            this.cbox_Sq = new ComboBox();
            this.cbox_PowerSave = new ComboBox();
            this.cbox_Beep = new ComboBox();
            this.cbox_Language = new ComboBox();
            this.label5 = new Label();
            this.label11 = new Label();
            this.cbox_VoxDelay = new ComboBox();
            this.cbox_VoxLevel = new ComboBox();
            this.label10 = new Label();
            this.imgList = new ImageList(this.components);
            this.cbox_DownLong = new ComboBox();
            this.cbox_DownShort = new ComboBox();
            this.cbox_UpLong = new ComboBox();
            this.cbox_UpShort = new ComboBox();
            this.label17 = new Label();
            this.label16 = new Label();
            this.label15 = new Label();
            this.label14 = new Label();
            this.list_Channel = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.columnHeader8 = new ColumnHeader();
            this.columnHeader9 = new ColumnHeader();
            this.columnHeader10 = new ColumnHeader();
            this.columnHeader11 = new ColumnHeader();
            this.columnHeader12 = new ColumnHeader();
            this.columnHeader13 = new ColumnHeader();
            this.pboxCNS = new PictureBox();
            this.pboxCNT = new PictureBox();
            this.pboxEN = new PictureBox();
            this.cbox_Scramble = new ComboBox();
            this.cbox_Compandor = new ComboBox();
            this.cbox_Scan = new ComboBox();
            this.cbox_Band = new ComboBox();
            this.cbox_TxLimit = new ComboBox();
            this.cbox_Power = new ComboBox();
            this.cbox_TxSub = new ComboBox();
            this.txt_TxFreq = new TextBox();
            this.cbox_RxSub = new ComboBox();
            this.txt_RxFreq = new TextBox();
            this.cbox_Hopping = new ComboBox();
            this.MainTool.SuspendLayout();
            this.MainMenu.SuspendLayout();
            this.MainState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxCNS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxCNT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxEN)).BeginInit();
            this.SuspendLayout();
            // 
            // MainTool
            // 
            this.MainTool.AllowMerge = false;
            this.MainTool.Items.AddRange(new ToolStripItem[] {
            this.toolbtn_New,
            this.toolbtn_Open,
            this.toolbtn_Save,
            this.toolStripSeparator2,
            this.toolbtn_Read,
            this.toolbtn_Write,
            this.toolStripSeparator3,
            this.toolbtn_Port,
            this.toolStripSeparator4,
            this.toolbtn_About});
            this.MainTool.Location = new Point(0, 25);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new Size(964, 25);
            this.MainTool.TabIndex = 0;
            this.MainTool.Text = "toolStrip1";
            this.MainTool.ItemClicked += new ToolStripItemClickedEventHandler(this.MainTool_ItemClicked);
            // 
            // toolbtn_New
            // 
            this.toolbtn_New.Image = ((Image)(resources.GetObject("toolbtn_New.Image")));
            this.toolbtn_New.ImageTransparentColor = Color.Magenta;
            this.toolbtn_New.Name = "toolbtn_New";
            this.toolbtn_New.Size = new Size(52, 22);
            this.toolbtn_New.Text = "新建";
            this.toolbtn_New.Click += new EventHandler(this.toolbtn_New_Click);
            // 
            // toolbtn_Open
            // 
            this.toolbtn_Open.Image = ((Image)(resources.GetObject("toolbtn_Open.Image")));
            this.toolbtn_Open.ImageTransparentColor = Color.Magenta;
            this.toolbtn_Open.Name = "toolbtn_Open";
            this.toolbtn_Open.Size = new Size(52, 22);
            this.toolbtn_Open.Text = "打开";
            this.toolbtn_Open.Click += new EventHandler(this.toolbtn_Open_Click);
            // 
            // toolbtn_Save
            // 
            this.toolbtn_Save.Image = ((Image)(resources.GetObject("toolbtn_Save.Image")));
            this.toolbtn_Save.ImageTransparentColor = Color.Magenta;
            this.toolbtn_Save.Name = "toolbtn_Save";
            this.toolbtn_Save.Size = new Size(52, 22);
            this.toolbtn_Save.Text = "保存";
            this.toolbtn_Save.Click += new EventHandler(this.toolbtn_Save_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // toolbtn_Read
            // 
            this.toolbtn_Read.Image = ((Image)(resources.GetObject("toolbtn_Read.Image")));
            this.toolbtn_Read.ImageTransparentColor = Color.Magenta;
            this.toolbtn_Read.Name = "toolbtn_Read";
            this.toolbtn_Read.Size = new Size(52, 22);
            this.toolbtn_Read.Text = "读取";
            this.toolbtn_Read.Click += new EventHandler(this.toolbtn_Read_Click);
            // 
            // toolbtn_Write
            // 
            this.toolbtn_Write.Image = ((Image)(resources.GetObject("toolbtn_Write.Image")));
            this.toolbtn_Write.ImageTransparentColor = Color.Magenta;
            this.toolbtn_Write.Name = "toolbtn_Write";
            this.toolbtn_Write.Size = new Size(52, 22);
            this.toolbtn_Write.Text = "写入";
            this.toolbtn_Write.Click += new EventHandler(this.toolbtn_Write_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 25);
            // 
            // toolbtn_Port
            // 
            this.toolbtn_Port.Image = ((Image)(resources.GetObject("toolbtn_Port.Image")));
            this.toolbtn_Port.ImageTransparentColor = Color.Magenta;
            this.toolbtn_Port.Name = "toolbtn_Port";
            this.toolbtn_Port.Size = new Size(76, 22);
            this.toolbtn_Port.Text = "端口选择";
            this.toolbtn_Port.Click += new EventHandler(this.toolbtn_Port_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 25);
            // 
            // toolbtn_About
            // 
            this.toolbtn_About.Image = ((Image)(resources.GetObject("toolbtn_About.Image")));
            this.toolbtn_About.ImageTransparentColor = Color.Magenta;
            this.toolbtn_About.Name = "toolbtn_About";
            this.toolbtn_About.Size = new Size(52, 22);
            this.toolbtn_About.Text = "关于";
            this.toolbtn_About.Click += new EventHandler(this.toolbtn_About_Click);
            // 
            // MainMenu
            // 
            this.MainMenu.Items.AddRange(new ToolStripItem[] {
            this.menubtn_File,
            this.menubtn_Program,
            this.menubtn_Language,
            this.menubtn_Help});
            this.MainMenu.Location = new Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new Size(964, 25);
            this.MainMenu.TabIndex = 1;
            this.MainMenu.Text = "menuStrip1";
            this.MainMenu.ItemClicked += new ToolStripItemClickedEventHandler(this.MainMenu_ItemClicked);
            // 
            // menubtn_File
            // 
            this.menubtn_File.DropDownItems.AddRange(new ToolStripItem[] {
            this.menubtn_New,
            this.menubtn_Open,
            this.menubtn_Save,
            this.toolStripSeparator1,
            this.menubtn_Exit});
            this.menubtn_File.Name = "menubtn_File";
            this.menubtn_File.ShortcutKeys = ((Keys)((Keys.Alt | Keys.F)));
            this.menubtn_File.Size = new Size(58, 21);
            this.menubtn_File.Text = "文件(F)";
            // 
            // menubtn_New
            // 
            this.menubtn_New.Image = ((Image)(resources.GetObject("menubtn_New.Image")));
            this.menubtn_New.Name = "menubtn_New";
            this.menubtn_New.ShortcutKeys = ((Keys)((Keys.Control | Keys.N)));
            this.menubtn_New.Size = new Size(147, 22);
            this.menubtn_New.Text = "新建";
            this.menubtn_New.Click += new EventHandler(this.menubtn_New_Click);
            // 
            // menubtn_Open
            // 
            this.menubtn_Open.Image = ((Image)(resources.GetObject("menubtn_Open.Image")));
            this.menubtn_Open.Name = "menubtn_Open";
            this.menubtn_Open.ShortcutKeys = ((Keys)((Keys.Control | Keys.O)));
            this.menubtn_Open.Size = new Size(147, 22);
            this.menubtn_Open.Text = "打开";
            this.menubtn_Open.Click += new EventHandler(this.menubtn_Open_Click);
            // 
            // menubtn_Save
            // 
            this.menubtn_Save.Image = ((Image)(resources.GetObject("menubtn_Save.Image")));
            this.menubtn_Save.Name = "menubtn_Save";
            this.menubtn_Save.ShortcutKeys = ((Keys)((Keys.Control | Keys.S)));
            this.menubtn_Save.Size = new Size(147, 22);
            this.menubtn_Save.Text = "保存";
            this.menubtn_Save.Click += new EventHandler(this.menubtn_Save_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(144, 6);
            // 
            // menubtn_Exit
            // 
            this.menubtn_Exit.Name = "menubtn_Exit";
            this.menubtn_Exit.ShortcutKeys = ((Keys)((Keys.Control | Keys.Q)));
            this.menubtn_Exit.Size = new Size(147, 22);
            this.menubtn_Exit.Text = "退出";
            this.menubtn_Exit.Click += new EventHandler(this.menubtn_Exit_Click);
            // 
            // menubtn_Program
            // 
            this.menubtn_Program.DropDownItems.AddRange(new ToolStripItem[] {
            this.menubtn_Read,
            this.menubtn_Write,
            this.menubtn_Port});
            this.menubtn_Program.Name = "menubtn_Program";
            this.menubtn_Program.ShortcutKeys = ((Keys)((Keys.Alt | Keys.P)));
            this.menubtn_Program.Size = new Size(59, 21);
            this.menubtn_Program.Text = "编程(P)";
            // 
            // menubtn_Read
            // 
            this.menubtn_Read.Image = ((Image)(resources.GetObject("menubtn_Read.Image")));
            this.menubtn_Read.Name = "menubtn_Read";
            this.menubtn_Read.ShortcutKeys = ((Keys)((Keys.Control | Keys.R)));
            this.menubtn_Read.Size = new Size(168, 22);
            this.menubtn_Read.Text = "读取";
            this.menubtn_Read.Click += new EventHandler(this.menubtn_Read_Click);
            // 
            // menubtn_Write
            // 
            this.menubtn_Write.Image = ((Image)(resources.GetObject("menubtn_Write.Image")));
            this.menubtn_Write.Name = "menubtn_Write";
            this.menubtn_Write.ShortcutKeys = ((Keys)((Keys.Control | Keys.W)));
            this.menubtn_Write.Size = new Size(168, 22);
            this.menubtn_Write.Text = "写入";
            this.menubtn_Write.Click += new EventHandler(this.menubtn_Write_Click);
            // 
            // menubtn_Port
            // 
            this.menubtn_Port.Image = ((Image)(resources.GetObject("menubtn_Port.Image")));
            this.menubtn_Port.Name = "menubtn_Port";
            this.menubtn_Port.ShortcutKeys = ((Keys)((Keys.Control | Keys.P)));
            this.menubtn_Port.Size = new Size(168, 22);
            this.menubtn_Port.Text = "端口选择";
            this.menubtn_Port.Click += new EventHandler(this.menubtn_Port_Click);
            // 
            // menubtn_Language
            // 
            this.menubtn_Language.DropDownItems.AddRange(new ToolStripItem[] {
            this.menubtn_CHSimple,
            this.menubtn_CHTradition,
            this.menubtn_English});
            this.menubtn_Language.Name = "menubtn_Language";
            this.menubtn_Language.ShortcutKeys = ((Keys)((Keys.Alt | Keys.L)));
            this.menubtn_Language.Size = new Size(58, 21);
            this.menubtn_Language.Text = "语言(L)";
            // 
            // menubtn_CHSimple
            // 
            this.menubtn_CHSimple.Name = "menubtn_CHSimple";
            this.menubtn_CHSimple.Size = new Size(124, 22);
            this.menubtn_CHSimple.Text = "中文简体";
            this.menubtn_CHSimple.Click += new EventHandler(this.menubtn_CHSimple_Click);
            // 
            // menubtn_CHTradition
            // 
            this.menubtn_CHTradition.Name = "menubtn_CHTradition";
            this.menubtn_CHTradition.Size = new Size(124, 22);
            this.menubtn_CHTradition.Text = "中文繁體";
            this.menubtn_CHTradition.Click += new EventHandler(this.menubtn_CHTradition_Click);
            // 
            // menubtn_English
            // 
            this.menubtn_English.Name = "menubtn_English";
            this.menubtn_English.Size = new Size(124, 22);
            this.menubtn_English.Text = "English";
            this.menubtn_English.Click += new EventHandler(this.menubtn_English_Click);
            // 
            // menubtn_Help
            // 
            this.menubtn_Help.DropDownItems.AddRange(new ToolStripItem[] {
            this.menubtn_About});
            this.menubtn_Help.Name = "menubtn_Help";
            this.menubtn_Help.ShortcutKeys = ((Keys)((Keys.Alt | Keys.H)));
            this.menubtn_Help.Size = new Size(61, 21);
            this.menubtn_Help.Text = "帮助(H)";
            // 
            // menubtn_About
            // 
            this.menubtn_About.Image = ((Image)(resources.GetObject("menubtn_About.Image")));
            this.menubtn_About.Name = "menubtn_About";
            this.menubtn_About.ShortcutKeys = ((Keys)((Keys.Control | Keys.A)));
            this.menubtn_About.Size = new Size(145, 22);
            this.menubtn_About.Text = "关于";
            this.menubtn_About.Click += new EventHandler(this.menubtn_About_Click);
            // 
            // MainState
            // 
            this.MainState.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.MainState.Items.AddRange(new ToolStripItem[] {
            this.lab_Port,
            this.lab_CommPort,
            this.toolStripStatusLabel3,
            this.lab_Date,
            this.toolStripStatusLabel6,
            this.lab_Company});
            this.MainState.Location = new Point(0, 640);
            this.MainState.Name = "MainState";
            this.MainState.Size = new Size(964, 22);
            this.MainState.TabIndex = 2;
            this.MainState.Text = "statusStrip1";
            this.MainState.ItemClicked += new ToolStripItemClickedEventHandler(this.MainState_ItemClicked);
            // 
            // lab_Port
            // 
            this.lab_Port.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lab_Port.Name = "lab_Port";
            this.lab_Port.Size = new Size(68, 17);
            this.lab_Port.Text = "通信端口：";
            // 
            // lab_CommPort
            // 
            this.lab_CommPort.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lab_CommPort.Name = "lab_CommPort";
            this.lab_CommPort.Size = new Size(45, 17);
            this.lab_CommPort.Text = "COM1";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new Size(56, 17);
            this.toolStripStatusLabel3.Text = "            ";
            // 
            // lab_Date
            // 
            this.lab_Date.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lab_Date.Name = "lab_Date";
            this.lab_Date.Size = new Size(109, 17);
            this.lab_Date.Text = "2020-04-11 16:34";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new Size(168, 17);
            this.toolStripStatusLabel6.Text = "                                        ";
            // 
            // lab_Company
            // 
            this.lab_Company.ActiveLinkColor = Color.Red;
            this.lab_Company.Font = new Font("仿宋", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lab_Company.ForeColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lab_Company.Name = "lab_Company";
            this.lab_Company.Size = new Size(354, 17);
            this.lab_Company.Text = "            北风电讯器材厂";
            this.lab_Company.Visible = false;
            // 
            // MainTimer
            // 
            this.MainTimer.Enabled = true;
            this.MainTimer.Tick += new EventHandler(this.MainTimer_Tick);
            // 
            // txt_Range
            // 
            this.txt_Range.BorderStyle = BorderStyle.FixedSingle;
            this.txt_Range.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txt_Range.Location = new Point(95, 80);
            this.txt_Range.Multiline = true;
            this.txt_Range.Name = "txt_Range";
            this.txt_Range.ReadOnly = true;
            this.txt_Range.Size = new Size(100, 22);
            this.txt_Range.TabIndex = 52;
            this.txt_Range.Text = "400-480";
            this.txt_Range.TextAlign = HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Courier New", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new Point(200, 83);
            this.label18.Name = "label18";
            this.label18.Size = new Size(32, 17);
            this.label18.TabIndex = 55;
            this.label18.Text = "MHz";
            this.label18.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(45, 80);
            this.label1.Name = "label1";
            this.label1.Size = new Size(51, 20);
            this.label1.TabIndex = 54;
            this.label1.Text = "频段：";
            this.label1.Visible = false;
            // 
            // txt_Old
            // 
            this.txt_Old.BorderStyle = BorderStyle.FixedSingle;
            this.txt_Old.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txt_Old.Location = new Point(115, 146);
            this.txt_Old.MaxLength = 6;
            this.txt_Old.Multiline = true;
            this.txt_Old.Name = "txt_Old";
            this.txt_Old.PasswordChar = '*';
            this.txt_Old.Size = new Size(100, 22);
            this.txt_Old.TabIndex = 53;
            this.txt_Old.TextAlign = HorizontalAlignment.Center;
            this.txt_Old.TextChanged += new EventHandler(this.txt_Old_TextChanged);
            // 
            // txt_New
            // 
            this.txt_New.BorderStyle = BorderStyle.FixedSingle;
            this.txt_New.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txt_New.Location = new Point(115, 176);
            this.txt_New.MaxLength = 6;
            this.txt_New.Multiline = true;
            this.txt_New.Name = "txt_New";
            this.txt_New.PasswordChar = '*';
            this.txt_New.ReadOnly = true;
            this.txt_New.Size = new Size(100, 22);
            this.txt_New.TabIndex = 54;
            this.txt_New.TextAlign = HorizontalAlignment.Center;
            this.txt_New.TextChanged += new EventHandler(this.txt_New_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(35, 176);
            this.label3.Name = "label3";
            this.label3.Size = new Size(79, 20);
            this.label3.TabIndex = 57;
            this.label3.Text = "更新密码：";
            this.label3.Visible = false;
            // 
            // chbox_PwChange
            // 
            this.chbox_PwChange.AutoSize = true;
            this.chbox_PwChange.Location = new Point(225, 181);
            this.chbox_PwChange.Name = "chbox_PwChange";
            this.chbox_PwChange.Size = new Size(15, 14);
            this.chbox_PwChange.TabIndex = 55;
            this.chbox_PwChange.UseVisualStyleBackColor = true;
            this.chbox_PwChange.CheckedChanged += new EventHandler(this.chbox_PwChange_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(35, 146);
            this.label2.Name = "label2";
            this.label2.Size = new Size(79, 20);
            this.label2.TabIndex = 56;
            this.label2.Text = "初始密码：";
            this.label2.Visible = false;
            // 
            // cbox_ScanMode
            // 
            this.cbox_ScanMode.BackColor = SystemColors.Window;
            this.cbox_ScanMode.DropDownHeight = 105;
            this.cbox_ScanMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbox_ScanMode.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbox_ScanMode.FormattingEnabled = true;
            this.cbox_ScanMode.IntegralHeight = false;
            this.cbox_ScanMode.Items.AddRange(new object[] {
            "Carrier",
            "Time"});
            this.cbox_ScanMode.Location = new Point(595, 140);
            this.cbox_ScanMode.Name = "cbox_ScanMode";
            this.cbox_ScanMode.Size = new Size(75, 25);
            this.cbox_ScanMode.TabIndex = 75;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(505, 143);
            this.label12.Name = "label12";
            this.label12.Size = new Size(79, 20);
            this.label12.TabIndex = 76;
            this.label12.Text = "扫描模式：";
            this.label12.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(305, 178);
            this.label8.Name = "label8";
            this.label8.Size = new Size(79, 20);
            this.label8.TabIndex = 74;
            this.label8.Text = "发射限时：";
            this.label8.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(305, 143);
            this.label7.Name = "label7";
            this.label7.Size = new Size(79, 20);
            this.label7.TabIndex = 73;
            this.label7.Text = "静噪等级：";
            this.label7.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(505, 178);
            this.label6.Name = "label6";
            this.label6.Size = new Size(79, 20);
            this.label6.TabIndex = 72;
            this.label6.Text = "电池省电：";
            this.label6.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(305, 73);
            this.label4.Name = "label4";
            this.label4.Size = new Size(79, 20);
            this.label4.TabIndex = 70;
            this.label4.Text = "报号语言：";
            this.label4.Visible = false;
            // 
            // cbox_TOT
            // 
            this.cbox_TOT.BackColor = SystemColors.Window;
            this.cbox_TOT.DropDownHeight = 105;
            this.cbox_TOT.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbox_TOT.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbox_TOT.FormattingEnabled = true;
            this.cbox_TOT.IntegralHeight = false;
            this.cbox_TOT.ItemHeight = 17;
            this.cbox_TOT.Items.AddRange(new object[] {
            "Off",
            "30s",
            "60s",
            "90s",
            "120s",
            "150s",
            "180s",
            "210s",
            "240s",
            "270s",
            "300s"});
            this.cbox_TOT.Location = new Point(395, 175);
            this.cbox_TOT.Name = "cbox_TOT";
            this.cbox_TOT.Size = new Size(75, 25);
            this.cbox_TOT.TabIndex = 69;
            // 
            // cbox_Sq
            // 
            this.cbox_Sq.BackColor = SystemColors.Window;
            this.cbox_Sq.DropDownHeight = 105;
            this.cbox_Sq.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbox_Sq.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbox_Sq.FormattingEnabled = true;
            this.cbox_Sq.IntegralHeight = false;
            this.cbox_Sq.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cbox_Sq.Location = new Point(395, 140);
            this.cbox_Sq.Name = "cbox_Sq";
            this.cbox_Sq.Size = new Size(75, 25);
            this.cbox_Sq.TabIndex = 68;
            // 
            // cbox_PowerSave
            // 
            this.cbox_PowerSave.BackColor = SystemColors.Window;
            this.cbox_PowerSave.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbox_PowerSave.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbox_PowerSave.FormattingEnabled = true;
            this.cbox_PowerSave.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.cbox_PowerSave.Location = new Point(595, 175);
            this.cbox_PowerSave.Name = "cbox_PowerSave";
            this.cbox_PowerSave.Size = new Size(75, 25);
            this.cbox_PowerSave.TabIndex = 67;
            // 
            // cbox_Beep
            // 
            this.cbox_Beep.BackColor = SystemColors.Window;
            this.cbox_Beep.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbox_Beep.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbox_Beep.FormattingEnabled = true;
            this.cbox_Beep.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.cbox_Beep.Location = new Point(395, 105);
            this.cbox_Beep.Name = "cbox_Beep";
            this.cbox_Beep.Size = new Size(75, 25);
            this.cbox_Beep.TabIndex = 66;
            // 
            // cbox_Language
            // 
            this.cbox_Language.BackColor = SystemColors.Window;
            this.cbox_Language.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbox_Language.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbox_Language.FormattingEnabled = true;
            this.cbox_Language.Items.AddRange(new object[] {
            "Off",
            "Chinese",
            "English"});
            this.cbox_Language.Location = new Point(395, 70);
            this.cbox_Language.Name = "cbox_Language";
            this.cbox_Language.Size = new Size(75, 25);
            this.cbox_Language.TabIndex = 65;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(320, 108);
            this.label5.Name = "label5";
            this.label5.Size = new Size(65, 20);
            this.label5.TabIndex = 71;
            this.label5.Text = "提示音：";
            this.label5.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(505, 108);
            this.label11.Name = "label11";
            this.label11.Size = new Size(79, 20);
            this.label11.TabIndex = 64;
            this.label11.Text = "声控延时：";
            this.label11.Visible = false;
            // 
            // cbox_VoxDelay
            // 
            this.cbox_VoxDelay.BackColor = SystemColors.Window;
            this.cbox_VoxDelay.DropDownHeight = 105;
            this.cbox_VoxDelay.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbox_VoxDelay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbox_VoxDelay.FormattingEnabled = true;
            this.cbox_VoxDelay.IntegralHeight = false;
            this.cbox_VoxDelay.Items.AddRange(new object[] {
            "0.5s",
            "1.0s",
            "1.5s",
            "2.0s",
            "2.5s",
            "3.0s"});
            this.cbox_VoxDelay.Location = new Point(595, 105);
            this.cbox_VoxDelay.Name = "cbox_VoxDelay";
            this.cbox_VoxDelay.Size = new Size(75, 25);
            this.cbox_VoxDelay.TabIndex = 62;
            // 
            // cbox_VoxLevel
            // 
            this.cbox_VoxLevel.BackColor = SystemColors.Window;
            this.cbox_VoxLevel.DropDownHeight = 105;
            this.cbox_VoxLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbox_VoxLevel.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbox_VoxLevel.FormattingEnabled = true;
            this.cbox_VoxLevel.IntegralHeight = false;
            this.cbox_VoxLevel.Items.AddRange(new object[] {
            "Off",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cbox_VoxLevel.Location = new Point(595, 70);
            this.cbox_VoxLevel.Name = "cbox_VoxLevel";
            this.cbox_VoxLevel.Size = new Size(75, 25);
            this.cbox_VoxLevel.TabIndex = 61;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(505, 73);
            this.label10.Name = "label10";
            this.label10.Size = new Size(79, 20);
            this.label10.TabIndex = 63;
            this.label10.Text = "声控等级：";
            this.label10.Visible = false;
            // 
            // imgList
            // 
            this.imgList.ColorDepth = ColorDepth.Depth8Bit;
            this.imgList.ImageSize = new Size(22, 22);
            this.imgList.TransparentColor = Color.Transparent;
            // 
            // cbox_DownLong
            // 
            this.cbox_DownLong.BackColor = SystemColors.Window;
            this.cbox_DownLong.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbox_DownLong.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbox_DownLong.FormattingEnabled = true;
            this.cbox_DownLong.Items.AddRange(new object[] {
            "关闭",
            "监听",
            "高/低 功率",
            "扫描",
            "声控",
            "紧急报警",
            "中英文切换"});
            this.cbox_DownLong.Location = new Point(819, 175);
            this.cbox_DownLong.Name = "cbox_DownLong";
            this.cbox_DownLong.Size = new Size(110, 25);
            this.cbox_DownLong.TabIndex = 70;
            // 
            // cbox_DownShort
            // 
            this.cbox_DownShort.BackColor = SystemColors.Window;
            this.cbox_DownShort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbox_DownShort.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbox_DownShort.FormattingEnabled = true;
            this.cbox_DownShort.Items.AddRange(new object[] {
            "关闭",
            "监听",
            "高/低 功率",
            "扫描",
            "声控",
            "紧急报警",
            "中英文切换"});
            this.cbox_DownShort.Location = new Point(819, 140);
            this.cbox_DownShort.Name = "cbox_DownShort";
            this.cbox_DownShort.Size = new Size(110, 25);
            this.cbox_DownShort.TabIndex = 69;
            // 
            // cbox_UpLong
            // 
            this.cbox_UpLong.BackColor = SystemColors.Window;
            this.cbox_UpLong.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbox_UpLong.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbox_UpLong.FormattingEnabled = true;
            this.cbox_UpLong.Items.AddRange(new object[] {
            "关闭",
            "监听",
            "高/低 功率",
            "扫描",
            "声控",
            "紧急报警",
            "中英文切换"});
            this.cbox_UpLong.Location = new Point(819, 105);
            this.cbox_UpLong.Name = "cbox_UpLong";
            this.cbox_UpLong.Size = new Size(110, 25);
            this.cbox_UpLong.TabIndex = 68;
            // 
            // cbox_UpShort
            // 
            this.cbox_UpShort.BackColor = SystemColors.Window;
            this.cbox_UpShort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbox_UpShort.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbox_UpShort.FormattingEnabled = true;
            this.cbox_UpShort.Items.AddRange(new object[] {
            "关闭",
            "监听",
            "高/低 功率",
            "扫描",
            "声控",
            "紧急报警",
            "中英文切换"});
            this.cbox_UpShort.Location = new Point(819, 70);
            this.cbox_UpShort.Name = "cbox_UpShort";
            this.cbox_UpShort.Size = new Size(110, 25);
            this.cbox_UpShort.TabIndex = 67;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new Point(719, 178);
            this.label17.Name = "label17";
            this.label17.Size = new Size(97, 20);
            this.label17.TabIndex = 74;
            this.label17.Text = "侧键2(长按)：";
            this.label17.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new Point(719, 143);
            this.label16.Name = "label16";
            this.label16.Size = new Size(97, 20);
            this.label16.TabIndex = 73;
            this.label16.Text = "侧键2(短按)：";
            this.label16.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new Point(719, 108);
            this.label15.Name = "label15";
            this.label15.Size = new Size(97, 20);
            this.label15.TabIndex = 72;
            this.label15.Text = "侧键1(长按)：";
            this.label15.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new Point(719, 73);
            this.label14.Name = "label14";
            this.label14.Size = new Size(97, 20);
            this.label14.TabIndex = 71;
            this.label14.Text = "侧键1(短按)：";
            this.label14.Visible = false;
            // 
            // list_Channel
            // 
            this.list_Channel.Alignment = ListViewAlignment.Left;
            this.list_Channel.BackColor = SystemColors.Window;
            this.list_Channel.BorderStyle = BorderStyle.FixedSingle;
            this.list_Channel.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13});
            this.list_Channel.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.list_Channel.FullRowSelect = true;
            this.list_Channel.GridLines = true;
            this.list_Channel.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            listViewItem1.StateImageIndex = 0;
            this.list_Channel.Items.AddRange(new ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16});
            this.list_Channel.LabelWrap = false;
            this.list_Channel.Location = new Point(15, 230);
            this.list_Channel.MultiSelect = false;
            this.list_Channel.Name = "list_Channel";
            this.list_Channel.Scrollable = false;
            this.list_Channel.Size = new Size(935, 395);
            this.list_Channel.SmallImageList = this.imgList;
            this.list_Channel.TabIndex = 68;
            this.list_Channel.UseCompatibleStateImageBehavior = false;
            this.list_Channel.View = View.Details;
            this.list_Channel.ColumnWidthChanged += new ColumnWidthChangedEventHandler(this.list_Channel_ColumnWidthChanged);
            this.list_Channel.MouseCaptureChanged += new EventHandler(this.list_Channel_MouseCaptureChanged);
            this.list_Channel.MouseDown += new MouseEventHandler(this.list_Channel_MouseDown);
            this.list_Channel.MouseUp += new MouseEventHandler(this.list_Channel_MouseUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "信道";
            this.columnHeader2.TextAlign = HorizontalAlignment.Center;
            this.columnHeader2.Width = 45;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "接收频率";
            this.columnHeader3.TextAlign = HorizontalAlignment.Center;
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "接收亚音频";
            this.columnHeader4.TextAlign = HorizontalAlignment.Center;
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "发射频率";
            this.columnHeader5.TextAlign = HorizontalAlignment.Center;
            this.columnHeader5.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "发射亚音频";
            this.columnHeader6.TextAlign = HorizontalAlignment.Center;
            this.columnHeader6.Width = 80;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "扫描添加";
            this.columnHeader7.TextAlign = HorizontalAlignment.Center;
            this.columnHeader7.Width = 80;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "宽/窄带";
            this.columnHeader8.TextAlign = HorizontalAlignment.Center;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "功率";
            this.columnHeader9.TextAlign = HorizontalAlignment.Center;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "繁忙锁定";
            this.columnHeader10.TextAlign = HorizontalAlignment.Center;
            this.columnHeader10.Width = 80;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "扰频";
            this.columnHeader11.TextAlign = HorizontalAlignment.Center;
            this.columnHeader11.Width = 80;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "压扩";
            this.columnHeader12.TextAlign = HorizontalAlignment.Center;
            this.columnHeader12.Width = 85;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "特殊编码";
            this.columnHeader13.TextAlign = HorizontalAlignment.Center;
            this.columnHeader13.Width = 80;
            // 
            // pboxCNS
            // 
            this.pboxCNS.BackColor = SystemColors.Control;
            this.pboxCNS.ErrorImage = null;
            this.pboxCNS.Image = ((Image)(resources.GetObject("pboxCNS.Image")));
            this.pboxCNS.Location = new Point(-3, -25);
            this.pboxCNS.Name = "pboxCNS";
            this.pboxCNS.Size = new Size(970, 690);
            this.pboxCNS.TabIndex = 69;
            this.pboxCNS.TabStop = false;
            this.pboxCNS.Click += new EventHandler(this.pboxCNS_Click);
            // 
            // pboxCNT
            // 
            this.pboxCNT.BackColor = SystemColors.Control;
            this.pboxCNT.ErrorImage = null;
            this.pboxCNT.Image = ((Image)(resources.GetObject("pboxCNT.Image")));
            this.pboxCNT.Location = new Point(-3, -25);
            this.pboxCNT.Name = "pboxCNT";
            this.pboxCNT.Size = new Size(970, 690);
            this.pboxCNT.TabIndex = 77;
            this.pboxCNT.TabStop = false;
            this.pboxCNT.Click += new EventHandler(this.pboxCNT_Click);
            // 
            // pboxEN
            // 
            this.pboxEN.BackColor = SystemColors.Control;
            this.pboxEN.ErrorImage = null;
            this.pboxEN.Image = ((Image)(resources.GetObject("pboxEN.Image")));
            this.pboxEN.InitialImage = null;
            this.pboxEN.Location = new Point(-3, -25);
            this.pboxEN.Name = "pboxEN";
            this.pboxEN.Size = new Size(970, 690);
            this.pboxEN.TabIndex = 78;
            this.pboxEN.TabStop = false;
            this.pboxEN.Click += new EventHandler(this.pboxEN_Click);
            // 
            // cbox_Scramble
            // 
            this.cbox_Scramble.BackColor = SystemColors.Window;
            this.cbox_Scramble.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbox_Scramble.FlatStyle = FlatStyle.Popup;
            this.cbox_Scramble.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbox_Scramble.FormattingEnabled = true;
            this.cbox_Scramble.Items.AddRange(new object[] {
            "打开",
            "关闭"});
            this.cbox_Scramble.Location = new Point(700, 253);
            this.cbox_Scramble.Name = "cbox_Scramble";
            this.cbox_Scramble.Size = new Size(80, 25);
            this.cbox_Scramble.TabIndex = 88;
            this.cbox_Scramble.VisibleChanged += new EventHandler(this.cbox_Scramble_VisibleChanged);
            this.cbox_Scramble.KeyPress += new KeyPressEventHandler(this.cbox_Scramble_KeyPress);
            // 
            // cbox_Compandor
            // 
            this.cbox_Compandor.BackColor = SystemColors.Window;
            this.cbox_Compandor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbox_Compandor.FlatStyle = FlatStyle.Popup;
            this.cbox_Compandor.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbox_Compandor.FormattingEnabled = true;
            this.cbox_Compandor.Items.AddRange(new object[] {
            "打开",
            "关闭"});
            this.cbox_Compandor.Location = new Point(780, 255);
            this.cbox_Compandor.Name = "cbox_Compandor";
            this.cbox_Compandor.Size = new Size(85, 25);
            this.cbox_Compandor.TabIndex = 87;
            this.cbox_Compandor.VisibleChanged += new EventHandler(this.cbox_Compandor_VisibleChanged);
            this.cbox_Compandor.KeyPress += new KeyPressEventHandler(this.cbox_Compandor_KeyPress);
            // 
            // cbox_Scan
            // 
            this.cbox_Scan.BackColor = SystemColors.Window;
            this.cbox_Scan.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbox_Scan.FlatStyle = FlatStyle.Popup;
            this.cbox_Scan.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbox_Scan.FormattingEnabled = true;
            this.cbox_Scan.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cbox_Scan.Location = new Point(420, 254);
            this.cbox_Scan.Name = "cbox_Scan";
            this.cbox_Scan.Size = new Size(80, 25);
            this.cbox_Scan.TabIndex = 86;
            this.cbox_Scan.VisibleChanged += new EventHandler(this.cbox_Scan_VisibleChanged);
            this.cbox_Scan.KeyPress += new KeyPressEventHandler(this.cbox_Scan_KeyPress);
            // 
            // cbox_Band
            // 
            this.cbox_Band.BackColor = SystemColors.Window;
            this.cbox_Band.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbox_Band.FlatStyle = FlatStyle.Popup;
            this.cbox_Band.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbox_Band.FormattingEnabled = true;
            this.cbox_Band.Items.AddRange(new object[] {
            "宽带",
            "窄带"});
            this.cbox_Band.Location = new Point(500, 253);
            this.cbox_Band.Name = "cbox_Band";
            this.cbox_Band.Size = new Size(60, 25);
            this.cbox_Band.TabIndex = 85;
            this.cbox_Band.VisibleChanged += new EventHandler(this.cbox_Band_VisibleChanged);
            this.cbox_Band.KeyPress += new KeyPressEventHandler(this.cbox_Band_KeyPress);
            // 
            // cbox_TxLimit
            // 
            this.cbox_TxLimit.BackColor = SystemColors.Window;
            this.cbox_TxLimit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbox_TxLimit.FlatStyle = FlatStyle.Popup;
            this.cbox_TxLimit.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbox_TxLimit.FormattingEnabled = true;
            this.cbox_TxLimit.Items.AddRange(new object[] {
            "打开",
            "关闭"});
            this.cbox_TxLimit.Location = new Point(620, 256);
            this.cbox_TxLimit.Name = "cbox_TxLimit";
            this.cbox_TxLimit.Size = new Size(80, 25);
            this.cbox_TxLimit.TabIndex = 84;
            this.cbox_TxLimit.VisibleChanged += new EventHandler(this.cbox_TxLimit_VisibleChanged);
            this.cbox_TxLimit.KeyPress += new KeyPressEventHandler(this.cbox_TxLimit_KeyPress);
            // 
            // cbox_Power
            // 
            this.cbox_Power.BackColor = SystemColors.Window;
            this.cbox_Power.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbox_Power.FlatStyle = FlatStyle.Popup;
            this.cbox_Power.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbox_Power.FormattingEnabled = true;
            this.cbox_Power.Items.AddRange(new object[] {
            "低",
            "高"});
            this.cbox_Power.Location = new Point(561, 254);
            this.cbox_Power.Name = "cbox_Power";
            this.cbox_Power.Size = new Size(60, 25);
            this.cbox_Power.TabIndex = 83;
            this.cbox_Power.VisibleChanged += new EventHandler(this.cbox_Power_VisibleChanged);
            this.cbox_Power.KeyPress += new KeyPressEventHandler(this.cbox_Power_KeyPress);
            // 
            // cbox_TxSub
            // 
            this.cbox_TxSub.BackColor = SystemColors.Window;
            this.cbox_TxSub.DropDownHeight = 105;
            this.cbox_TxSub.FlatStyle = FlatStyle.Popup;
            this.cbox_TxSub.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbox_TxSub.FormattingEnabled = true;
            this.cbox_TxSub.IntegralHeight = false;
            this.cbox_TxSub.Items.AddRange(new object[] {
            "无",
            "67.0", "69.3", "71.9", "74.4", "77.0", "79.7", "82.5", "85.4", "88.5", "91.5",
            "94.8", "97.4", "100.0", "103.5", "107.2", "110.9", "114.8", "118.8", "123.0", "127.3",
            "131.8", "136.5", "141.3", "146.2", "151.4", "156.7", "159.8", "162.2", "165.5", "167.9",
            "171.3", "173.8", "177.3", "179.9", "183.5", "186.2", "189.9", "192.8", "196.6", "199.5",
            "203.5", "206.5", "210.7", "218.1", "225.7", "229.1", "233.6", "241.8", "250.3", "254.1",
            "D023N", "D025N", "D026N", "D031N", "D032N", "D036N", "D043N", "D047N", "D051N", "D053N",
            "D054N", "D065N", "D071N", "D072N", "D073N", "D074N", "D114N", "D115N", "D116N", "D122N",
            "D125N", "D131N", "D132N", "D134N", "D143N", "D145N", "D152N", "D155N", "D156N", "D162N",
            "D165N", "D172N", "D174N", "D205N", "D212N", "D223N", "D225N", "D226N", "D243N", "D244N",
            "D245N", "D246N", "D251N", "D252N", "D255N", "D261N", "D263N", "D265N", "D266N", "D271N",
            "D274N", "D306N", "D311N", "D315N", "D325N", "D331N", "D332N", "D343N", "D346N", "D351N",
            "D356N", "D364N", "D365N", "D371N", "D411N", "D412N", "D413N", "D423N", "D431N", "D432N",
            "D445N", "D446N", "D452N", "D454N", "D455N", "D462N", "D464N", "D465N", "D466N", "D503N",
            "D506N", "D516N", "D523N", "D526N", "D532N", "D546N", "D565N", "D606N", "D612N", "D624N",
            "D627N", "D631N", "D632N", "D645N", "D654N", "D662N", "D664N", "D703N", "D712N", "D723N",
            "D731N", "D732N", "D734N", "D743N", "D754N",
            "D023I", "D025I", "D026I", "D031I", "D032I", "D036I", "D043I", "D047I", "D051I", "D053I",
            "D054I", "D065I", "D071I", "D072I", "D073I", "D074I", "D114I", "D115I", "D116I", "D122I",
            "D125I", "D131I", "D132I", "D134I", "D143I", "D145I", "D152I", "D155I", "D156I", "D162I",
            "D165I", "D172I", "D174I", "D205I", "D212I", "D223I", "D225I", "D226I", "D243I", "D244I",
            "D245I", "D246I", "D251I", "D252I", "D255I", "D261I", "D263I", "D265I", "D266I", "D271I",
            "D274I", "D306I", "D311I", "D315I", "D325I", "D331I", "D332I", "D343I", "D346I", "D351I",
            "D356I", "D364I", "D365I", "D371I", "D411I", "D412I", "D413I", "D423I", "D431I", "D432I",
            "D445I", "D446I", "D452I", "D454I", "D455I", "D462I", "D464I", "D465I", "D466I", "D503I",
            "D506I", "D516I", "D523I", "D526I", "D532I", "D546I", "D565I", "D606I", "D612I", "D624I",
            "D627I", "D631I", "D632I", "D645I", "D654I", "D662I", "D664I", "D703I", "D712I", "D723I",
            "D731I", "D732I", "D734I", "D743I", "D754I"});
            this.cbox_TxSub.Location = new Point(343, 253);
            this.cbox_TxSub.MaxLength = 5;
            this.cbox_TxSub.Name = "cbox_TxSub";
            this.cbox_TxSub.Size = new Size(80, 25);
            this.cbox_TxSub.TabIndex = 82;
            this.cbox_TxSub.VisibleChanged += new EventHandler(this.cbox_TxSub_VisibleChanged);
            this.cbox_TxSub.KeyPress += new KeyPressEventHandler(this.cbox_TxSub_KeyPress);
            // 
            // txt_TxFreq
            // 
            this.txt_TxFreq.BorderStyle = BorderStyle.FixedSingle;
            this.txt_TxFreq.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txt_TxFreq.Location = new Point(241, 255);
            this.txt_TxFreq.MaxLength = 9;
            this.txt_TxFreq.Multiline = true;
            this.txt_TxFreq.Name = "txt_TxFreq";
            this.txt_TxFreq.Size = new Size(100, 22);
            this.txt_TxFreq.TabIndex = 81;
            this.txt_TxFreq.TextAlign = HorizontalAlignment.Center;
            this.txt_TxFreq.VisibleChanged += new EventHandler(this.txt_TxFreq_VisibleChanged);
            this.txt_TxFreq.KeyPress += new KeyPressEventHandler(this.txt_TxFreq_KeyPress);
            // 
            // cbox_RxSub
            // 
            this.cbox_RxSub.BackColor = SystemColors.Window;
            this.cbox_RxSub.DropDownHeight = 105;
            this.cbox_RxSub.FlatStyle = FlatStyle.Popup;
            this.cbox_RxSub.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbox_RxSub.FormattingEnabled = true;
            this.cbox_RxSub.IntegralHeight = false;
            this.cbox_RxSub.Items.AddRange(new object[] {
            "无",
            "67.0", "69.3", "71.9", "74.4", "77.0", "79.7", "82.5", "85.4", "88.5", "91.5",
            "94.8", "97.4", "100.0", "103.5", "107.2", "110.9", "114.8", "118.8", "123.0", "127.3",
            "131.8", "136.5", "141.3", "146.2", "151.4", "156.7", "159.8", "162.2", "165.5", "167.9",
            "171.3", "173.8", "177.3", "179.9", "183.5", "186.2", "189.9", "192.8", "196.6", "199.5",
            "203.5", "206.5", "210.7", "218.1", "225.7", "229.1", "233.6", "241.8", "250.3", "254.1",
            "D023N", "D025N", "D026N", "D031N", "D032N", "D036N", "D043N", "D047N", "D051N", "D053N",
            "D054N", "D065N", "D071N", "D072N", "D073N", "D074N", "D114N", "D115N", "D116N", "D122N",
            "D125N", "D131N", "D132N", "D134N", "D143N", "D145N", "D152N", "D155N", "D156N", "D162N",
            "D165N", "D172N", "D174N", "D205N", "D212N", "D223N", "D225N", "D226N", "D243N", "D244N",
            "D245N", "D246N", "D251N", "D252N", "D255N", "D261N", "D263N", "D265N", "D266N", "D271N",
            "D274N", "D306N", "D311N", "D315N", "D325N", "D331N", "D332N", "D343N", "D346N", "D351N",
            "D356N", "D364N", "D365N", "D371N", "D411N", "D412N", "D413N", "D423N", "D431N", "D432N",
            "D445N", "D446N", "D452N", "D454N", "D455N", "D462N", "D464N", "D465N", "D466N", "D503N",
            "D506N", "D516N", "D523N", "D526N", "D532N", "D546N", "D565N", "D606N", "D612N", "D624N",
            "D627N", "D631N", "D632N", "D645N", "D654N", "D662N", "D664N", "D703N", "D712N", "D723N",
            "D731N", "D732N", "D734N", "D743N", "D754N",
            "D023I", "D025I", "D026I", "D031I", "D032I", "D036I", "D043I", "D047I", "D051I", "D053I",
            "D054I", "D065I", "D071I", "D072I", "D073I", "D074I", "D114I", "D115I", "D116I", "D122I",
            "D125I", "D131I", "D132I", "D134I", "D143I", "D145I", "D152I", "D155I", "D156I", "D162I",
            "D165I", "D172I", "D174I", "D205I", "D212I", "D223I", "D225I", "D226I", "D243I", "D244I",
            "D245I", "D246I", "D251I", "D252I", "D255I", "D261I", "D263I", "D265I", "D266I", "D271I",
            "D274I", "D306I", "D311I", "D315I", "D325I", "D331I", "D332I", "D343I", "D346I", "D351I",
            "D356I", "D364I", "D365I", "D371I", "D411I", "D412I", "D413I", "D423I", "D431I", "D432I",
            "D445I", "D446I", "D452I", "D454I", "D455I", "D462I", "D464I", "D465I", "D466I", "D503I",
            "D506I", "D516I", "D523I", "D526I", "D532I", "D546I", "D565I", "D606I", "D612I", "D624I",
            "D627I", "D631I", "D632I", "D645I", "D654I", "D662I", "D664I", "D703I", "D712I", "D723I",
            "D731I", "D732I", "D734I", "D743I", "D754I"});
            this.cbox_RxSub.Location = new Point(160, 256);
            this.cbox_RxSub.MaxLength = 5;
            this.cbox_RxSub.Name = "cbox_RxSub";
            this.cbox_RxSub.Size = new Size(80, 25);
            this.cbox_RxSub.TabIndex = 80;
            this.cbox_RxSub.VisibleChanged += new EventHandler(this.cbox_RxSub_VisibleChanged);
            this.cbox_RxSub.KeyPress += new KeyPressEventHandler(this.cbox_RxSub_KeyPress);
            // 
            // txt_RxFreq
            // 
            this.txt_RxFreq.BorderStyle = BorderStyle.FixedSingle;
            this.txt_RxFreq.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txt_RxFreq.Location = new Point(62, 253);
            this.txt_RxFreq.MaxLength = 9;
            this.txt_RxFreq.Multiline = true;
            this.txt_RxFreq.Name = "txt_RxFreq";
            this.txt_RxFreq.Size = new Size(101, 22);
            this.txt_RxFreq.TabIndex = 79;
            this.txt_RxFreq.TextAlign = HorizontalAlignment.Center;
            this.txt_RxFreq.VisibleChanged += new EventHandler(this.txt_RxFreq_VisibleChanged);
            this.txt_RxFreq.KeyPress += new KeyPressEventHandler(this.txt_RxFreq_KeyPress);
            // 
            // cbox_Hopping
            // 
            this.cbox_Hopping.BackColor = SystemColors.Window;
            this.cbox_Hopping.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbox_Hopping.FlatStyle = FlatStyle.Popup;
            this.cbox_Hopping.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbox_Hopping.FormattingEnabled = true;
            this.cbox_Hopping.Items.AddRange(new object[] {
            "打开",
            "关闭"});
            this.cbox_Hopping.Location = new Point(865, 256);
            this.cbox_Hopping.Name = "cbox_Hopping";
            this.cbox_Hopping.Size = new Size(80, 25);
            this.cbox_Hopping.TabIndex = 89;
            this.cbox_Hopping.VisibleChanged += new EventHandler(this.cbox_Hopping_VisibleChanged);
            this.cbox_Hopping.KeyPress += new KeyPressEventHandler(this.cbox_Hopping_KeyPress);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(964, 662);
            this.Controls.Add(this.cbox_Hopping);
            this.Controls.Add(this.cbox_Scramble);
            this.Controls.Add(this.cbox_Compandor);
            this.Controls.Add(this.cbox_Scan);
            this.Controls.Add(this.cbox_Band);
            this.Controls.Add(this.cbox_TxLimit);
            this.Controls.Add(this.cbox_Power);
            this.Controls.Add(this.cbox_TxSub);
            this.Controls.Add(this.txt_TxFreq);
            this.Controls.Add(this.cbox_RxSub);
            this.Controls.Add(this.txt_RxFreq);
            this.Controls.Add(this.cbox_DownLong);
            this.Controls.Add(this.cbox_DownShort);
            this.Controls.Add(this.cbox_ScanMode);
            this.Controls.Add(this.cbox_UpLong);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cbox_UpShort);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cbox_TOT);
            this.Controls.Add(this.cbox_Sq);
            this.Controls.Add(this.cbox_PowerSave);
            this.Controls.Add(this.cbox_Beep);
            this.Controls.Add(this.cbox_Language);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cbox_VoxDelay);
            this.Controls.Add(this.cbox_VoxLevel);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_Old);
            this.Controls.Add(this.txt_New);
            this.Controls.Add(this.MainTool);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_Range);
            this.Controls.Add(this.chbox_PwChange);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.list_Channel);
            this.Controls.Add(this.MainState);
            this.Controls.Add(this.MainMenu);
            this.Controls.Add(this.pboxEN);
            this.Controls.Add(this.pboxCNS);
            this.Controls.Add(this.pboxCNT);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MainMenu;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "GALVAVO-V1 对讲写频软件";
            this.Load += new EventHandler(this.MainForm_Load);
            this.MouseClick += new MouseEventHandler(this.MainForm_MouseClick);
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.MainState.ResumeLayout(false);
            this.MainState.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxCNS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxCNT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxEN)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
