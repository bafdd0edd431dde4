/*
 * Asks the user to confirm starting a new file. OK tells the owning MainForm to reset its data and
 * then redraw the channel panel, while Cancel leaves everything as it was. The texts follow
 * main.flg_Language, as in the other dialogs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLDEVO
{
    /// <summary>
    /// 新建界面：确认后清空信道列表，电台设置恢复默认
    /// </summary>
    public class NewFileForm : Form
    {
        private MainForm main; //编程界面
        private Label lab_Message; //提示
        private Button btn_OK; //确定
        private Button btn_Cancel; //取消

        /// <summary>
        /// 新建界面，文字随编程界面的语言
        /// </summary>
        public NewFileForm(MainForm main)
        {
            InitializeComponent();
            // The OK handler runs after the constructor has returned, so it needs this reference
            // to reach MainForm.
            this.main = main;
            this.Text = new string[] { "新建", "新建", "New" }[main.flg_Language]; //界面名称
            lab_Message.Text = new string[] { "新建文件？当前显示的数据将被清除。", "新建文件？當前顯示的數據將被清除。", "Create a new file? The data now shown will be dropped." }[main.flg_Language];
            btn_OK.Text = new string[] { "确定", "確定", "OK" }[main.flg_Language];
            btn_Cancel.Text = new string[] { "取消", "取消", "Cancel" }[main.flg_Language];
        }

        /// <summary>
        /// 确定：数据初始化，信道列表为空，电台设置为默认
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // InitData runs before SetPanel(false), so the panel is filled from the values just
            // reset. DialogTests expects all 16 rows to be blank afterwards and cbox_Sq to read
            // "4" again.
            main.InitData(); //数据初始化
            main.SetPanel(false); //通道列表显示为初始化数据
            this.Close();
        }

        /// <summary>
        /// 取消：不做改变
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // CancelButton is btn_Cancel, so Escape also ends here without touching MainForm.
            this.Close();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.lab_Message = new Label();
            this.btn_OK = new Button();
            this.btn_Cancel = new Button();
            this.SuspendLayout();
            // 
            // lab_Message
            // 
            this.lab_Message.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lab_Message.Location = new Point(20, 20);
            this.lab_Message.Name = "lab_Message";
            this.lab_Message.Size = new Size(300, 40);
            this.lab_Message.TabIndex = 0;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new Point(80, 70);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(80, 28);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new Point(180, 70);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(80, 28);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            // 
            // NewFileForm
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(340, 115);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.lab_Message);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewFileForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
