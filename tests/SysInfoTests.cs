using MelsaRa.SysInfo.Lib.Support;
using MelsaRa.SysInfo.Support;
using System;
using System.Globalization;
using System.Linq;
using Xunit;

namespace MelsaRa.Tests
{
    /// <summary>
    /// These run without the WPF runtime, so they touch no brush, Visibility or control.
    /// </summary>
    public class SysInfoTests
    {
        [Fact]
        public void DrivesListTheRootDriveWithItsSizes()
        {
            // Needs the current directory's drive to be listed and ready.
            string root = System.IO.Path.GetPathRoot(Environment.CurrentDirectory);
            DiskDrive drive = DiskDrive.GetAllDiskDrives().First(d => d.Name == root);

            Assert.True(drive.IsReady && drive.TotalSize > 0 && drive.AvailableFreeSpace <= drive.TotalSize);
            // Integer division, for example total 500 and free 125 give 75.
            Assert.Equal((drive.TotalSize - drive.AvailableFreeSpace) * 100 / drive.TotalSize, drive.PercentageOccupied);
            Assert.Contains(root, drive.Description);

            var changed = new System.Collections.Generic.List<string>();
            drive.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            drive.VolumeLabel = "stale";
            drive.Refresh();
            // Refresh must raise PropertyChanged, either for all properties (empty name) or for
            // Description.
            Assert.Contains(changed, name => string.IsNullOrEmpty(name) || name == nameof(DiskDrive.Description));

            var empty = new DiskDrive();
            empty.Refresh();
            Assert.False(empty.IsReady);
            Assert.Equal(0, empty.TotalSize + empty.PercentageOccupied);
            Assert.False(empty.Equals(drive));
        }

        [Fact]
        public void RelocateDeviceMovesAPathOntoTheRenamedDrive()
        {
            DiskDrive current = DiskDrive.GetAllDiskDrives().First(d => d.IsReady);
            // Matches the current drive in all but its name, so its paths move onto the current
            // drive.
            var saved = new DiskDrive { Name = "Z:\\", DriveType = current.DriveType, VolumeLabel = current.VolumeLabel, TotalSize = current.TotalSize };

            Assert.Equal(current.Name + "Photos", DiskDrive.RelocateDevice(new DrivePath { Path = "Z:\\Photos", DiskDrive = saved }));

            var unchanged = new DrivePath();
            unchanged.SetPath(current.Name + "Photos");
            Assert.Equal(current.Name + "Photos", DiskDrive.RelocateDevice(unchanged));
            Assert.Equal(current.Name + "Photos", DiskDrive.RelocatePath(current.Name + "Photos", "Photos"));
        }

        [Fact]
        public void RelocateArgumentsAreChecked()
        {
            // A path with no drive root relocates to an empty string.
            Assert.Equal(string.Empty, DiskDrive.RelocatePath("Photos", "Photos"));
            Assert.Throws<ArgumentNullException>(() => DiskDrive.RelocatePath(null, "Photos"));
            Assert.Throws<ArgumentNullException>(() => DiskDrive.RelocatePath("Photos", null));
            Assert.Throws<ArgumentNullException>(() => DiskDrive.RelocateDevice(null));
            // A DrivePath without a DiskDrive throws.
            Assert.Throws<ArgumentNullException>(() => DiskDrive.RelocateDevice(new DrivePath { Path = "Photos" }));
        }

        [Fact]
        public void MinMaxCurrentGivesItsTextForms()
        {
            // The invariant culture makes 1.5 print with a dot.
            CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = CultureInfo.InvariantCulture;
            var value = new MinMaxCurrent();
            // With no value set yet, the text is null.
            Assert.Null(value.GetText(MinMaxCurrent.TextFormat.Bytes));

            value.Current = 5;
            value.Current = 2;
            value.Current = 8;
            // The Bytes format shows the raw number as MB.
            Assert.Equal("8 MB (min 2 MB, max 8 MB)", value.GetText(MinMaxCurrent.TextFormat.Bytes));
            Assert.Equal("8 % (min 2 %, max 8 %)", value.GetText(MinMaxCurrent.TextFormat.Percent));

            // Starting at 0 leaves out the minimum, and 1536 / 1024 gives 1.5 KB/s.
            var noMin = new MinMaxCurrent { Current = 0 };
            noMin.Current = 1536;
            Assert.Equal("1.5 KB/s (max 1.5 KB/s)", noMin.GetText(MinMaxCurrent.TextFormat.BytesPerSecond));
        }

        [Fact]
        public void ProfileSeparatorIsADash()
        {
            Assert.True(Profile.IsSeparator("-"));
            Assert.False(Profile.IsSeparator("HDLocal"));
            // Null is not a separator and does not throw.
            Assert.False(Profile.IsSeparator(null));
        }
    }
}
