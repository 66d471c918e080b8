/*
 * Settings dialog with a single launch-at-login checkbox. Its initial state is read from
 * AutoStartService, and checking or unchecking writes the registry at once, so OK only closes the
 * window.
 */
using System;
using System.Reflection;
using System.Windows;
using ClipboardManager.Services;

namespace ClipboardManager
{
    /// <summary>
    /// 设置窗口
    /// </summary>
    public partial class SettingsWindow : Window
    {
        private readonly AutoStartService _autoStartService;

        public SettingsWindow()
        {
            InitializeComponent();

            // 初始化服务
            _autoStartService = new AutoStartService();

            // 初始化开机自启状态
            AutoStartCheckBox.IsChecked = _autoStartService.IsAutoStartEnabled;
        }

        private void AutoStartCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // 获取当前可执行文件路径
            var exePath = Environment.ProcessPath ?? Assembly.GetExecutingAssembly().Location;

            _autoStartService.SetAutoStart(true, exePath);
            // 开机自启已启用
        }

        private void AutoStartCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            // The path is ignored when disabling, since SetAutoStart uses it only to write the
            // value.
            var exePath = Assembly.GetExecutingAssembly().Location;
            _autoStartService.SetAutoStart(false, exePath);
            // 开机自启已禁用
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
