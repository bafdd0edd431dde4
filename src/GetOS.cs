using System;

namespace SOLDEVO
{
    /// <summary>
    /// 获取操作系统类型
    /// </summary>
    public class GetOS
    {
        /// <summary>
        /// Windows XP（NT 5.1）和 XP 64 位/Server 2003（NT 5.2）为 "WindowsXP"，其余为系统名称
        /// </summary>
        public string OSstm = GetName(); //操作系统类型

        private static string GetName()
        {
            OperatingSystem os = Environment.OSVersion;
            if (os.Platform == PlatformID.Win32NT && os.Version.Major == 5 && (os.Version.Minor == 1 || os.Version.Minor == 2))
                return "WindowsXP"; //XP系统
            return os.VersionString; //其他系统
        }
    }
}
