using System.IO;

namespace MelsaRa.SysInfo.Support
{
    /// <summary>
    /// A saved path together with the drive it was saved on.
    /// </summary>
    public class DrivePath
    {
        public string Path { get; set; }

        public DiskDrive DiskDrive { get; set; }

        /// <summary>
        /// Keeps the path and the drive that its root names; the drive is null when the path has
        /// no root.
        /// </summary>
        public void SetPath(string path)
        {
            Path = path;
            string root = System.IO.Path.GetPathRoot(path);
            DiskDrive = string.IsNullOrEmpty(root) ? null : new DiskDrive(new DriveInfo(root));
        }
    }
}
