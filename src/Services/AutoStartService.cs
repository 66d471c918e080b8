/*
 * Turns launch-at-login on or off for the current user by writing or deleting one named value
 * under the HKCU Run key, and reports whether that value exists.
 */
using Microsoft.Win32;

namespace ClipboardManager.Services
{
    /// <summary>
    /// 开机自启服务
    /// </summary>
    public class AutoStartService
    {
        private const string AppName = "ClipboardManager";
        private const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        /// <summary>
        /// 检查是否已开机自启
        /// </summary>
        public bool IsAutoStartEnabled
        {
            get
            {
                // A missing key or any registry error reads as disabled.
                try
                {
                    using var key = Registry.CurrentUser.OpenSubKey(RunKey, false);
                    return key?.GetValue(AppName) != null;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 设置开机自启
        /// </summary>
        public void SetAutoStart(bool enable, string appPath)
        {
            try
            {
                using var key = Registry.CurrentUser.OpenSubKey(RunKey, true);
                if (enable)
                {
                    // The path is quoted so a path containing spaces stays one command.
                    key?.SetValue(AppName, $"\"{appPath}\"");
                }
                else
                {
                    // Passing false makes removing an absent value a no-op; a missing key or any
                    // error is ignored, so callers cannot tell that it failed.
                    key?.DeleteValue(AppName, false);
                }
            }
            catch
            {
                // 忽略错误
            }
        }
    }
}
