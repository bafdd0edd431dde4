/*
 * Lets the user pick one of the serial ports that the system reports. The choice is stored in
 * MainForm.g_strPort and in the registry under "V1 Comm Port", and MainForm's shared Comm port is
 * then opened and closed once as a test. On success the status label lab_CommPort shows the port,
 * on any failure it is blanked, and the dialog closes in both cases.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace SOLDEVO
{
    /// <summary>
    /// 端口选择界面：选择串口，保存到注册表并检测是否可用
    /// </summary>
    public class PortForm : Form
    {
        private MainForm main; //编程界面
        private Label lab_Port; //端口：
        private ComboBox cbox_Port; //本机串口
        private Button btn_OK; //确定
        private Button btn_Cancel; //取消

        /// <summary>
        /// 端口选择界面，列出本机串口，选中当前端口
        /// </summary>
        public PortForm(MainForm main)
        {
            InitializeComponent();
            this.main = main;
            this.Text = new string[] { "端口选择", "端口選擇", "Port Select" }[main.flg_Language]; //界面名称
            lab_Port.Text = new string[] { "通信端口：", "通信端口：", "Comm Port:" }[main.flg_Language];
            btn_OK.Text = new string[] { "确定", "確定", "OK" }[main.flg_Language];
            btn_Cancel.Text = new string[] { "取消", "取消", "Cancel" }[main.flg_Language];
            // GetPortNames gives the current device list, so a port unplugged since the last start
            // is not offered.
            cbox_Port.Items.AddRange(SerialPort.GetPortNames()); //本机串口
            cbox_Port.SelectedItem = main.g_strPort; //当前端口
        }

        /// <summary>
        /// 确定：保存端口，检测能否打开，在状态栏上显示
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The choice is stored before the test. A port that fails to open is therefore still
            // kept and saved to the registry.
            main.g_strPort = cbox_Port.Text; //串口端号
            main.SaveRenewWaysToRegistry("V1 Comm Port", main.g_strPort); //将端口保存到注册表
            try
            {
                // These settings stay on the shared Comm object, so a later ReadForm or WriteForm
                // opens the same port at 9600 baud with DTR enabled.
                main.Comm.PortName = main.g_strPort; //端口号
                main.Comm.BaudRate = 9600; //波特率
                main.Comm.DtrEnable = true; //DTR低电平有效
                // Open followed at once by Close only proves that the port can be opened. Any
                // exception, from the PortName setter or from Open, goes to the catch.
                main.Comm.Open(); //打开串口
                main.Comm.Close(); //关闭串口
                main.lab_CommPort.Text = main.g_strPort; //在状态栏上显示当前的端口
            }
            catch (Exception)
            {
                // A failed test blanks the label, which is how the status bar shows that no port
                // is usable.
                main.lab_CommPort.Text = "      ";
            }
            this.Close();
        }

        /// <summary>
        /// 取消：不做改变
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.lab_Port = new Label();
            this.cbox_Port = new ComboBox();
            this.btn_OK = new Button();
            this.btn_Cancel = new Button();
            this.SuspendLayout();
            // 
            // lab_Port
            // 
            this.lab_Port.AutoSize = true;
            this.lab_Port.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lab_Port.Location = new Point(20, 24);
            this.lab_Port.Name = "lab_Port";
            this.lab_Port.TabIndex = 0;
            // 
            // cbox_Port
            // 
            this.cbox_Port.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbox_Port.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbox_Port.Location = new Point(110, 20);
            this.cbox_Port.Name = "cbox_Port";
            this.cbox_Port.Size = new Size(150, 25);
            this.cbox_Port.TabIndex = 1;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new Point(60, 65);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(80, 28);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new Point(160, 65);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(80, 28);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            // 
            // PortForm
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(300, 110);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.cbox_Port);
            this.Controls.Add(this.lab_Port);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PortForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
