/*
 * Keeps two display counts in step with the camera list and runs long jobs behind a progress
 * overlay that locks the screen. The selected and connected counts recount the whole list whenever
 * any camera's flag changes. ShowProgressBar locks the screen, resets and shows the overlay, and
 * arms the cancel command for one press. It then runs the job with a progress sink that moves the
 * bar, and always restores the screen afterwards. Subscriptions from the constructor are held in
 * _disposables until Dispose or the finalizer releases them.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Prism.Mvvm;
using Reactive.Bindings;
using System;
using System.Net.NetworkInformation;
using System.Linq;
using System.Threading.Tasks;
using Windows.UI.Xaml;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using Reactive.Bindings.Extensions;
using Unity;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels
{
    internal class MainViewModel : BindableBase, IDisposable
    {
        /// <summary>
        /// 選択数
        /// </summary>
        public ReadOnlyReactiveProperty<string> SelectedCount { get; }

        /// <summary>
        /// 接続数
        /// </summary>
        public ReadOnlyReactiveProperty<string> ConnectedCount { get; }

        /// <summary>
        /// プログレスバー表示中
        /// </summary>
        public bool IsProgressShowing;

        /// <summary>
        /// プログレスバーキャンセルコマンド
        /// </summary>
        public ReactiveCommand ProgressBarCancelCommand { get; private set; }

        /// <summary>
        /// Resolved from App.Container in the constructor; its BwcList is the source of both
        /// counts.
        /// </summary>
        private IBwcManager _bwcManager;

        ~MainViewModel()
        {
            Dispose();
        }

        public MainViewModel()
        {
            _bwcManager = App.Container.Resolve<IBwcManager>();

            // Any change to one camera's Selected flag triggers a full recount, so the text is
            // always the total: three selected cameras give "3". "0" is shown until the first
            // change arrives.
            SelectedCount = _bwcManager.BwcList.ObserveElementProperty(bwc => bwc.Selected)
                                                  .Select(_ => _bwcManager.BwcList.Count(bwc => bwc.Selected).ToString())
                                                  .ToReadOnlyReactiveProperty("0")
                                                  .AddTo(_disposables);

            // Works like the selected count but counts IsConnected, so two connected cameras give
            // "2".
            ConnectedCount = _bwcManager.BwcList.ObserveElementProperty(bwc => bwc.IsConnected)
                                                .Select(_ => _bwcManager.BwcList.Count(bwc => bwc.IsConnected).ToString())
                                                .ToReadOnlyReactiveProperty("0")
                                                .AddTo(_disposables);

            // The command can execute only while ProgressBarCancelAccept is true. That flag starts
            // false, is set true when the overlay opens and is set false after the first press.
            ProgressBarCancelCommand = ProgressBarCancelAccept.ToReactiveCommand();
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this exists when AddTo uses it.
        /// </summary>
        CompositeDisposable _disposables = new CompositeDisposable();

        /// <summary>
        /// UI操作可否
        /// </summary>
        public ReactiveProperty<bool> FocusInteraction { get; } = new ReactiveProperty<bool>(true);

        /// <summary>
        /// プログレスバー表示可否
        /// </summary>
        public ReactiveProperty<Visibility> ProgressBarVisibility { get; } = new ReactiveProperty<Visibility>(Visibility.Collapsed);

        /// <summary>
        /// プログレスバータイトル
        /// </summary>
        public ReactiveProperty<string> ProgressBarTitle { get; } = new ReactiveProperty<string>();

        /// <summary>
        /// プログレスバー現在値
        /// </summary>
        public ReactiveProperty<float> ProgressBarValue { get; } = new ReactiveProperty<float>(0);

        /// <summary>
        /// プログレスバーキャンセル可否
        /// </summary>
        public ReactiveProperty<Visibility> ProgressBarCancelVisibility { get; } = new ReactiveProperty<Visibility>(Visibility.Collapsed);

        /// <summary>
        /// プログレスバーキャンセル受付可否
        /// </summary>
        private ReactiveProperty<bool> ProgressBarCancelAccept { get; } = new ReactiveProperty<bool>();

        public void Dispose()
        {
            // Releases the two count subscriptions so list changes stop updating this object.
            _disposables.Dispose();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Await this to run execution under the overlay; when it returns or throws, the screen is
        /// usable again.
        /// </summary>
        public async Task ShowProgressBar(string text, bool isCancelable, Func<IProgress<float>, Task> execution, Func<Task> cancelEvent)
        {
            IsProgressShowing = true;

            // UI操作不可
            FocusInteraction.Value = false;

            // 表示値設定
            ProgressBarTitle.Value = text;
            // Only the button's visibility depends on isCancelable; acceptance is armed in both
            // cases.
            ProgressBarCancelVisibility.Value = isCancelable ? Visibility.Visible : Visibility.Collapsed;
            ProgressBarCancelAccept.Value = true;

            // 現在値初期化
            ProgressBarValue.Value = 0;

            // 進捗バー表示
            ProgressBarVisibility.Value = Visibility.Visible;

            // キャンセルボタン処理登録
            var dispose = ProgressBarCancelCommand.Take(1).Subscribe(async _ =>
            {
                // Disabling the command before awaiting cancelEvent makes later presses during
                // cancellation do nothing.
                ProgressBarCancelAccept.Value = false;
                await (cancelEvent?.Invoke() ?? Task.CompletedTask);
            });


            // 進捗表示更新時イベント登録
            Action<float> progress = e => ProgressBarValue.Value = e;

            // The Progress object is created on the calling thread, so reports from the job are
            // posted back to it before the bar value changes.
            try
            {
                // 重い処理実行
                await execution(new Progress<float>(progress));
            }
            finally
            {
                // 進捗バー非表示
                ProgressBarVisibility.Value = Visibility.Collapsed;

                // UI操作可能
                FocusInteraction.Value = true;

                IsProgressShowing = false;

                // Removes the cancel handler if it was never pressed, so a later overlay cannot
                // run this call's cancelEvent.
                dispose?.Dispose();
            }
        }
    }
}
