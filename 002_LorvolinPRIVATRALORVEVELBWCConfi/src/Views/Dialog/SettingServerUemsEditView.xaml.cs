/*
 * Dialog for editing a BESIPElement through its view model; the refresh command runs at
 * construction and on each text change, and the view model is disposed when the dialog closes.
 */
using Windows.UI.Xaml.Controls;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc.Config2.ServerSettingsElement.BESElement;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog
{
	public sealed partial class SettingServerUemsEditView : ContentDialog
	{
		private SettingServerUemsEditViewModel VM;

		public SettingServerUemsEditView(BESIPElement besip)
		{
			InitializeComponent();
			VM = new SettingServerUemsEditViewModel(besip);
			DataContext = VM;
			Closed += (s, e) =>
			{
				VM.Dispose();
			};
			VM.RefreshCommand.Execute();
		}

		/// <summary>
		/// Read by the caller after the dialog returns; the result comes from the view model's
		/// state at that moment.
		/// </summary>
		public bool IsOk => VM.IsOk;

		private void TextBox_OnTextChanged(object sender, TextChangedEventArgs e)
		{
			VM.RefreshCommand.Execute();
		}
	}
}
