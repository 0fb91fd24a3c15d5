using MelsaRa.SysInfo.LibEngine.Controls;
using MelsaRa.SysInfo.LibUI.Logic;
using MelsaRa.SysInfo.Support;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace MelsaRa.SysInfo.Example
{
    /// <summary>
    /// A window with the boot time and the drives, and a button that copies both as text. Runs on
    /// Windows only.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// WPF windows and the clipboard need a single-threaded apartment; without this attribute,
        /// creating the window throws.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            var drives = new DrivesControl();
            drives.DataGrid.ItemsSource = DiskDrive.GetAllDiskDrives();

            SysInfoItem[] items =
            {
                new SysInfoItem
                {
                    ItemType = SysInfoItem.SysInfoItemType.TextBlock,
                    DisplayName = "Boot",
                    UIElement = new TextBlock { Text = $"{BootTime.StartTime}\n{BootTime.Duration}" }
                },
                new SysInfoItem { ItemType = SysInfoItem.SysInfoItemType.DrivesControl, DisplayName = "Drives", UIElement = drives }
            };

            var copy = new Button { Content = "Copy" };
            // Every item adds its own text. The texts are joined with line breaks in the same
            // order as the panel.
            copy.Click += (sender, e) => Clipboard.SetText(string.Join(Environment.NewLine, items.Select(i => i.GetClipboardText(2))));

            var panel = new StackPanel();
            foreach (SysInfoItem item in items)
            { panel.Children.Add(item.UIElement); }
            panel.Children.Add(copy);

            // Run blocks until the window is closed, so Main returns only then.
            new Application().Run(new Window { Title = "System information", Content = panel, SizeToContent = SizeToContent.WidthAndHeight });
        }
    }
}
