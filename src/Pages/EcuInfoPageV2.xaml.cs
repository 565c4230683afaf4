/*
 * Shows ECU information and lets a tap on the bad-DTC label fill it with a code taken from the
 * clipboard plus its database description. The code is read only while the "DTC_page_choosed_dtc"
 * preference exists, and both the clipboard and that flag are cleared once it has been used.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]

	public partial class EcuInfoPageV2 : ContentPage
	{
		public EcuInfoPageV2()
		{
			InitializeComponent();
		}

		private void LvECUs_ItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			// Clearing the selection stops rows from staying highlighted and lets the same row
			// raise the event again.
			if (sender is ListView lv) lv.SelectedItem = null;
		}

		private void LabelBadDTCTapGestureRecognizer_Tapped(object sender, EventArgs e)
		{
			// The label is filled only while it shows something other than the translated tooltip
			// (with its "&" removed) and the clipboard holds text.
			if (LabelBadDTC.Text != GetLocalization.GetTranslator(Translations.EcuInfo).Translate("BadDTCToolTip").Replace("&", "") &&
				Clipboard.HasText)
				MainThread.BeginInvokeOnMainThread(async () =>
				{
					if (Preferences.ContainsKey("DTC_page_choosed_dtc"))
					{
						string savedDTC = await Clipboard.GetTextAsync();
						string descr =
							string.Concat((await new DTCCode(savedDTC.Replace(" ", ""))
								.GetDBDescription())
								.Split(new[] { "\n", "\r\n" },
								StringSplitOptions.RemoveEmptyEntries));
						LabelBadDTC.Text = $"{savedDTC} {descr}";
						Clipboard.SetTextAsync(null);
						Preferences.Remove("DTC_page_choosed_dtc");
					}
				}
				);
		}

		private void ButtonBackCancel_Clicked(object sender, EventArgs e)
		{
			Navigation.PopAsync();
		}
	}
}
