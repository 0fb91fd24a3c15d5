/*
 * Holds the app's display settings as static members: text color, size and opacity, plus fill
 * colors for the normal, warning, critical and background states. Each brush getter parses its
 * color string with ColorConverter and returns a new SolidColorBrush on every read, so a color
 * string set at run time shows on the next read. A string ColorConverter cannot parse makes that
 * getter throw.
 */
using System.Windows.Media;

namespace MelsaRa.SysInfo.Lib
{
    public static class AppConfig
    {
        #region "text props"

        private static readonly string TextColor = "Black";

        public static SolidColorBrush TextBrush
        {
            get
            {
                return new SolidColorBrush((Color)ColorConverter.ConvertFromString(TextColor));
            }
        }

        /// <summary>
        /// The enum value is cast to int, then widened to long, so Large gives 12.
        /// </summary>
        public static readonly long TextSize = (int)TextSizeEnum.Large;

        /// <summary>
        /// Full gives 100 here in the same way.
        /// </summary>
        public static readonly long Opacity = (int)OpacityEnum.Full;

        #endregion

        #region "fill props"

        public static string FillColorNormal { get; set; } = "#FFCC6937";

        public static SolidColorBrush FillBrushNormal
        {
            get
            {
                return new SolidColorBrush((Color)ColorConverter.ConvertFromString(FillColorNormal));
            }
        }

        public static string FillColorWarning { get; set; } = "#FFCC6937";

        public static SolidColorBrush FillBrushWarning
        {
            get
            {
                return new SolidColorBrush((Color)ColorConverter.ConvertFromString(FillColorWarning));
            }
        }

        /// <summary>
        /// All three state colors start with the same value, so normal, warning and critical
        /// brushes look alike until a setter assigns a different color.
        /// </summary>
        public static string FillColorCritical { get; set; } = "#FFCC6937"; // 204, 105, 55

        public static SolidColorBrush FillBrushCritical
        {
            get
            {
                return new SolidColorBrush((Color)ColorConverter.ConvertFromString(FillColorCritical));
            }
        }

        public static string FillColorBackground { get; set; } = "#FF60C247"; // 96, 194, 71

        public static SolidColorBrush FillBrushBackground
        {
            get
            {
                return new SolidColorBrush((Color)ColorConverter.ConvertFromString(FillColorBackground));
            }
        }

        #endregion

        #region "autoadjust text"

        public static bool AutoAdjustTextColor
        {
            get;
            set;
        } = true;

        #endregion

        #region "enums"

        /// <summary>
        /// These members are read only through an int cast, as Opacity does.
        /// </summary>
        public enum OpacityEnum
        {
            Full = 100,
            Medium = 80,
            Low = 40
        }

        /// <summary>
        /// TextSize reads Large from here, so changing these values changes the configured size.
        /// </summary>
        public enum TextSizeEnum
        {
            Small = 8,
            Regular = 10,
            Large = 12
        }

        #endregion
    }
}
