// Stand-in for the DoubleUpDown of Xceed's Extended WPF Toolkit, which the package registry here
// does not serve. It holds only what PumpWindow uses: a number entry whose Value is what was
// entered, never below Minimum, stepped by Increment with the Up and Down keys.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]

namespace Xceed.Wpf.Toolkit
{
    public class DoubleUpDown : TextBox
    {
        private double? _value;

        public double Minimum { get; set; } = double.MinValue;

        public double Increment { get; set; } = 1;

        /// <summary>
        /// The number entered, raised to Minimum; null while the text is no number.
        /// </summary>
        public double? Value
        {
            get { return _value; }
            set
            {
                _value = value.HasValue ? Math.Max(value.Value, Minimum) : (double?)null;
                Text = _value.HasValue ? _value.Value.ToString(CultureInfo.CurrentCulture) : "";
            }
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            double entered;
            _value = double.TryParse(Text, NumberStyles.Float, CultureInfo.CurrentCulture, out entered)
                ? Math.Max(entered, Minimum)
                : (double?)null;
        }

        /// <summary>
        /// Shows the value as it was taken once the entry is left.
        /// </summary>
        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            Value = _value;
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Up || e.Key == Key.Down)
            {
                Value = (_value ?? 0) + ((e.Key == Key.Up) ? Increment : -Increment);
                e.Handled = true;
            }
            base.OnPreviewKeyDown(e);
        }
    }
}
