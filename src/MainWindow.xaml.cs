/*
 * Main window of a tray-resident clipboard history. It binds the list to ClipboardService's
 * collection, refilters it by the search box whenever the search text or the history changes, and
 * keeps the title's count in step. Closing only hides the window; a WinForms tray icon created on
 * Loaded restores it, opens settings, clears the history or exits. The tray Exit item is the only
 * path that stops the service's polling, removes the icon and shuts the application down. Per-item
 * buttons find their entry through the button's Tag.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using ClipboardManager.Services;
using ClipboardManager.Models;
using WinForms = System.Windows.Forms;

namespace ClipboardManager
{
    /// <summary>
    /// 主窗口 - 码粒剪贴板养成记
    /// </summary>
    public partial class MainWindow : Window
    {
        #region 字段

        /// <summary>
        /// Created in the constructor; building it loads the saved history and starts polling right
        /// away.
        /// </summary>
        private readonly ClipboardService _clipboardService;
        /// <summary>
        /// Null until the window has loaded and CreateNotifyIcon runs.
        /// </summary>
        private WinForms.NotifyIcon? _notifyIcon;

        #endregion

        #region P/Invoke

        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        private const int SW_RESTORE = 9;

        [DllImport("user32.dll", EntryPoint = "GetForegroundWindow")]
        private static extern IntPtr GetForegroundWindow();

        #endregion

        public MainWindow()
        {
            InitializeComponent();

            // 初始化服务
            _clipboardService = new ClipboardService();

            // 绑定数据源
            HistoryListBox.ItemsSource = _clipboardService.ClipboardHistory;

            // 历史记录变化时重新筛选列表并更新计数
            _clipboardService.ClipboardHistory.CollectionChanged += (s, e) => FilterHistory();

            // 初始化托盘图标
            Loaded += MainWindow_Loaded;
            Closing += MainWindow_Closing;
        }

        #region 窗口事件

        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // 创建托盘图标（使用 WinForms）
            CreateNotifyIcon();

            // 更新计数
            UpdateItemCount();
        }

        /// <summary>
        /// Canceling keeps the window object alive so the tray can show it again, and hiding also
        /// drops the taskbar button; only the tray Exit item ends the app.
        /// </summary>
        private void MainWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // 不真正关闭，只隐藏到托盘
            e.Cancel = true;
            Hide();
            this.ShowInTaskbar = false;
        }

        private void MainWindow_StateChanged(object sender, EventArgs e)
        {
            // 窗口状态改变
        }

        #endregion

        #region 托盘图标

        private void CreateNotifyIcon()
        {
            // logo.ico is looked up beside the executable; without it the stock application icon
            // is used.
            var iconPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logo.ico");

            System.Drawing.Icon icon;
            if (System.IO.File.Exists(iconPath))
            {
                icon = new System.Drawing.Icon(iconPath);
            }
            else
            {
                // 使用默认图标
                icon = System.Drawing.SystemIcons.Application;
            }

            _notifyIcon = new WinForms.NotifyIcon
            {
                Icon = icon,
                Text = "码粒剪贴板",
                Visible = true
            };

            // Setting Normal restores a minimized window, and the taskbar button comes back,
            // undoing what Closing did.
            _notifyIcon.DoubleClick += (s, e) =>
            {
                Show();
                WindowState = WindowState.Normal;
                this.ShowInTaskbar = true;
            };

            // 右键菜单
            var contextMenu = new WinForms.ContextMenuStrip();
            var showItem = new WinForms.ToolStripMenuItem("显示主窗口");
            showItem.Click += (s, e) =>
            {
                Show();
                WindowState = WindowState.Normal;
                this.ShowInTaskbar = true;
            };

            var settingsItem = new WinForms.ToolStripMenuItem("设置");
            settingsItem.Click += (s, e) =>
            {
                // Owned and modal, so the main window stays blocked until settings close.
                var settingsWindow = new SettingsWindow
                {
                    Owner = this
                };
                settingsWindow.ShowDialog();
            };

            var clearItem = new WinForms.ToolStripMenuItem("清除全部");
            clearItem.Click += (s, e) =>
            {
                // Same confirm-then-clear flow as ClearAllButton_Click.
                var result = System.Windows.MessageBox.Show(
                    "🧹 确定要清空所有历史记录吗？\n此操作不可恢复！",
                    "确认清空",
                    MessageBoxButton.YesNo,
                    MessageBoxImage.Warning);

                if (result == MessageBoxResult.Yes)
                {
                    _clipboardService.ClearAll();
                    UpdateItemCount();
                    System.Windows.MessageBox.Show(
                        "✅ 已清空所有历史记录！",
                        "成功",
                        MessageBoxButton.OK,
                        MessageBoxImage.Information);
                }
            };

            var exitItem = new WinForms.ToolStripMenuItem("退出");
            // Polling stops first so no tick runs during shutdown; disposing the icon removes it
            // from the tray.
            exitItem.Click += (s, e) =>
            {
                // 停止监控剪贴板
                _clipboardService.StopMonitoring();
                _notifyIcon?.Dispose();
                System.Windows.Application.Current.Shutdown();
            };

            contextMenu.Items.Add(showItem);
            contextMenu.Items.Add(clearItem);
            contextMenu.Items.Add(new WinForms.ToolStripSeparator());
            contextMenu.Items.Add(settingsItem);
            contextMenu.Items.Add(new WinForms.ToolStripSeparator());
            contextMenu.Items.Add(exitItem);

            _notifyIcon.ContextMenuStrip = contextMenu;
        }

        #endregion

        #region 搜索

        private void SearchBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            FilterHistory();
        }

        /// <summary>
        /// Runs when the search text changes and whenever the history changes, so the list and
        /// the title's count always follow the history.
        /// </summary>
        private void FilterHistory()
        {
            // Both sides are lowercased, so matching ignores case: "Hello World" matches "world".
            // Non-blank text is matched as typed, spaces included.
            var searchText = SearchBox.Text.ToLower();

            // A blank or whitespace-only search rebinds the live collection instead of a filtered
            // copy.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                // 显示全部
                HistoryListBox.ItemsSource = _clipboardService.ClipboardHistory;
            }
            else
            {
                // 过滤内容
                var filtered = _clipboardService.ClipboardHistory
                    .Where(item => item.Content.ToLower().Contains(searchText))
                    .ToList();

                // The filtered list is rebuilt on every history change, so new entries, deletions
                // and a clear show in it at once.
                HistoryListBox.ItemsSource = filtered;
            }

            // Counted after rebinding so the title reflects what the list now shows.
            UpdateItemCount();
        }

        #endregion

        #region ItemButton事件

        /// <summary>
        /// Each item handler acts only when the sender is a Button whose Tag holds a ClipboardItem;
        /// otherwise it does nothing.
        /// </summary>
        private void ItemCopyButton_Click(object sender, RoutedEventArgs e)
        {
            if (sender is Button button && button.Tag is ClipboardItem item)
            {
                // Copying an older entry puts it back on the clipboard without adding a duplicate
                // entry.
                _clipboardService.CopyToClipboard(item.Content);
            }
        }

        private void ItemDetailButton_Click(object sender, RoutedEventArgs e)
        {
            if (sender is Button button && button.Tag is ClipboardItem item)
            {
                var detailWindow = new DetailWindow(item)
                {
                    Owner = this
                };
                detailWindow.ShowDialog();
            }
        }

        private void ItemDeleteButton_Click(object sender, RoutedEventArgs e)
        {
            if (sender is Button button && button.Tag is ClipboardItem item)
            {
                // Removal already triggers FilterHistory through CollectionChanged; the count
                // update here runs once more.
                _clipboardService.DeleteItem(item);
                UpdateItemCount();
            }
        }

        private void ClearAllButton_Click(object sender, RoutedEventArgs e)
        {
            var result = System.Windows.MessageBox.Show(
                "🧹 确定要清空所有历史记录吗？\n此操作不可恢复！",
                "确认清空",
                MessageBoxButton.YesNo,
                MessageBoxImage.Warning);

            if (result == MessageBoxResult.Yes)
            {
                // Clearing raises CollectionChanged too, so the list is refreshed before the
                // success message appears.
                _clipboardService.ClearAll();
                UpdateItemCount();
                System.Windows.MessageBox.Show(
                    "✅ 已清空所有历史记录！",
                    "成功",
                    MessageBoxButton.OK,
                    MessageBoxImage.Information);
            }
        }

        #endregion

        #region 辅助方法

        /// <summary>
        /// Counts the ListBox items, so with a search active the title shows matches only: 40
        /// entries with 3 matches gives "共 3 条记录".
        /// </summary>
        private void UpdateItemCount()
        {
            var count = HistoryListBox.Items.Count;
            Title = $"码粒剪贴板 - 共 {count} 条记录";
        }

        #endregion
    }
}
