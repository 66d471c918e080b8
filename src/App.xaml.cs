using System.Windows;

namespace ClipboardManager
{
    /// <summary>
    /// 应用程序入口
    /// </summary>
    public partial class App : Application
    {
    }
}
