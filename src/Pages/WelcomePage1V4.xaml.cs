using CaltaZo.OBD2;
using CaltaZo.Services;
using CaltaZo.Settings;
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace CaltaZo.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WelcomePage1V4 : ContentPage
    {
        public WelcomePage1V4()
        {
            #region Изначальные установки страницы
            InitializeComponent();
            #endregion Изначальные установки страницы

            #region Использование динамических значений при куплтурах, не использующих . (точку) в значениях
            // The culture check runs once, in the constructor. A change of UI culture while the
            // page is alive does not relabel these options.
            if(CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator == ",")
			{
                MilesPerGallon.Text = "mi/gal";
                MilesPerLitter.Text = "mi/lt";
                KilometersPerGallon.Text = "km/gal";
                KilometersPerLitter.Text = "km/lt";
            }
            #endregion Использование динамических значений при куплтурах, не использующих . (точку) в значениях

            #region Корректировка размера Label перед View с SwitchCell
            // Appearing re-applies word wrap every time the page is shown. SetEULARus applies it
            // once right away, so the first layout already wraps.
            Appearing += WelcomePage1V4_AppearingRUS;
            SetEULARus();
            #endregion Корректировка размера Label перед View с SwitchCell
        }

        #region Корректировка размера Label перед View с SwitchCell
        /// <summary>
        /// This handler runs on every Appearing, not only the first, and it is never unsubscribed.
        /// </summary>
        private void WelcomePage1V4_AppearingRUS(object sender, EventArgs e)
        {
            cellPrivacyStatement.LineBreakMode = Xamarin.Forms.LineBreakMode.WordWrap;
        }

        
        private void SetEULARus()
		{
            cellPrivacyStatement.LineBreakMode = Xamarin.Forms.LineBreakMode.WordWrap;
        }
        #endregion Корректировка размера Label перед View с SwitchCell



        /// <summary>
        /// The fonts are re-read from ScreenSizeService on every size change, so rotation and
        /// resizing pick up new sizes.
        /// </summary>
        private void WelcomePage1V3_SizeChanged(object sender, EventArgs e)
        {
            btnAgree.FontSize = ScreenSizeService.GetMainFontSize();
            btnDisagree.FontSize = ScreenSizeService.GetMainFontSize();
            cellPrivacyStatement.FontSize = ScreenSizeService.GetFontForSfButtonTitle();

            //Мониторинг сотояния экрана, чтобы изменить его ориентацию при необходимости
            if ((Width > Height))
            {
                grdPortrait.IsVisible = false;
            }
            else
            {
                grdPortrait.IsVisible = true;
            }
        }

        /// <summary>
        /// Реакция на нажатие кнопки подтверждениия EULA
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAgree_Clicked(object sender, EventArgs e)
        {
            //Сохраняем изменения в раздел с общими (доменными) настройками уровнем доступа Global (общие (доменные) настройки)
            CaltaZo.Settings.GlobalSettings.IsEULAShow = false; //Отображать EULA при старте приложения или нет
            // Accepting the EULA pre-checks all three telemetry consents. They are stored only
            // when btnPrivacyPolicy_Tapped runs, and then with whatever state the boxes hold at
            // that moment.
            cbSubscribedDataAboutEvents.IsChecked = true;
            cbSubscribeToGeolocation.IsChecked = true;
            cbSubscribeToTime.IsChecked = true;
            // All three EULA buttons are hidden after acceptance, so the choice cannot be made
            // again on this page.
            btnNext.IsVisible = false;
            btnAgree.IsVisible = false;
            btnDisagree.IsVisible = false;
        }

        /// <summary>
        /// Реакция на нажатие кнопки отказа от EULA
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDisagree_Clicked(object sender, EventArgs e)
        {
            //Сохраняем изменения в раздел с общими (доменными) настройками уровнем доступа Global (общие (доменные) настройки)
            CaltaZo.Settings.GlobalSettings.IsEULAShow = false; //Отображать EULA при старте приложения или нет
            // Both flags are set before the Android minimize. On Android the app is sent to the
            // background, and the flags are what the next start sees.
            CaltaZo.Settings.GlobalSettings.IsDisagreeEULA = true; //Запрет показывать весь пользовательский интерфейс (не дал согласие с условиями EULA)

            // Приложение сворачивается на устройствах Android и EULA повторно отображается при следующем запуске приложения
            if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android)
            {
                //Свернуть (на рабочий стол) на устройствах Android после нажатия пользователем кнопки не принятия EULA и показать ему EULA при запуске приложения позже.
                var closer = DependencyService.Get<ICloseApplication>();
                // If no ICloseApplication implementation is registered, closer is null, nothing
                // happens, and the user stays on this page.
                closer?.closeApplication();
            }

        }

        private void cellChoosingAdapter_Tapped(object sender, EventArgs e)
        {
            // The Next button appears after any tap on the adapter cell. Which adapter is saved is
            // decided later from rbadapterOBD2.IsChecked, not from this tap.
            btnAdapterNext.IsVisible = true; //Видимость кнопки перейти от выбора адаптера к выбору темы отображения отладчика
        }

        private void btnAdapterNext_Clicked(object sender, EventArgs e)
        {
            //Сохраняем изменения в раздел с общими (доменными) настройками уровнем доступа Global (общие (доменные) настройки)
            CaltaZo.Settings.GlobalSettings.IsAdapterChoose = rbadapterOBD2.IsChecked; //Запоминаем был ли выбор пользователем адаптера и или не был
            // The adapter type is 0 when rbadapterOBD2 is checked and 1 otherwise.
            // IsAdapterChoose, on the line above, stores the same checked state.
            CaltaZo.Settings.GlobalSettings.ChooseAdapter = rbadapterOBD2.IsChecked ? 0 : 1; //Запоминаем тип выбранного пользователем адаптера
        }

        private void DashboardThemeItem_Tapped(object sender, EventArgs e)
        {
            // A tap only reveals the Next button. The theme is read from
            // DashboardThemeItem.BindingContext when Next is pressed.
            btnInterfaceNext.IsVisible = true;
        }

        private void btnInterfaceNext_Clicked(object sender, EventArgs e)
        {
            //Сохраняем изменения в раздел с общими (доменными) настройками уровнем доступа Global (общие (доменные) настройки)
            CaltaZo.Settings.GlobalSettings.DashboardTheme = (byte)DashboardThemeItem.BindingContext; //Запоминаем тему отображения отладчика
        }

        private void btnUnitsNext_Clicked(object sender, EventArgs e)
        {
            //Сохраняем изменения в раздел с сигнальными (но настройками), используемыми только этим приложением Signal (сигнальные настройки)
            SaveUnitType(CaltaZo.Settings.SharedSettings.Current, rbMetric.IsChecked); // Выбор пользователем системы едениц: метрическая или имперская
            SaveMilesPerGallon(CaltaZo.Settings.SharedSettings.Current, MilesPerGallon.IsChecked); //Выбор пользователем единиц расхода топлива
            SaveMilesPerLiter(CaltaZo.Settings.SharedSettings.Current, MilesPerLitter.IsChecked); //Выбор пользователем единиц расхода топлива
            // A checked KilometersPerGallon is passed as 0 and anything else as 1, so checked
            // stores LitersPer100Kilometer through the per-volume setter and unchecked stores it
            // through the per-distance setter. This is the only unit helper that takes an int
            // rather than a bool.
            SaveKilometersPerGallon(CaltaZo.Settings.SharedSettings.Current, KilometersPerGallon.IsChecked ? 0 : 1); //Выбор пользователем единиц расхода топлива 0, если KilometersPerGallon, 1 если KilometersPerLitter
            SaveKilometersPerLiter(CaltaZo.Settings.SharedSettings.Current, KilometersPerLitter.IsChecked);  //Выбор пользователем единиц расхода топлива
            // This unboxes the page's own BindingContext, not a control's, so it must hold a boxed
            // FuelConsumptionUnits. If it is null, the unbox to a value type throws
            // NullReferenceException before the save runs.
            SaveFuelConsumptionUnits(CaltaZo.Settings.SharedSettings.Current, (CaltaZo.FuelConsumptionUnits)BindingContext); //Единицы расхода топлива: MPG, L/100km, S/A 
            // Server receipt time is always reset to false on this step.
            SaveCommandReceiptTimeOnServer(CaltaZo.Settings.SharedSettings.Current, false); //Дата и время приема команды от сервера в полях Date and Time в карточках DTC и Freeze Frame
        }

        /// <summary>
        /// Реакция на выбор примера профиля (или его отсутствие)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cancelled"></param>
        private async void ProfileSelector_NextRequested(object sender, bool cancelled)
        {
            // When no profile was selected, nothing is written and any stored profile is kept.
            if (!cancelled)
            {
                //Сохраняем настройки выбранного профиля
                await SharedSettings.Current.SetProfileAsync(ProfileSelector.Model);
            }
            RootNavigationPage.ChangeRootPage(new SimpleMainPage());

        }

        /// <summary>
        /// Реакция на тап по полю Privacy Statement
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrivacyPolicy_Tapped(object sender, EventArgs e)
        {
            // These are the checkbox states at tap time. Any change after the tap is not stored
            // unless this handler runs again.
            SaveSubscribeDataAboutEvents(CaltaZo.Settings.SharedSettings.Current, cbSubscribedDataAboutEvents.IsChecked); //Возможность отправлять данные о событиях приложения в Microsoft App Center
            SaveSubscribeGeolocation(CaltaZo.Settings.SharedSettings.Current, cbSubscribeToGeolocation.IsChecked); //Возможность отправлять геопозицию при передаче события (сбоя приложения) в Microsoft Center
            // The three consents are stored independently of each other. Turning off event data
            // does not by itself clear the geolocation or time consent.
            SaveSubscribeTime(CaltaZo.Settings.SharedSettings.Current, cbSubscribeToTime.IsChecked);
        }

        /// <summary>
        /// Выбор видов топлива
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFuelNext_Clicked(object sender, EventArgs e)
        {
            // The three fuel radio states are stored as three separate booleans, one per fuel
            // type.
            SaveGasolineFuel(CaltaZo.Settings.SharedSettings.Current, rbGasolineFuel.IsChecked);
            SaveDieselFuel(CaltaZo.Settings.SharedSettings.Current, rbDieselFuel.IsChecked);
            SaveLPGFuel(CaltaZo.Settings.SharedSettings.Current, rbLPGFuel.IsChecked);

            // From here on, the same fixed starting values are written every time this button is
            // pressed. Any trip or secondary-fuel values already stored are overwritten, whatever
            // the user chose above.
            SaveElectricityFuel(CaltaZo.Settings.SharedSettings.Current, false);
            SaveDieselFuel2(CaltaZo.Settings.SharedSettings.Current, false);
            SaveGasolineFuel2(CaltaZo.Settings.SharedSettings.Current, false);
            SaveFuelType2(CaltaZo.Settings.SharedSettings.Current, FuelTypes.Electricity);
            // The -1 values and the empty trip fuel string are stored as given. The order of these
            // calls does not fix the order in which the stored values change, because none of them
            // is awaited.
            SaveFuelEconomy(CaltaZo.Settings.SharedSettings.Current, -1);
            SaveFuelEconomy2(CaltaZo.Settings.SharedSettings.Current, -1);
            SaveTripDistance(CaltaZo.Settings.SharedSettings.Current, -1);
            SaveTripFuel(CaltaZo.Settings.SharedSettings.Current, "");
            SaveTripTime(CaltaZo.Settings.SharedSettings.Current, -1);
            SaveRefuelingMileage(CaltaZo.Settings.SharedSettings.Current, -1);
            // The trip data index always starts at 3 on this path.
            SaveTripDataIndex(CaltaZo.Settings.SharedSettings.Current, 3);
            SaveTripDataSmooth(CaltaZo.Settings.SharedSettings.Current, false);
            SaveTripDataBeep(CaltaZo.Settings.SharedSettings.Current, false);
        }

        /// <summary>
        /// Переход от выбора видов топлива в Privectu EULA
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrivacyNext_Clicked(object sender, EventArgs e)
        {
        }

        #region Доменные методы (оболочки) для изменения или чтения одной настройки в структуре настроек
        /// <summary>
        /// Each helper wraps a local async void function and calls it without awaiting. The helper
        /// returns before the storage write finishes. An exception from the write is raised on the
        /// synchronization context and is never seen by the caller.
        /// </summary>
        private static void SaveUnitType(CaltaZo.Settings.SharedSettings settings, bool value) { //Выбор пользователем системы едениц: метрическая или имперская
        
            async void Save(CaltaZo.Settings.SharedSettings target, bool newValue)
            {
                if (newValue)
                    await target.NonGlobalStorage.SetUnitTypeAsync(UnitType.Metric);
                else
                    await target.NonGlobalStorage.SetUnitTypeAsync(UnitType.Imperial);
            }
        
            // This is not awaited, so a caller that makes several Save* calls in a row gets no
            // guarantee about the order in which the writes complete.
            Save(settings, value);
        } 

        /// <summary>
        /// The flag does not store true or false. It chooses between the per-volume and the
        /// per-distance setter, and the same MilesPerGallon unit is written either way.
        /// </summary>
        private static void SaveMilesPerGallon(CaltaZo.Settings.SharedSettings settings, bool value) {//Выбор пользователем единиц расхода топлива
        
            async void Save(CaltaZo.Settings.SharedSettings target, bool newValue)
            {
                if (newValue)
                    await target.NonGlobalStorage.SetFuelConsumptionUnitsPerVolumeAsync(FuelVolumeUnits.MilesPerGallon);
                else
                    await target.NonGlobalStorage.SetFuelConsumptionUnitsPerDistanceAsync(FuelDistanceUnits.MilesPerGallon);
            }
        
            Save(settings, value);
        } 

        /// <summary>
        /// This has the same shape as SaveMilesPerGallon, with MilesPerLiter. Because it runs after
        /// SaveMilesPerGallon, its write is issued later, though completion order is not
        /// guaranteed.
        /// </summary>
        private static void SaveMilesPerLiter(CaltaZo.Settings.SharedSettings settings, bool value) {//Выбор пользователем единиц расхода топлива
        
            async void Save(CaltaZo.Settings.SharedSettings target, bool newValue)
            {
                if (newValue)
                    await target.NonGlobalStorage.SetFuelConsumptionUnitsPerVolumeAsync(FuelVolumeUnits.MilesPerLiter);
                else
                    await target.NonGlobalStorage.SetFuelConsumptionUnitsPerDistanceAsync(FuelDistanceUnits.MilesPerLiter);
            }
        
            Save(settings, value);
        } 

        /// <summary>
        /// 0 selects the per-volume setter and any other value selects the per-distance setter.
        /// Both store LitersPer100Kilometer.
        /// </summary>
        private static void SaveKilometersPerGallon(CaltaZo.Settings.SharedSettings settings, int value) {//Выбор пользователем единиц расхода топлива
        
            async void Save(CaltaZo.Settings.SharedSettings target, int newValue)
            {
                if (newValue == 0)
                    await target.NonGlobalStorage.SetFuelConsumptionUnitsPerVolumeAsync(FuelVolumeUnits.LitersPer100Kilometer);
                else
                    await target.NonGlobalStorage.SetFuelConsumptionUnitsPerDistanceAsync(FuelDistanceUnits.LitersPer100Kilometer);
            }
        
            Save(settings, value);
        } 

        /// <summary>
        /// When false, this writes a pair, distance Kilometers with volume Liters, through a single
        /// call instead of one per-distance unit.
        /// </summary>
        private static void SaveKilometersPerLiter(CaltaZo.Settings.SharedSettings settings, bool value) {//Выбор пользователем единиц расхода топлива
        
            async void Save(CaltaZo.Settings.SharedSettings target, bool newValue)
            {
                if (newValue)
                    await target.NonGlobalStorage.SetFuelConsumptionUnitsPerVolumeAsync(FuelVolumeUnits.KilometersPerLiter);
                else
                    await target.NonGlobalStorage.SetFuelConsumptionUnitsPerDistanceAndVolumeAsync(FuelDistanceUnits.Kilometers, FuelVolumeUnits.Liters);
            }
        
            Save(settings, value);
        } 

        /// <summary>
        /// The enum value is passed through unchanged. A value outside the declared members is
        /// stored as is.
        /// </summary>
        private static void SaveFuelConsumptionUnits(CaltaZo.Settings.SharedSettings settings, CaltaZo.FuelConsumptionUnits value) {//Единицы расхода топлива: MPG, L/100km, S/A
        
            async void Save(CaltaZo.Settings.SharedSettings target, CaltaZo.FuelConsumptionUnits newValue)
            {
                await target.NonGlobalStorage.SetFuelConsumptionUnitsAsync(newValue);
            }
        
            Save(settings, value);
        } 

        private static void SaveCommandReceiptTimeOnServer(CaltaZo.Settings.SharedSettings settings, bool value) {//Дата и время приема команды от сервера в полях Date and Time в карточках DTC и Freeze Frame
        
            async void Save(CaltaZo.Settings.SharedSettings target, bool newValue)
            {
                await target.NonGlobalStorage.SetCommandReceipTimeOnServer(newValue);
            }
        
            Save(settings, value);
        } 

        private static void SaveSubscribeDataAboutEvents(CaltaZo.Settings.SharedSettings settings, bool value) {//Возможность отправлять данные о событиях приложения в Microsoft App Center
        
            async void Save(CaltaZo.Settings.SharedSettings target, bool newValue)
            {
                await target.NonGlobalStorage.SetIsSubscribesDataAboutEvents(newValue);
            }
        
            Save(settings, value);
        } 

        private static void SaveSubscribeGeolocation(CaltaZo.Settings.SharedSettings settings, bool value) {//Возможность отправлять геопозицию при передаче события (сбоя приложения) в Microsoft Center
        
            async void Save(CaltaZo.Settings.SharedSettings target, bool newValue)
            {
                await target.NonGlobalStorage.SetIsSubscribesEnableGeolocation(newValue);
            }
        
            Save(settings, value);
        } 

        private static void SaveSubscribeTime(CaltaZo.Settings.SharedSettings settings, bool value) {
        
            async void Save(CaltaZo.Settings.SharedSettings target, bool newValue)
            {
                await target.NonGlobalStorage.SetIsSubscribesEnableTime(newValue);
            }
        
            Save(settings, value);
        } 

        private static void SaveGasolineFuel(CaltaZo.Settings.SharedSettings settings, bool value) {//Выбор вида топлива: бензин
        
            async void Save(CaltaZo.Settings.SharedSettings target, bool newValue)
            {
                await target.NonGlobalStorage.SetGasolineFuel(newValue);
            }
        
            Save(settings, value);
        } 

        private static void SaveDieselFuel(CaltaZo.Settings.SharedSettings settings, bool value) {//Выбор вида топлива: дизель
        
            async void Save(CaltaZo.Settings.SharedSettings target, bool newValue)
            {
                await target.NonGlobalStorage.SetDieselFuel(newValue);
            }
        
            Save(settings, value);
        } 

        private static void SaveLPGFuel(CaltaZo.Settings.SharedSettings settings, bool value) {//Выбор вида топлива: газ
        
            async void Save(CaltaZo.Settings.SharedSettings target, bool newValue)
            {
                await target.NonGlobalStorage.SetLPGFuel(newValue);
            }
        
            Save(settings, value);
        } 

        private static void SaveElectricityFuel(CaltaZo.Settings.SharedSettings settings, bool value) {
        
            async void Save(CaltaZo.Settings.SharedSettings target, bool newValue)
            {
                await target.NonGlobalStorage.SetElectricityFuel(newValue);
            }
        
            Save(settings, value);
        } 

        private static void SaveDieselFuel2(CaltaZo.Settings.SharedSettings settings, bool value) {
        
            async void Save(CaltaZo.Settings.SharedSettings target, bool newValue)
            {
                await target.NonGlobalStorage.SetDieselFuel2(newValue);
            }
        
            Save(settings, value);
        } 

        private static void SaveGasolineFuel2(CaltaZo.Settings.SharedSettings settings, bool value) {
        
            async void Save(CaltaZo.Settings.SharedSettings target, bool newValue)
            {
                await target.NonGlobalStorage.SetGasolineFuel2(newValue);
            }
        
            Save(settings, value);
        } 

        /// <summary>
        /// The secondary fuel type is stored here even though the matching secondary fuel flags are
        /// set to false.
        /// </summary>
        private static void SaveFuelType2(CaltaZo.Settings.SharedSettings settings, CaltaZo.OBD2.FuelTypes value) {
        
            async void Save(CaltaZo.Settings.SharedSettings target, CaltaZo.OBD2.FuelTypes newValue)
            {
                await target.NonGlobalStorage.SetFuelType2(newValue);
            }
        
            Save(settings, value);
        } 

        private static void SaveFuelEconomy(CaltaZo.Settings.SharedSettings settings, double value) {
        
            async void Save(CaltaZo.Settings.SharedSettings target, double newValue)
            {
                await target.NonGlobalStorage.SetFuelEconomy(newValue);
            }
        
            Save(settings, value);
        } 

        private static void SaveFuelEconomy2(CaltaZo.Settings.SharedSettings settings, double value) {
        
            async void Save(CaltaZo.Settings.SharedSettings target, double newValue)
            {
                await target.NonGlobalStorage.SetFuelEconomy2(newValue);
            }
        
            Save(settings, value);
        } 

        /// <summary>
        /// The trip distance and trip time take decimal, while fuel economy and refueling mileage
        /// take double. The -1 literals passed in convert to whichever type the parameter declares.
        /// </summary>
        private static void SaveTripDistance(CaltaZo.Settings.SharedSettings settings, decimal value) {
        
            async void Save(CaltaZo.Settings.SharedSettings target, decimal newValue)
            {
                await target.NonGlobalStorage.SetTripDistance(newValue);
            }
        
            Save(settings, value);
        } 

        private static void SaveTripFuel(CaltaZo.Settings.SharedSettings settings, string value) {
        
            async void Save(CaltaZo.Settings.SharedSettings target, string newValue)
            {
                await target.NonGlobalStorage.SetTripFuel(newValue);
            }
        
            Save(settings, value);
        } 

        private static void SaveTripTime(CaltaZo.Settings.SharedSettings settings, decimal value) {
        
            async void Save(CaltaZo.Settings.SharedSettings target, decimal newValue)
            {
                await target.NonGlobalStorage.SetTripTime(newValue);
            }
        
            Save(settings, value);
        } 

        private static void SaveRefuelingMileage(CaltaZo.Settings.SharedSettings settings, double value) {
        
            async void Save(CaltaZo.Settings.SharedSettings target, double newValue)
            {
                await target.NonGlobalStorage.SetRefuelingMilage(newValue);
            }
        
            Save(settings, value);
        } 

        private static void SaveTripDataIndex(CaltaZo.Settings.SharedSettings settings, int value) {
        
            async void Save(CaltaZo.Settings.SharedSettings target, int newValue)
            {
                await target.NonGlobalStorage.SetTripDataIndex(newValue);
            }
        
            Save(settings, value);
        } 

        private static void SaveTripDataSmooth(CaltaZo.Settings.SharedSettings settings, bool value) {
        
            async void Save(CaltaZo.Settings.SharedSettings target, bool newValue)
            {
                await target.NonGlobalStorage.SetIsTripDataIsSmoothOn(newValue);
            }
        
            Save(settings, value);
        } 

        private static void SaveTripDataBeep(CaltaZo.Settings.SharedSettings settings, bool value) {
        
            async void Save(CaltaZo.Settings.SharedSettings target, bool newValue)
            {
                await target.NonGlobalStorage.SetIsTripDataIsBeepOn(newValue);
            }
        
            Save(settings, value);
        } 
        #endregion Доменные методы (оболочки) для изменения или чтения одной настройки в структуре настроек

    }
}
