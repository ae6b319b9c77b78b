// Stand-in for Microsoft.Toolkit.Uwp.UI.Extensions.NullableBool and Extensions.Markup.OnDevice (package
// Microsoft.Toolkit.Uwp.UI, not served): markup extensions giving a bool? value and a per-device-family value.
using Windows.System.Profile;
using Windows.UI.Xaml.Markup;

namespace Microsoft.Toolkit.Uwp.UI.Extensions
{
    /// <summary>
    /// Markup extensions giving XAML a nullable bool, or a value chosen by the running device
    /// family with Default as fallback.
    /// </summary>
    public class NullableBool : MarkupExtension
    {
        public bool Value { get; set; }
        public bool IsNull { get; set; }

        protected override object ProvideValue() => IsNull ? null : (object)Value;
    }
}

namespace Microsoft.Toolkit.Uwp.UI.Extensions.Markup
{
    public class OnDevice : MarkupExtension
    {
        public object Default { get; set; }
        public object Desktop { get; set; }
        public object Holographic { get; set; }
        public object IoT { get; set; }
        public object Team { get; set; }
        public object Xbox { get; set; }

        protected override object ProvideValue()
        {
            switch (AnalyticsInfo.VersionInfo.DeviceFamily)
            {
                case "Windows.Desktop": return Desktop ?? Default;
                case "Windows.Holographic": return Holographic ?? Default;
                case "Windows.IoT": return IoT ?? Default;
                case "Windows.Team": return Team ?? Default;
                case "Windows.Xbox": return Xbox ?? Default;
                default: return Default;
            }
        }
    }
}
