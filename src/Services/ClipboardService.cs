/*
 * Captures copied text by polling the clipboard every 500 ms, keeps it newest-first in an
 * observable collection capped at 100 entries, and writes every change to a JSON file in local app
 * data. The constructor loads that file before polling starts. _lastContent, shared by polling,
 * loading and CopyToClipboard, keeps repeated text from being added again. Errors from clipboard
 * and file access are swallowed.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Text.Json;
using System.Windows;
using ClipboardManager.Models;

namespace ClipboardManager.Services
{
    /// <summary>
    /// 剪贴板服务 - 核心功能
    /// </summary>
    public class ClipboardService
    {
        #region 字段

        /// <summary>
        /// Created by StartMonitoring; stopped and disposed only by StopMonitoring.
        /// </summary>
        private System.Windows.Forms.Timer? _timer;
        /// <summary>
        /// Last text seen on or put onto the clipboard; a tick adds only text that differs from it.
        /// </summary>
        private string _lastContent = string.Empty;
        private readonly string _dataFilePath;

        #endregion

        #region 属性

        public ObservableCollection<ClipboardItem> ClipboardHistory { get; } = new();

        #endregion

        #region 构造函数

        public ClipboardService()
        {
            _dataFilePath = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "ClipboardManager",
                "history.json"
            );

            // Loading first seeds _lastContent from the newest saved entry, so text still on the
            // clipboard at startup is not stored twice.
            LoadHistory();
            StartMonitoring();
        }

        #endregion

        #region 监控剪贴板

        private void StartMonitoring()
        {
            _timer = new System.Windows.Forms.Timer
            {
                Interval = 500 // 每500ms检查一次
            };

            _timer.Tick += Timer_Tick;
            _timer.Start();
        }

        private void Timer_Tick(object? sender, EventArgs e)
        {
            try
            {
                if (System.Windows.Clipboard.ContainsText())
                {
                    var content = System.Windows.Clipboard.GetText();

                    // Example: copying "a", "a", "b", "a" adds three entries, since only
                    // consecutive repeats are skipped; empty text is ignored.
                    if (!string.IsNullOrEmpty(content) && content != _lastContent)
                    {
                        _lastContent = content;
                        AddToHistory(content);
                    }
                }
            }
            catch { }
        }

        private void AddToHistory(string content)
        {
            var item = new ClipboardItem
            {
                Content = content
            };

            // The collection change runs through the application dispatcher because the collection
            // is bound to the UI.
            System.Windows.Application.Current.Dispatcher.Invoke(() =>
            {
                // 插入到开头
                ClipboardHistory.Insert(0, item);

                // 限制数量
                if (ClipboardHistory.Count > 100)
                {
                    ClipboardHistory.RemoveAt(ClipboardHistory.Count - 1);
                }

                SaveHistory();
            });
        }

        #endregion

        #region 复制到剪贴板

        public void CopyToClipboard(string content)
        {
            try
            {
                // Recording the text here makes the next tick see no change, so re-copying an old
                // entry neither duplicates nor moves it; if SetText throws, _lastContent stays as
                // it was.
                System.Windows.Clipboard.SetText(content);
                _lastContent = content;
            }
            catch { }
        }

        #endregion

        #region 删除/清空

        public void DeleteItem(ClipboardItem item)
        {
            // Removes by reference; the file is rewritten even when nothing matched.
            ClipboardHistory.Remove(item);
            SaveHistory();
        }

        public void ClearAll()
        {
            ClipboardHistory.Clear();
            SaveHistory();
        }

        #endregion

        #region 存储

        private void SaveHistory()
        {
            try
            {
                var directory = Path.GetDirectoryName(_dataFilePath);
                if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }

                // The whole collection is serialized on each change; a failed write is ignored.
                var json = JsonSerializer.Serialize(ClipboardHistory, new JsonSerializerOptions
                {
                    WriteIndented = true
                });

                File.WriteAllText(_dataFilePath, json);
            }
            catch { }
        }

        private void LoadHistory()
        {
            try
            {
                if (File.Exists(_dataFilePath))
                {
                    var json = File.ReadAllText(_dataFilePath);
                    // An unreadable or malformed file throws, and the exception is swallowed,
                    // leaving the history empty.
                    var items = JsonSerializer.Deserialize<ObservableCollection<ClipboardItem>>(json);

                    if (items != null)
                    {
                        foreach (var item in items)
                        {
                            ClipboardHistory.Add(item);
                        }

                        if (items.Count > 0)
                        {
                            _lastContent = items[0].Content;
                        }
                    }
                }
            }
            catch { }
        }

        #endregion

        #region 停止监控

        public void StopMonitoring()
        {
            _timer?.Stop();
            _timer?.Dispose();
        }

        #endregion
    }
}
