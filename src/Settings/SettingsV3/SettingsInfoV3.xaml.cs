using System;
using Xamarin.Forms;
using System.CodeDom.Compiler;
using Xamarin.Forms.Xaml;
using SettingsV2 = CaltaZo.AppDataHolder.SettingsV2;
using Xamarin.Essentials;
using System.ComponentModel;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using MR.Gestures;
using CaltaZo.Views;
using CaltaZo.Settings;
using System.IO;
using CaltaZo.Helper;

namespace CaltaZo.Settings.SettingsV3
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class SettingsInfoV3 : Xamarin.Forms.ContentPage
  {
    public SettingsInfoV3()
    {
      InitializeComponent();      
      Xamarin.Forms.Application.Current.On<Xamarin.Forms.PlatformConfiguration.Android>().UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Resize);

      ModuleViewModel.Settings.PropertyChanged += Current_PropertyChanged;
      Appearing += SettingsPage_Appearing;
      Disappearing += SettingsPage_Disappearing;
    }

    private void LabelProfilesVersion_Tapped(object sender, EventArgs e)
    {
      Shared.ProfileVersion++;
    }

    private void SettingsPage_Disappearing(object sender, EventArgs e)
    {
      ModuleViewModel.Settings.PropertyChanged -= Current_PropertyChanged;
      Shared.StopRawDataMonitoring = false;
    }

    private void SetDisablePro()
    {
#if ProMode
    if (ModuleViewModel.Settings.GeneralSettings != null)
    {
      ModuleViewModel.Settings.FreeVersion = CaltaZo.Settings.General.ProLevel.Disabled;
    }
#endif
    }

    private void SettingsPage_Appearing(object sender, EventArgs e)
    {
      SetDevMode();
      SetDisablePro();

      decimal num = 0;
      string code1 = decimal.TryParse(ModuleViewModel.Settings.PartnerCode1, out num) ? string.Format("{0:F0}", num) : string.Empty;
      string code2 = decimal.TryParse(ModuleViewModel.Settings.PartnerCode2, out num) ? string.Format("{0:F0}", num) : string.Empty;

      App.EnableIap = (code1 == "297839") || (code2 == "297839");

      Shared.UseNewScanner = true;
      Shared.ShowLiveViewScreen = true;
      Shared.EnableNewSwitchers = true;

      if (Device.RuntimePlatform == "iOS")
      {
        const double entryVdistance = 3.5;
        ModuleViewModel.Settings.PartnerCode1Distance = entryVdistance;
        ModuleViewModel.Settings.PartnerCode2Distance = entryVdistance;
      }
    }

    private void Current_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case Settings.SettingsPropertiesV3.DeviceMode:
          SetDevMode();
          break;
        case Settings.SettingsPropertiesV3.FreeVersion:
          SetDisablePro();
          break;
      }
    }
    private void Image_CellTapped(object sender, EventArgs e)
    {
      Shared.AppWebPage.OpenWithCustomTabs();
    }

    private void Image_Tapped(object sender, TapEventArgs e)
    {
      Shared.AppWebPage.OpenWithCustomTabs();
    }

    private void Image_DoubleTapped(object sender, TapEventArgs e)
    {
      if (ModuleViewModel.Settings.PartnerCode1 == "665423" && ModuleViewModel.Settings.PartnerCode2 == "324423")
      {
        ModuleViewModel.Settings.DeviceMode = 3;
        ModuleViewModel.Settings.SkipMainScreenLink = true;
      }
      else
      {
        ModuleViewModel.Settings.DeviceMode = 0;
        ModuleViewModel.Settings.SkipMainScreenLink = false;
      }
    }

    private void SetDevMode()
    {
      switch (ModuleViewModel.Settings.DeviceMode)
      {
        case 0:
          phOBD2.IsVisible = false;
          phDesktop.IsVisible = false;
          phGeneralPS.IsVisible = false;
          btnSendCommands.IsVisible = false;
          btnToggleMode.IsVisible = false;
          pCustomModes.IsVisible = false;
          pKeyCommands.IsVisible = false;
          btnRefreshProfiles.Content = "Internet";
          break;
        case 1:
          phOBD2.IsVisible = false;
          phDesktop.IsVisible = false;
          phGeneralPS.IsVisible = true;
          btnSendCommands.IsVisible = true;
          btnToggleMode.IsVisible = true;
          pCustomModes.IsVisible = true;
          pKeyCommands.IsVisible = false;
          break;
        case 2:
          phOBD2.IsVisible = false;
          phDesktop.IsVisible = true;
          phGeneralPS.IsVisible = false;
          btnSendCommands.IsVisible = true;
          btnToggleMode.IsVisible = true;
          pCustomModes.IsVisible = true;
          pKeyCommands.IsVisible = true;
          break;
        case 3:
          phOBD2.IsVisible = true;
          phDesktop.IsVisible = false;
          phGeneralPS.IsVisible = false;
          btnSendCommands.IsVisible = true;
          btnToggleMode.IsVisible = true;
          pCustomModes.IsVisible = true;
          pKeyCommands.IsVisible = true;
          break;
        case 4:
          phOBD2.IsVisible = true;
          phDesktop.IsVisible = false;
          phGeneralPS.IsVisible = true;
          btnSendCommands.IsVisible = true;
          btnToggleMode.IsVisible = true;
          pCustomModes.IsVisible = true;
          pKeyCommands.IsVisible = true;
          break;
      }
    }

    private void MrImage_LongPressing(object sender, LongPressEventArgs e)
    {
      Views.EasterEggPage.AppRateHelper();
    }

    private void BtnKeyActivation_Clicked(object sender, EventArgs e)
    {
      Shared.OpenMyDashboardUrl();
    }

    private void CarScannerInfo_Tapped(object sender, object arg)
    {
      SimpleMainPage.Instance.btnPurchase_Clicked(sender, EventArgs.Empty);
    }

    private void iOSTermsOfUse_Tapped(object sender, object arg)
    {
      Shared.LaunchUrl(Shared.TermsOfUse);
    }

    private void PrivacyPolicy_Tapped(object sender, object arg)
    {
      Shared.LaunchUrl(Shared.PrivacyPolicy);
    }

    private void icons8Button_Tapped(object sender, object arg)
    {
      Shared.LaunchUrl(Shared.ManualUrl);
    }

    private void adsSettingsButton_Clicked(object sender, EventArgs e)
    {
      PageHelper.ShowPopup(new AdSettingsPopup(this));
    }

    private void Copyright_Tapped(object sender, object arg)
    {
    }

    private async void btnProfilesUpdate_Tapped(object sender, EventArgs e)
    {
      foreach (var item in Directory.GetFiles(AppFileHelper.AppWorkFolder))
      {
        File.Delete(item);
      }

      if (Directory.Exists(Path.Combine(AppFileHelper.AppWorkFolder, "lib")))
        foreach (var item in Directory.GetDirectories(Path.Combine(AppFileHelper.AppWorkFolder, "lib")))
        {
          Directory.Delete(item, true);
        }
      DependencyService.Get<ILocalize>().CreateTextToSpeechButton();
      await AppFileHelper.DeleteAllFilesInDirectoryAsync(Path.Combine(AppFileHelper.AppDataFolder, Shared.ActualProfile, Shared.ScriptsFolder));
      Shared.ProfileVersion++;
    }

    private void btnDataDeletion_Tapped(object sender, EventArgs e)
    {
      RecursiveDelete(AppFileHelper.AppDataFolder);
      RecursiveDelete(AppFileHelper.AppWorkFolder);
      RecursiveDelete(AppFileHelper.AppDocsFolder);
      Directory.CreateDirectory(AppFileHelper.AppDataFolder);
      Directory.CreateDirectory(AppFileHelper.AppWorkFolder);
      Directory.CreateDirectory(AppFileHelper.AppDocsFolder);
      Shared.ProfileVersion++;
    }

    private static void RecursiveDelete(string baseDir)
    {
      if (!Directory.Exists(baseDir))
      {
        return;
      }
      if (baseDir.Contains("trace") || baseDir.Contains("Documents"))
      {
        return;
      }
      foreach (var file in Directory.EnumerateFiles(baseDir))
      {
        File.Delete(file);
      }

      foreach (var dir in Directory.EnumerateDirectories(baseDir))
      {
        RecursiveDelete(dir);
      }
      if (Directory.GetFileSystemEntries(baseDir).Length == 0)
        Directory.Delete(baseDir, false);
    }
  }
}
