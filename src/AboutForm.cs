/*
 * Shows a fixed-size dialog with the program title, the running assembly's version and the company
 * name. Each text is picked from a three-entry array by the owning MainForm's flg_Language index.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace SOLDEVO
{
    /// <summary>
    /// 关于界面：软件名称、版本和公司名
    /// </summary>
    public class AboutForm : Form
    {
        private Label lab_Title; //软件名称
        private Label lab_Version; //版本
        private Label lab_Company; //公司名
        private Button btn_OK; //确定

        /// <summary>
        /// 关于界面，文字随编程界面的语言
        /// </summary>
        public AboutForm(MainForm main)
        {
            InitializeComponent();
            // Every array here has three entries, read by flg_Language as 0 simplified, 1
            // traditional, 2 English. A value outside 0–2 throws IndexOutOfRangeException before
            // the form is shown.
            this.Text = new string[] { "关于", "關於", "About" }[main.flg_Language]; //界面名称
            lab_Title.Text = new string[] { "GALVAVO-V1 对讲机写频软件", "GALVAVO-V1 對講機寫頻軟件", "GALVAVO-V1 Radio Program Software" }[main.flg_Language];
            // The version is read from the executing assembly at run time, so the label follows
            // the build without editing. DialogTests only checks that the label contains it,
            // because of the "Version: " prefix.
            lab_Version.Text = new string[] { "版本：", "版本：", "Version: " }[main.flg_Language] + Assembly.GetExecutingAssembly().GetName().Version;
            lab_Company.Text = new string[] { "北风电讯器材厂", "北風電訊器材廠", "Northwind Telecom Equipment Works" }[main.flg_Language];
            btn_OK.Text = new string[] { "确定", "確定", "OK" }[main.flg_Language];
        }

        /// <summary>
        /// 确定：关闭界面
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // AcceptButton is btn_OK, so pressing Enter also reaches this handler.
            this.Close();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.lab_Title = new Label();
            this.lab_Version = new Label();
            this.lab_Company = new Label();
            this.btn_OK = new Button();
            this.SuspendLayout();
            // 
            // lab_Title
            // 
            this.lab_Title.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lab_Title.Location = new Point(20, 20);
            this.lab_Title.Name = "lab_Title";
            this.lab_Title.Size = new Size(320, 24);
            this.lab_Title.TabIndex = 0;
            this.lab_Title.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lab_Version
            // 
            this.lab_Version.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lab_Version.Location = new Point(20, 55);
            this.lab_Version.Name = "lab_Version";
            this.lab_Version.Size = new Size(320, 20);
            this.lab_Version.TabIndex = 1;
            this.lab_Version.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lab_Company
            // 
            this.lab_Company.Font = new Font("仿宋", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lab_Company.ForeColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lab_Company.Location = new Point(20, 85);
            this.lab_Company.Name = "lab_Company";
            this.lab_Company.Size = new Size(320, 24);
            this.lab_Company.TabIndex = 2;
            this.lab_Company.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new Point(140, 125);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(80, 28);
            this.btn_OK.TabIndex = 3;
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // AboutForm
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(360, 170);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.lab_Company);
            this.Controls.Add(this.lab_Version);
            this.Controls.Add(this.lab_Title);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
