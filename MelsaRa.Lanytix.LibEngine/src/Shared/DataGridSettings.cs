using System;

namespace MelsaRa.Shared.Lib.UI.Config
{
    /// <summary>
    /// The layout settings of a data grid, saved with the settings file.
    /// </summary>
    [Serializable]
    public class DataGridSettings
    {
    }
}
