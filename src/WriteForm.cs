/*
 * The write dialog is ReadForm with flg_Write true, so Start begins a write.
 */
namespace SOLDEVO
{
    /// <summary>
    /// 写入界面：与读取界面相同，开始的是写入
    /// </summary>
    public class WriteForm : ReadForm
    {
        public WriteForm(MainForm main) : base(main, true)
        {
        }
    }
}
