// Stand-in for Microsoft.Toolkit.Uwp.UI.Converters.DoubleToObjectConverter / DoubleToVisibilityConverter
// (package Microsoft.Toolkit.Uwp.UI, not served): a number compared with GreaterThan / LessThan picks
// TrueValue or FalseValue (NullValue for no number).
using System;
using System.Globalization;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;

namespace Microsoft.Toolkit.Uwp.UI.Converters
{
    public class DoubleToObjectConverter : DependencyObject, IValueConverter
    {
        public object TrueValue { get; set; }
        public object FalseValue { get; set; }
        public object NullValue { get; set; }
        public double GreaterThan { get; set; } = double.NaN;
        public double LessThan { get; set; } = double.NaN;

        public object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value == null)
            {
                return NullValue;
            }
            double d;
            if (!double.TryParse(System.Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d))
            {
                return NullValue;
            }
            bool result;
            if (!double.IsNaN(GreaterThan) && !double.IsNaN(LessThan))
            {
                result = d > GreaterThan && d < LessThan;
            }
            else if (!double.IsNaN(GreaterThan))
            {
                result = d > GreaterThan;
            }
            else if (!double.IsNaN(LessThan))
            {
                result = d < LessThan;
            }
            else
            {
                result = d != 0;
            }
            return result ? TrueValue : FalseValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotImplementedException();
    }

    public class DoubleToVisibilityConverter : DoubleToObjectConverter
    {
        public DoubleToVisibilityConverter()
        {
            TrueValue = Visibility.Visible;
            FalseValue = Visibility.Collapsed;
            NullValue = Visibility.Collapsed;
        }
    }
}
