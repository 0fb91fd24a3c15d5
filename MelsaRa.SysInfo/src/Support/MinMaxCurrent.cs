using System;

namespace MelsaRa.SysInfo.Support
{
    /// <summary>
    /// Provides ability to store minimum, maximum and current value as float, and also as text.
    /// </summary>
    public class MinMaxCurrent
    {
        private float? _Min;
        private float? _Max;
        private float? _Current;

        /// <summary>
        /// Determines whether the values are valid (<see cref="Current"/> &lt;&gt; <see langword="null"/>).
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        private bool IsValid
        {
            get { return _Current != null; }
        }

        /// <summary>
        /// Gets the minimum value.
        /// </summary>
        /// <value>
        /// The minimum value.
        /// </value>
        public float Min
        {
            get { return _Min ?? 0; }
            private set { _Min = value; }
        }

        /// <summary>
        /// Gets the maximum value.
        /// </summary>
        /// <value>
        /// The maximum value.
        /// </value>
        public float Max
        {
            get { return _Max ?? 0; }
            private set { _Max = value; }
        }

        /// <summary>
        /// Gets or sets the current value (updates Min and Max automatically).
        /// </summary>
        /// <value>
        /// The current value.
        /// </value>
        public float Current
        {
            get { return _Current ?? 0; }
            set
            {
                _Current = value;

                // The first value ever assigned sets both Min and Max.
                if (_Min == null || _Current < _Min)
                {
                    _Min = _Current;
                }

                if (_Max == null || _Current > _Max)
                {
                    _Max = _Current;
                }
            }
        }

        /// <summary>
        /// Gets the text representation of the values.
        /// </summary>
        /// <param name="textFormat">How to format the text value.</param>
        public string GetText(TextFormat textFormat)
        {
            // Until Current has been set once, Min, Max and Current all read as 0, so no text is
            // produced.
            if (IsValid == false)
            {
                return null;
            }

            // If min = 0, we'll assume that we don't need to show the min value. Typicaly this should occur for objects that really does have min valua of 0, e.g. free space.
            if (Min == 0)
            {
                return String.Format(System.Globalization.CultureInfo.CurrentUICulture, Lib.Properties.Resources.Info_CurrentMinMax_NoMin, GetNumberAsText(Current, textFormat), GetNumberAsText(Max, textFormat));
            }
            else
            {
                return String.Format(System.Globalization.CultureInfo.CurrentUICulture, Lib.Properties.Resources.Info_CurrentMinMax, GetNumberAsText(Current, textFormat), GetNumberAsText(Min, textFormat), GetNumberAsText(Max, textFormat));
            }
        }

        /// <summary>
        /// Gets the text representation of the number.
        /// </summary>
        /// <param name="number">The number value.</param>
        /// <param name="textFormat">How to format the text value.</param>
        private string GetNumberAsText(float number, TextFormat textFormat)
        {
            switch (textFormat)
            {
                case TextFormat.Percent:
                    // The input is on a 0 to 100 scale. Example: 45 becomes 0.45 and is shown as a
                    // whole percent.
                    return String.Format(System.Globalization.CultureInfo.CurrentUICulture, "{0:P0}", number / 100d);

                case TextFormat.BytesPerSecond:
                    // The number is taken as bytes and truncated to whole bytes.
                    return String.Format(System.Globalization.CultureInfo.CurrentUICulture, Lib.Properties.Resources.Info_CurrentMinMax_PerSecond, Shared.Lib.UI.Converter.Converter.ConvertBytes((long)number, 2, true));

                case TextFormat.Bytes:
                default:
                    // The number is taken as megabytes. Example: 2.5 becomes 2621440 bytes before
                    // formatting.
                    return Shared.Lib.UI.Converter.Converter.ConvertBytes((long)(number * 1024d * 1024d), 2, true);
            }
        }

        public enum TextFormat
        {
            Percent,
            BytesPerSecond,
            Bytes
        }
    }
}
