/*
 * Hosts MainForm on its own STA thread running Application.Run. Every test action is routed
 * through Invoke (Do, which waits) or BeginInvoke (Post, which does not), so modal forms can open
 * while the test thread polls for them with WaitForm. Reflection reaches private designer fields,
 * non-public handlers and the internals of Mono's message box and file dialog.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SOLDEVO.Tests
{
    /// <summary>
    /// 测试辅助：MainForm 在自己的 UI 线程上由 Application.Run 运行，测试经 Invoke 操作它
    /// </summary>
    public sealed class Ui : IDisposable
    {
        public readonly MainForm Main;
        private readonly Thread thread;

        /// <summary>
        /// 先在注册表里设好语言和端口（null 时用上次保存的），再启动编程界面，等 MainForm_Load 运行完
        /// </summary>
        public Ui(int? language, string port = "/dev/ttyUSB9")
        {
            if (language != null) SetRegistry("V1 Language", language.ToString());
            if (port != null) SetRegistry("V1 Comm Port", port);
            MainForm main = null;
            var shown = new ManualResetEvent(false);
            thread = new Thread(() =>
            {
                main = new MainForm();
                main.Shown += (s, e) => shown.Set();
                Application.Run(main);
            });
            // WinForms controls need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Main is assigned only after Shown fires, which follows Load, so callers get a form
            // that has finished loading.
            Assert.True(shown.WaitOne(30000), "MainForm not shown");
            Main = main;
        }

        public static void SetRegistry(string name, string value)
        {
            // Each value lives in its own subkey named after it, HKLM\software\<name>, and
            // CreateSubKey opens that subkey if it already exists.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey("software\\" + name)) key.SetValue(name, value);
        }

        public static string GetRegistry(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey("software\\" + name)) return key.GetValue(name).ToString();
        }

        /// <summary>
        /// Invoke blocks until the delegate has run on the UI thread and then returns its result.
        /// </summary>
        public T Do<T>(Func<T> f) { return (T)Main.Invoke(f); }
        public void Do(Action a) { Main.Invoke(a); }
        /// <summary>
        /// 不等待地在 UI 线程上运行，用于打开模态界面
        /// </summary>
        public void Post(Action a) { Main.BeginInvoke(a); }

        /// <summary>
        /// 按设计器名称取私有字段（控件、菜单项）
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null) type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }
        public T Field<T>(string name) { return Field<T>(Main, name); }

        /// <summary>
        /// 调用私有的事件处理方法
        /// </summary>
        public void Call(string method, params object[] args)
        {
            Do(() => { Main.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Main, args); });
        }

        public string Cell(int row, int column) { return Do(() => Field<ListView>("list_Channel").Items[row].SubItems[column].Text); }
        /// <summary>
        /// Skips the first two subitems, so Row(r)[c] equals Cell(r, c + 2).
        /// </summary>
        public string[] Row(int row) { return Do(() => Field<ListView>("list_Channel").Items[row].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(2).Select(c => c.Text).ToArray()); }

        /// <summary>
        /// 点击菜单项，界面以模态打开，等它出现
        /// </summary>
        public T Open<T>(string menu) where T : Form
        {
            // Posted because PerformClick on an item that shows a modal form would not return
            // until that form closes.
            Post(() => Field<ToolStripMenuItem>(menu).PerformClick());
            return (T)WaitForm(f => f is T);
        }

        /// <summary>
        /// 在打开的界面中等待满足条件的一个
        /// </summary>
        public Form WaitForm(Func<Form, bool> match, int ms = 15000)
        {
            for (int waited = 0; waited < ms; waited += 50)
            {
                // Main and hidden forms are excluded, and the match runs on the UI thread.
                Form found = Do(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Main && f.Visible && match(f)));
                if (found != null) return found;
                Thread.Sleep(50);
            }
            throw new TimeoutException("form not shown");
        }

        /// <summary>
        /// 等待界面关闭
        /// </summary>
        public void WaitClosed(Form form, int ms = 15000)
        {
            for (int waited = 0; waited < ms && Do(() => form.Visible); waited += 50) Thread.Sleep(50);
            // Fails the test if the form is still visible after up to 15000 ms of polling.
            Assert.False(Do(() => form.Visible), "form still open");
        }

        /// <summary>
        /// 等待一个消息框（Mono 的 MessageBoxForm），读出文字并关闭它
        /// </summary>
        public string CloseMessage()
        {
            Form box = WaitForm(f => f.GetType().Name == "MessageBoxForm");
            // The text comes from the box's private msgbox_text field and is read before the box
            // is closed.
            string text = Do(() => (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
            Do(() => box.Close());
            return text;
        }

        /// <summary>
        /// 在打开/保存文件界面（Mono 的 FileDialog）里填入文件名并确定
        /// </summary>
        public void ChooseFile(string path)
        {
            Form form = WaitForm(f => f.GetType().Name == "DialogForm");
            // Posted, so whatever runs after the button click does not hold up the test thread.
            Post(() =>
            {
                // The dialog form's owner field holds the FileDialog, whose private file-name box
                // and open/save button are then used.
                object dialog = Field<object>(form, "owner");
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
            });
        }

        public void Click(Form form, string button)
        {
            // The field is read on the test thread, and only the click is marshalled to the UI
            // thread.
            Button btn = Field<Button>(form, button);
            Post(() => btn.PerformClick());
        }

        public void Dispose()
        {
            Do(() => Main.Close());
            // Closing Main ends Application.Run. Join waits at most 10 s, and its result is not
            // checked.
            thread.Join(10000);
        }
    }
}
