/*
 * Code-behind for a WPF user control; its constructor only loads the XAML-defined content through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace MelsaRa.SysInfo.LibEngine.Controls
{
    /// <summary>
    ///     Interaction logic for DrivesControl.xaml .
    /// </summary>
    public partial class DrivesControl : UserControl
    {
        #region "ctor"

        public DrivesControl()
        {
            InitializeComponent();
        }

        #endregion "ctor"
    }
}
