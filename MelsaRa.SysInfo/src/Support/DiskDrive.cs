using MelsaRa.Shared.Lib.UI.MicroMVVM;
using MelsaRa.SysInfo.Lib;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace MelsaRa.SysInfo.Support
{
    /// <summary>
    ///     Wrapper class to <see cref="DriveInfo" />.
    /// </summary>
    /// <seealso cref="ObservableObject" />
    public class DiskDrive : ObservableObject
    {
        #region "fields"

        private long _TotalSize;
        private long _AvailableFreeSpace;

        #endregion "fields"

        #region "properties"

        /// <summary>Gets or sets the name of the device.</summary>
        /// <value>The name of the device.</value>
        public string Name { get; set; }

        /// <summary>Gets or sets the type of the drive.</summary>
        /// <value>The type of the drive.</value>
        public DriveType DriveType { get; set; }

        /// <summary>Gets or sets the volume label.</summary>
        /// <value>The volume label.</value>
        public string VolumeLabel { get; set; }

        /// <summary>Gets or sets a value indicating whether this instance is ready.</summary>
        /// <value>
        /// <c>true</c> if this instance is ready; otherwise, <c>false</c>.
        /// </value>
        public bool IsReady { get; set; }

        /// <summary>Gets the description of the device. Volumelabel (Name) - or just Name if the VolumeLabel is not available.</summary>
        /// <value>The description of the device.</value>
        public string Description
        {
            get
            {
                if (String.IsNullOrEmpty(VolumeLabel))
                {
                    return Name;
                }

                return $"{VolumeLabel} ({Name})";
            }
        }

        /// <summary>
        /// UsedSpace is derived from this value, so its change notification is raised as well.
        /// </summary>
        public long TotalSize
        {
            get
            {
                return _TotalSize;
            }

            set
            {
                if (value != _TotalSize)
                {
                    _TotalSize = value;
                    RaisePropertyChanged(nameof(TotalSize));
                    RaisePropertyChanged(nameof(UsedSpace));
                }
            }
        }

        /// <summary>
        /// UsedSpace is derived from this value, so its change notification is raised as well.
        /// </summary>
        public long AvailableFreeSpace
        {
            get
            {
                return _AvailableFreeSpace;
            }

            set
            {
                if (value != _AvailableFreeSpace)
                {
                    _AvailableFreeSpace = value;
                    RaisePropertyChanged(nameof(AvailableFreeSpace));
                    RaisePropertyChanged(nameof(UsedSpace));
                }
            }
        }

        /// <summary>Gets the used space.</summary>
        /// <value>The used space.</value>
        public long UsedSpace
        {
            get
            {
                return TotalSize - AvailableFreeSpace;
            }
        }

        /// <summary>Gets a value indicating whether this instance is a fixed drive.</summary>
        /// <value>
        /// <c>true</c> if this instance is fixed; otherwise, <c>false</c>.
        /// </value>
        public bool IsFixed
        {
            get
            {
                return DriveType == DriveType.Fixed;
            }
        }

        /// <summary>Gets a value indicating whether this instance is a network drive.</summary>
        /// <value>
        /// <c>true</c> if this instance is network; otherwise, <c>false</c>.
        /// </value>
        public bool IsNetwork
        {
            get
            {
                return DriveType == DriveType.Network;
            }
        }

        /// <summary>Gets a value indicating whether size information is available for this drive.</summary>
        /// <value>
        ///   <c>true</c> if free space and total size are known; otherwise, <c>false</c>.
        /// </value>
        private bool IsDriveAvailable
        {
            get
            {
                // Init sets both sizes to zero when the drive is not ready or cannot be read. A full
                // drive has no free space but still a total size, so only the total size counts.
                return TotalSize != 0;
            }
        }

        /// <summary>Gets the percentage occupied.</summary>
        /// <value>The percentage occupied.</value>
        public long PercentageOccupied
        {
            get
            {
                if (TotalSize == 0)
                {
                    return 0;
                }

                // Integer division truncates. Example: 500 total and 120 free gives 380 * 100 /
                // 500 = 76.
                return ((TotalSize - AvailableFreeSpace) * 100) / TotalSize;
            }
        }

        public Visibility ProgressVisibility
        {
            get
            {
                if (IsDriveAvailable == false)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        public Visibility CrossVisibility
        {
            get
            {
                if (IsDriveAvailable == false)
                {
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }

        /// <summary>Gets the color of the percentage as a brush.</summary>
        /// <value>The color of the percentage.</value>
        public SolidColorBrush OccupationColor
        {
            get
            {
                // Below 80 % is normal, 80 to 89 % is warning, and 90 % or more is critical.
                if (PercentageOccupied < 80)
                {
                    return AppConfig.FillBrushNormal;
                }
                else if (PercentageOccupied < 90)
                {
                    return AppConfig.FillBrushWarning;
                }
                else
                {
                    return AppConfig.FillBrushCritical;
                }
            }
        }

        public SolidColorBrush BackgroundColor
        {
            get
            {
                return AppConfig.FillBrushBackground;
            }
        }

        #endregion "properties"

        #region "ctor"

        /// <summary>Initializes a new instance of the <see cref="DiskDrive" /> class.</summary>
        public DiskDrive()
        {
            Init(null);
        }

        /// <summary>Initializes a new instance of the <see cref="DiskDrive" /> class.</summary>
        /// <param name="driveInfo">The drive information.</param>
        public DiskDrive(DriveInfo driveInfo)
        {
            Init(driveInfo);
        }

        #endregion "ctor"

        #region "methods"

        /// <summary>
        /// Re-reads the drive by its stored name and tells bound views that every property may have
        /// changed. An instance built with no DriveInfo has an empty name and is left unchanged.
        /// </summary>
        public void Refresh()
        {
            if (String.IsNullOrEmpty(Name))
            {
                return;
            }

            Init(new DriveInfo(Name));
            RaisePropertyChanged(String.Empty);
        }

        /// <summary>Initializes the specified drive information.</summary>
        /// <param name="driveInfo">The drive information.</param>
        private void Init(DriveInfo driveInfo)
        {
            // Resets every field, so a default-constructed drive reports no size and is not ready.
            if (driveInfo == null)
            {
                Name = String.Empty;
                DriveType = DriveType.Unknown;
                IsReady = false;
                VolumeLabel = String.Empty;
                // Both sizes are zero, so IsDriveAvailable is false and the cross is shown instead
                // of the progress bar.
                AvailableFreeSpace = TotalSize = 0;
                return;
            }

            Name = driveInfo.Name;
            DriveType = driveInfo.DriveType;
            IsReady = driveInfo.IsReady;

            // Get further info only if it's ready, otherwise it'll throw an exception
            if (IsReady)
            {
                try
                {
                    VolumeLabel = driveInfo.VolumeLabel;
                    AvailableFreeSpace = driveInfo.AvailableFreeSpace;
                    TotalSize = driveInfo.TotalSize;
                }
                catch
                {
                    // Unable to read drive info from external drives
                    VolumeLabel = String.Empty;
                    AvailableFreeSpace = TotalSize = 0;
                    // Marked not ready so the relocation code skips this drive when it matches
                    // devices.
                    IsReady = false;
                }
            }
            else
            {
                VolumeLabel = String.Empty;
                AvailableFreeSpace = TotalSize = 0;
            }
        }

        /// <summary>Gets all available, logical drives on this computer.</summary>
        /// <returns>
        /// <see cref="ObservableCollection{T}" /> of <see cref="DiskDrive" />.
        /// </returns>
        public static ObservableCollection<DiskDrive> GetAllDiskDrives()
        {
            ObservableCollection<DiskDrive> drives = new ObservableCollection<DiskDrive>();

            // Not-ready drives are still listed. They carry zero sizes and an empty label.
            foreach (DriveInfo driveInfo in DriveInfo.GetDrives())
            {
                DiskDrive drive = new DiskDrive(driveInfo);
                
                // Do not include CD-ROM
                if (drive.DriveType != DriveType.CDRom)
                {
                    drives.Add(drive);
                }
            }

            return drives;
        }

        /// <summary>
        /// Indicates whether the other device is the same device as this one, or not (mainly used for detecting the same drive after a reconfiguration).
        /// </summary>
        /// <param name="otherDevice">The other device disk.</param>
        public bool IsSameDevice(DiskDrive otherDevice)
        {
            // Name is deliberately left out, so the same volume still matches after it gets a
            // different drive letter. Label, type and total size must all agree.
            return
                otherDevice != null
                && DriveType == otherDevice.DriveType
                && VolumeLabel == otherDevice.VolumeLabel
                && TotalSize == otherDevice.TotalSize;
        }

        /// <summary>
        /// Unlike IsSameDevice, this also requires the same drive name.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is DiskDrive drive
                   && Name == drive.Name
                   && DriveType == drive.DriveType
                   && VolumeLabel == drive.VolumeLabel
                   && TotalSize == drive.TotalSize
                   ;
        }

        /// <summary>
        /// Combines the same four fields Equals compares, so drives that are equal hash equally. A
        /// null string hashes as an empty one.
        /// </summary>
        public override int GetHashCode()
        {
            return (((
                        (unchecked(1101497244 * -1521134295) + EqualityComparer<string>.Default.GetHashCode(Name ?? string.Empty))
                        * -1521134295) + DriveType.GetHashCode())
                    * -1521134295 + EqualityComparer<string>.Default.GetHashCode(VolumeLabel ?? string.Empty))
                    * -1521134295 + TotalSize.GetHashCode();
        }

        /// <summary>
        /// Creates a new pathname that best matches the original path name. This helps determine the best pathname for a device that is not in the same drive letter.
        /// </summary>
        /// <param name="origTarget">The original target.</param>
        /// <returns>
        /// The re-located pathname or the original pathname if nothing was found.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// origTarget
        /// or
        /// DiskDrive
        /// </exception>
        public static string RelocateDevice(DrivePath origTarget)
        {
            if (origTarget == null)
            {
                throw new ArgumentNullException(nameof(origTarget));
            }

            if (origTarget.DiskDrive == null)
            {
                throw new ArgumentNullException(nameof(DiskDrive));
            }

            // If drive is available as it was before, no re-locating necessary
            DrivePath testDrivePath = new DrivePath();
            testDrivePath.SetPath(origTarget.Path);
            // Equal here means the saved drive still sits under the same name, so the path is
            // returned unchanged.
            if (testDrivePath.DiskDrive != null && origTarget.DiskDrive.Equals(testDrivePath.DiskDrive))
            {
                // The device is still the same - no need to change the original path
                return origTarget.Path;
            }

            // Get all available disks and try to re-locate them.
            
            foreach (DiskDrive disk in GetAllDiskDrives())
            {
                // Only ready drives are considered. The first match wins. Example: a saved E:\
                // drive now found as F:\ turns E:\Photos into F:\Photos.
                if (disk.IsReady && origTarget.DiskDrive.IsSameDevice(disk))
                {
                    return origTarget.Path.Replace(origTarget.DiskDrive.Name, disk.Name);
                }
            }

            return origTarget.Path;
        }

        /// <summary>
        /// Creates a new pathname that best matches the original path name. This helps determine the best pathname for a device that is not in the same drive letter.
        /// </summary>
        /// <param name="origPathname">The original pathname.</param>
        /// <param name="alternativePathname">A pathname of an already re-located path.</param>
        public static string RelocatePath(string origPathname, string alternativePathname)
        {
            if (origPathname == null)
            {
                throw new ArgumentNullException(nameof(origPathname));
            }

            if (alternativePathname == null)
            {
                throw new ArgumentNullException(nameof(alternativePathname));
            }

            DrivePath origTarget = new DrivePath();
            origTarget.SetPath(origPathname);

            DrivePath testTarget = new DrivePath();
            testTarget.SetPath(alternativePathname);

            // If drive is available as it was before, no re-locating necessary
            if (testTarget.DiskDrive != null && origTarget.DiskDrive != null && origTarget.DiskDrive.Equals(testTarget.DiskDrive))
            {
                // The device is still the same - no need to change the original path
                return origPathname;
            }

            // Returns an empty string, not the input path, when no drive can be resolved for the
            // original path.
            if (origTarget.DiskDrive?.Name == null)
            {
                return String.Empty;
            }

            return origPathname.Replace(origTarget?.DiskDrive?.Name, testTarget?.DiskDrive?.Name ?? origTarget.DiskDrive.Name);
        }

        #endregion "methods"
    }
}
