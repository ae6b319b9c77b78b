/*
 * Checks a new ID, password and confirmation entered on the registration screen, then stores the
 * credentials and opens the home view once all three are free of errors. Each input is a
 * ReactiveProperty checked by its attributes, and its first error key is localized into a matching
 * read-only error property. The password is also rejected if it contains the ID. One registration
 * runs at a time, guarded by an auto-reset event.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Unity;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Validation;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Login
{
	internal class RegisterViewModel : BindableBase, IDisposable
	{
		private IViewService _viewService;
		private ILogin _login;
		private AutoResetEvent _autoResetEvent = new AutoResetEvent(true); // 初期状態:true
		private CompositeDisposable _disposables = new CompositeDisposable();

		[ProhibitedCharacters(ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
		[System.ComponentModel.DataAnnotations.Required(ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
		[System.ComponentModel.DataAnnotations.StringLength(32, ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
		public ReactiveProperty<string> Text { get; }

		public ReadOnlyReactiveProperty<string> TextError { get; }

		[ProhibitedCharacters(ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
		[System.ComponentModel.DataAnnotations.Required(ErrorMessage = "IDPASS_ERROR_LENGTH")]
		[System.ComponentModel.DataAnnotations.StringLength(32, ErrorMessage = "IDPASS_ERROR_LENGTH", MinimumLength = 8)]
		[ThreeMoreType(ErrorMessage = "IDPASS_ERROR_THREETYPE")]
		public ReactiveProperty<string> Password { get; }

		public ReadOnlyReactiveProperty<string> PasswordError { get; }

		public ReactiveProperty<string> Confirm { get; }

		[System.ComponentModel.DataAnnotations.Required(ErrorMessage = "LOGIN_REGERROR_CONFIRM")]
		private ReactiveProperty<string> ConfirmCheck { get; }

		public ReadOnlyReactiveProperty<string> ConfirmError { get; }

		public ReactiveCommand LoginCommand { get; }

		~RegisterViewModel()
		{
			this.Dispose();
		}

		public RegisterViewModel()
		{
			_viewService = App.Container.Resolve<IViewService>();
			_login = App.Container.Resolve<ILogin>();

			Text = new ReactiveProperty<string>(string.Empty, ReactivePropertyMode.Default)
				.SetValidateAttribute(() => Text)
				.AddTo(_disposables);
			TextError = Text.ObserveErrorChanged
				.Select(x => x?.Cast<string>().FirstOrDefault().ToLocalized())
				.ToReadOnlyReactiveProperty()
				.AddTo(_disposables);

			Password = new ReactiveProperty<string>(string.Empty, ReactivePropertyMode.Default)
				.SetValidateAttribute(() => Password)
				.SetValidateNotifyError(x =>
				{
					// A null result means no error, so an empty value or a password without the ID
					// passes; for example, ID "abc" with password "xabc12!" yields
					// IDPASS_ERROR_INCLUDE.
					return (x.IsNullOrEmpty() || Text.Value.IsNullOrEmpty() || !x.Contains(Text.Value)) ? null : "IDPASS_ERROR_INCLUDE";
				})
				.AddTo(_disposables);
			// The containment rule reads Text.Value, so without this, editing only the ID would
			// leave a stale password error or miss a new one.
			Text.Subscribe(_ => Password.ForceValidate())
				.AddTo(_disposables);

			PasswordError = Password.ObserveErrorChanged
				.Select(x => x?.Cast<string>().FirstOrDefault().ToLocalized())
				.ToReadOnlyReactiveProperty()
				.AddTo(_disposables);

			Confirm = new ReactiveProperty<string>(string.Empty, ReactivePropertyMode.Default).AddTo(_disposables);
			// A mismatch gives null, which trips the Required attribute on ConfirmCheck. An empty
			// password maps to a non-empty placeholder, so only the password field shows an error
			// then.
			ConfirmCheck = Password.CombineLatest(Confirm, (p, c) =>
			{
				if (p.IsNullOrEmpty())
				{
					return "dummy";
				}
				return (p != c) ? null as string : p;
			})
			.ToReactiveProperty()
			.SetValidateAttribute(() => ConfirmCheck)
			.AddTo(_disposables);
			ConfirmError = ConfirmCheck.ObserveErrorChanged
				.Select(x => x?.Cast<string>().FirstOrDefault().ToLocalized())
				.ToReadOnlyReactiveProperty()
				.AddTo(_disposables);

			// The command runs only when none of the three reports errors, and it starts enabled
			// before the first combined value arrives.
			LoginCommand = new[] { Text.ObserveHasErrors, Password.ObserveHasErrors, ConfirmCheck.ObserveHasErrors }
				.CombineLatest(x => x.All(y => !y))
				.ToReactiveCommand(initialValue: true)
				.AddTo(_disposables);
			LoginCommand.Subscribe(async _ =>
			{
				// WaitOne(0) returns at once and takes the signal the event starts with, so a
				// second click during a run is dropped, not queued.
				if (!this._autoResetEvent.WaitOne(0))
				{
					return;
				}

				try
				{
					_login.SetAuthInfo(Text.Value, Password.Value);
					// If storing the credentials or opening the home view throws, the error is
					// logged and a generic dialog is shown.
					await _viewService.ShowHome(Text.Value, Password.Value);
				}
				catch (Exception ex)
				{
					AppLogger.Error("Register LoginCommand error.", ex);
					await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
				}
				finally
				{
					// Setting the event in finally re-arms the command even after a failure.
					this._autoResetEvent.Set();
				}
			}).AddTo(_disposables);
		}

		public void Dispose()
		{
			_disposables.Dispose();
			GC.SuppressFinalize(this);
		}
	}
}
