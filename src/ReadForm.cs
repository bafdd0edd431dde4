/*
 * Runs one read or write session with the radio. Start resets MainForm's session counters, opens
 * the shared Comm port, hooks MainForm.Comm_DataReceived and sends the first connect command; the
 * exchange then goes on inside that receive handler. A designer timer copies g_uCountProgress into
 * the progress bar and abandons the session after 30 ticks without progress. Closing the form
 * stops the timer, unhooks the handler and closes the port, and WriteForm reuses all of this with
 * flg_Write set to true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace SOLDEVO
{
    /// <summary>
    /// 读取界面：开始与电台通信，显示进度，通信超时则报错
    /// </summary>
    public class ReadForm : Form
    {
        private MainForm main; //编程界面
        private bool flg_Write; //false-读取，true-写入
        private ProgressBar pbar_Comm; //通信进度条
        private Button btn_Start; //读取/写入按钮
        private Timer CommTimer; //通信定时器

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 读取界面
        /// </summary>
        public ReadForm(MainForm main) : this(main, false)
        {
        }

        /// <summary>
        /// 读取或写入界面，文字随编程界面的语言
        /// </summary>
        protected ReadForm(MainForm main, bool write)
        {
            InitializeComponent();
            this.main = main;
            flg_Write = write;
            string[] text = write ? new string[] { "写入", "寫入", "Write" } : new string[] { "读取", "讀取", "Read" };
            this.Text = text[main.flg_Language]; //界面名称
            btn_Start.Text = text[main.flg_Language]; //读取/写入按钮
        }

        /// <summary>
        /// 开始读取/写入：复位通信状态，打开串口，发送连接电台命令
        /// </summary>
        private void btn_Start_Click(object sender, EventArgs e)
        {
            // These counters live on MainForm and are shared by every session, so each one is
            // reset before the port is opened.
            main.flg_WR = flg_Write; //0-读取，1-写入
            main.g_dwStep = 0; //步骤计数
            main.g_dwRecvCount = 0; //接收数据计数
            main.g_uCountProgress = 0; //进度条刻度值
            main.SetDataAddr(0); //电台存储地址
            main.flg_Completed = false; //读/写入完成标志
            main.g_dwCommTimerCount = 0; //通信超时计数
            try
            {
                main.Comm.Open(); //打开串口
                // The handler is attached after Open and before the connect command is written, so
                // the radio's first reply is not missed.
                main.Comm.DataReceived += new SerialDataReceivedEventHandler(main.Comm_DataReceived); //数据接收绑定
                main.Comm.Write(main.CMD_CONNECT_1, 0, main.CMD_CONNECT_1.Length); //发送连接电台命令
            }
            catch (Exception) //端口不可用
            {
                // CommunicationError holds the port-unavailable message at indexes 0–2 and the
                // timeout message at 3–5. For example, English uses index 2 here and index 5
                // below.
                MessageBox.Show(main.CommunicationError[main.flg_Language]); //串口不可用
            }
        }

        /// <summary>
        /// 显示进度；通信中 3 秒没有进展则停止通信，提示通信错误；有消息框时（界面不可获得焦点）不计时
        /// </summary>
        private void CommTimer_Tick(object sender, EventArgs e)
        {
            // The bar still holds the previous tick's value, so any change in g_uCountProgress
            // counts as progress. CanFocus is false while a message box disables the form, so that
            // time is not counted. With the Timer's default 100 ms interval, 30 idle ticks make
            // about 3 seconds, and the == test fires once.
            if (pbar_Comm.Value != main.g_uCountProgress) main.g_dwCommTimerCount = 0; //有进展，超时计数复位
            else if (main.Comm.IsOpen && !main.flg_Completed && CanFocus && ++main.g_dwCommTimerCount == 30) //通信超时
            {
                // The handler is detached before Close so that no late data reaches MainForm after
                // the timeout.
                main.Comm.DataReceived -= new SerialDataReceivedEventHandler(main.Comm_DataReceived); //解除数据接收绑定
                main.Comm.Close(); //关闭串口
                MessageBox.Show(main.CommunicationError[3 + main.flg_Language]); //通信错误
            }
            // pbar_Comm.Maximum is 130, so g_uCountProgress must stay within 0–130 or this
            // assignment throws ArgumentOutOfRangeException.
            pbar_Comm.Value = main.g_uCountProgress; //通信进度条位置
        }

        /// <summary>
        /// 关闭界面：停止通信，释放串口
        /// </summary>
        private void ReadForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped first so no tick runs while the port is being released.
            // Removing a delegate that was never added does nothing, and a new delegate for the
            // same target and method removes the attached one because delegates compare equal on
            // target and method.
            CommTimer.Enabled = false;
            main.Comm.DataReceived -= new SerialDataReceivedEventHandler(main.Comm_DataReceived); //解除数据接收绑定
            if (main.Comm.IsOpen) main.Comm.Close(); //关闭串口
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns CommTimer, so disposing it also disposes the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pbar_Comm = new ProgressBar();
            this.btn_Start = new Button();
            this.CommTimer = new Timer(this.components);
            this.SuspendLayout();
            // 
            // pbar_Comm
            // 
            this.pbar_Comm.Location = new Point(20, 20);
            this.pbar_Comm.Maximum = 130;
            this.pbar_Comm.Name = "pbar_Comm";
            this.pbar_Comm.Size = new Size(300, 23);
            this.pbar_Comm.TabIndex = 0;
            // 
            // btn_Start
            // 
            this.btn_Start.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_Start.Location = new Point(130, 60);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new Size(80, 28);
            this.btn_Start.TabIndex = 1;
            this.btn_Start.UseVisualStyleBackColor = true;
            this.btn_Start.Click += new EventHandler(this.btn_Start_Click);
            // 
            // CommTimer
            // 
            this.CommTimer.Enabled = true;
            this.CommTimer.Tick += new EventHandler(this.CommTimer_Tick);
            // 
            // ReadForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(340, 105);
            this.Controls.Add(this.btn_Start);
            this.Controls.Add(this.pbar_Comm);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReadForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormClosing += new FormClosingEventHandler(this.ReadForm_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
