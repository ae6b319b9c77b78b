/*
 * Starts the XAML runtime, giving it a callback that builds the App, whose constructor registers
 * services, loads settings and hooks exception handlers.
 */
using System.Runtime.InteropServices.WindowsRuntime;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2
{
    public static class Program
    {
        // WinRTのAppのエントリポイント
        // Application.Startするだけ
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks", "10.0.17.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        static void Main(string[] args)
        {
            global::Windows.UI.Xaml.Application.Start((p) => new App());
        }
    }
}
