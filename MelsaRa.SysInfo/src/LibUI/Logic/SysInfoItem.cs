/*
 * Holds one system-information row, the element that shows it and its update settings, and turns
 * the shown content into plain text for the clipboard. Text from a text block becomes one row per
 * line, and a drive list becomes one row per disk with its free space. The first row starts with
 * the display name and later rows start with the same number of spaces.
 */
using MelsaRa.Shared.Lib;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace MelsaRa.SysInfo.LibUI.Logic
{
    public class SysInfoItem
    {
        #region Methods

        #region Interface

        /// <summary>
        /// Any exception is swallowed, so the result is whatever rows were built before it, and
        /// empty if it failed before the loop.
        /// </summary>
        public string GetClipboardText(int indent)
        {
            string text = string.Empty;
            try
            {
                List<string> content = new List<string>();

                if (ItemType == SysInfoItemType.TextBlock && this.UIElement != null)
                {
                    // Splitting on both '\r' and '\n' with RemoveEmptyEntries keeps "\r\n" endings
                    // and blank lines from adding empty rows.
                    content.AddRange(((TextBlock)this.UIElement).Text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
                }
                else
                if (ItemType == SysInfoItemType.DrivesControl && this.UIElement != null)
                {
                    foreach (MelsaRa.SysInfo.Support.DiskDrive disk in ((LibEngine.Controls.DrivesControl)this.UIElement).DataGrid.ItemsSource)
                    {
                        content.Add($"{disk.Description} {MelsaRa.Shared.Lib.UI.Converter.Converter.ConvertBytes(disk.AvailableFreeSpace, 2, true)}");
                    }
                }

                string displayName = this.DisplayName;

                foreach (string item in content)
                {
                    if (text.Length > 0) text += Environment.NewLine;
                    // With indent 2, DisplayName "OS" and item "Win", this gives "OS   Win", while
                    // indent 0 gives "OS Win".
                    text += $"{displayName}{((indent == 0) ? string.Empty : new String(' ', indent))} {item}";

                    // Later rows get spaces as wide as the name, so their values line up under the
                    // first value.
                    displayName = new String(' ', this.DisplayName.Length);
                }
            }
            catch { }

            return text;
        }

        #endregion Interface

        #endregion Methods

        #region Attributes & Properties

        public SysInfoItemType ItemType { get; set; }
        public Func<SysInfoItem, object> UpdateCallback { get; set; }
        public bool UpdateRegularly { get; set; }
        public string Name { get; set; } = string.Empty;

        public string DisplayName { get; set; } = string.Empty;
        public UIElement UIElement { get; set; }
        public TextBlock LabelColumn { get; set; }
        public UIElement InfoColumn { get; set; }

        #endregion Attributes & Properties

        public enum SysInfoItemType
        {
            TextBlock,
            DrivesControl
        }
    }
}
