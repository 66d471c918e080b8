/*
 * Read-only modal view of one clipboard entry: the constructor fills the timestamp and full text
 * from the given item, and the close button dismisses it.
 */
using System.Windows;
using ClipboardManager.Models;

namespace ClipboardManager
{
    /// <summary>
    /// 详情窗口
    /// </summary>
    public partial class DetailWindow : Window
    {
        public DetailWindow(ClipboardItem item)
        {
            InitializeComponent();

            // 显示时间
            TimeTextBlock.Text = $"⏰ {item.CreatedTime:yyyy-MM-dd HH:mm:ss}";

            // 显示内容
            ContentTextBox.Text = item.Content;
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
