/*
 * One captured text entry, stored in the history file; new instances get a fresh GUID string and
 * the local creation time.
 */
using System;

namespace ClipboardManager.Models
{
    /// <summary>
    /// 剪贴板项目类
    /// </summary>
    public class ClipboardItem
    {
        public string Id { get; set; } = Guid.NewGuid().ToString();
        public string Content { get; set; } = string.Empty;
        public DateTime CreatedTime { get; set; } = DateTime.Now;
        public string Type { get; set; } = "Text";

        /// <summary>
        /// Content over 50 characters is cut: 120 characters give the first 50 plus "...".
        /// </summary>
        public string Preview
        {
            get
            {
                if (Content.Length <= 50)
                    return Content;
                return Content.Substring(0, 50) + "...";
            }
        }
    }
}
