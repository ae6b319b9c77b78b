// Stand-in for Windows.ApplicationModel (Package), Windows.ApplicationModel.DataTransfer (Clipboard, DataPackage)
// and Windows.ApplicationModel.Resources (ResourceLoader over the app's Strings/<language>/Resources.resw).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Windows.ApplicationModel
{
    public sealed class Package
    {
        private Package() { }

        /// <summary>
        /// Current works here in any process, while Windows' Package.Current throws when the
        /// process has no package identity.
        /// </summary>
        public static Package Current { get; } = new Package();

        /// <summary>When the app was put in place: the time its main assembly was written.</summary>
        public DateTimeOffset InstalledDate
            => new DateTimeOffset(File.GetLastWriteTime((Assembly.GetEntryAssembly() ?? typeof(Package).Assembly).Location));
    }
}

namespace Windows.ApplicationModel.DataTransfer
{
    public sealed class DataPackage
    {
        internal string Text { get; private set; }
        public void SetText(string value) => Text = value;
    }

    /// <summary>The process's clipboard (there is no desktop clipboard to reach here).</summary>
    public static class Clipboard
    {
        private static DataPackage _content;
        public static void SetContent(DataPackage content) => _content = content;
        public static DataPackageView GetContent() => new DataPackageView(_content?.Text);
    }

    public sealed class DataPackageView
    {
        private readonly string _text;
        internal DataPackageView(string text) { _text = text; }
        public Windows.Foundation.IAsyncOperation<string> GetTextAsync()
            => Windows.Foundation.Async.Run(() => System.Threading.Tasks.Task.FromResult(_text ?? ""));
    }
}

namespace Windows.ApplicationModel.Resources
{
    /// <summary>Reads Strings/en-US/Resources.resw beside the app; "A/B" reads the resource named "A.B".</summary>
    public sealed class ResourceLoader
    {
        private readonly Dictionary<string, string> _strings;

        private ResourceLoader(Dictionary<string, string> strings) { _strings = strings; }

        public static ResourceLoader GetForViewIndependentUse() => new ResourceLoader(Load("Resources"));

        public string GetString(string resource)
            => _strings.TryGetValue(resource.Replace('/', '.'), out var value) ? value : "";

        private static Dictionary<string, string> Load(string name)
        {
            // Only en-US is read whatever the user's languages, whereas ResourceLoader picks the
            // resources that match the current languages.
            var folder = Path.Combine(AppContext.BaseDirectory, "Strings", "en-US");
            var file = Path.Combine(folder, name + ".resw");
            if (!File.Exists(file))
            {
                return new Dictionary<string, string>();
            }
            return XDocument.Load(file).Root.Elements("data")
                .GroupBy(x => (string)x.Attribute("name"))
                .ToDictionary(g => g.Key, g => (string)g.First().Element("value") ?? "");
        }
    }
}
