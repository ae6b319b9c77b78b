/*
 * Wraps one long-running async task so a view can show its caption, bind its progress and, where
 * allowed, cancel it. The caller passes the caption, the cancel flag and a cancel callback to the
 * constructor, then awaits Execution; each progress report from the task updates Value.
 * CancelCommand is always subscribed to the callback, whatever IsCancelable says. Dispose ends
 * that subscription.
 */
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Progress
{
    class ProgressBarViewModel : Prism.Mvvm.BindableBase, IDisposable
    {
        ~ProgressBarViewModel()
        {
            Dispose();
        }

        CompositeDisposable _disposables = new CompositeDisposable();

        // View
        public ReactiveProperty<float> Value { get; } = new ReactiveProperty<float>(0f, ReactivePropertyMode.DistinctUntilChanged | ReactivePropertyMode.RaiseLatestValueOnSubscribe);

        public ReactiveProperty<string> Text { get; } = new ReactiveProperty<string>();

        public ReactiveProperty<bool> IsCancelable { get; } = new ReactiveProperty<bool>(false, ReactivePropertyMode.DistinctUntilChanged | ReactivePropertyMode.RaiseLatestValueOnSubscribe);

        public ReactiveCommand CancelCommand { get; } = new ReactiveCommand();

        public ProgressBarViewModel(string text, bool isCancelable, System.Func<System.Threading.Tasks.Task> cancelEvent)
        {
            Text.Value = text;
            IsCancelable.Value = isCancelable;

            // Each run of the command awaits cancelEvent. The subscription lives in _disposables,
            // so after Dispose the command no longer calls it.
            CancelCommand
                .Subscribe(async _ => await cancelEvent())
                .AddTo(_disposables);
        }

        public async Task Execution(System.Func<IProgress<float>, Task> execution)
        {
            // Progress<T> captures the SynchronizationContext current when it is built here, so
            // reports go back to the thread that called Execution. Reporting 0.5 then 0.5 again
            // sets Value once, because Value is DistinctUntilChanged.
            await execution(new Progress<float>(x => Value.Value = x));
        }

        public void Dispose()
        {
            _disposables.Dispose();
            // After an explicit Dispose the finalizer is skipped, so Dispose does not run a second
            // time from it.
            GC.SuppressFinalize(this);
        }
    }
}
