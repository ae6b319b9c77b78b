/*
 * Two content dialogs: one hands a message, cancel flag and cancel callback to a view model that
 * runs float-reporting work, the other only loads its markup.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Progress;
using System;
using System.Threading.Tasks;
using Windows.UI.Xaml.Controls;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Progress
{
    // シェアドプロジェクトからではアクセスできないので必ずinternalにしておくこと
    internal sealed partial class ProgressBarView : ContentDialog
    {
        public ProgressBarViewModel VM;

        public ProgressBarView(string text, bool isCancelable, Func<Task> cancelEvent)
        {
            InitializeComponent();
            VM = new ProgressBarViewModel(text, isCancelable, cancelEvent);
            DataContext = VM;
            // VM is disposed when the dialog closes, so it should not be used afterwards.
            Closed += (s, e) =>
            {
                VM.Dispose();
            };
        }

        /// <summary>
        /// The work delegate receives the view model's progress reporter.
        /// </summary>
        public async Task Execution(Func<IProgress<float>, Task> execution)
        {
            await VM.Execution(execution);
        }
    }

    public sealed partial class ProgressRingView : ContentDialog
    {
        public ProgressRingView()
        {
            InitializeComponent();
        }
    }
}
