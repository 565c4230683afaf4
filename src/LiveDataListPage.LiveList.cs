using System;
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using Xamarin.Forms;

namespace CaltaZo
{
    public partial class LiveDataListPage
    {
        BaseListFilters _baseListFilter;
        bool _updateOnlyVisible;
        Services.Settings.SettingsManager _sm;
        LanguageManager _lm;
        PageLogger _logger;
        IOBD2InterfaceService _obd2;
        OBD2.Graphs.IGraphicsUpdater _gm;
        readonly Services.Theme.ThemeManager _themeManager = new Services.Theme.ThemeManager();
        bool _nightTheme;

        PID[] _pids = new PID[0];
        PID[] _selectedPids = new PID[0];
        PID[] _filteredRequestsL = new PID[0];
        bool? _filterSelectedPids = false;
        bool? _showOnlyStandard = false;
        bool _sortEnabled;

        /// <summary>The list has been filled once; the search narrows it from then on.</summary>
        bool Initialized;

        /// <summary>The navigation page the list is shown in.</summary>
        NavigationPage NavigationPage => Parent as NavigationPage;

        /// <summary>
        /// The page opens on all its PIDs, as the filter button shows them: once Page_Appearing has loaded
        /// them (it runs right after this), the first list is built.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (Initialized) return;
            Device.BeginInvokeOnMainThread(() =>
            {
                Initialized = true;
                btnFilter_Clicked(btnFilter, EventArgs.Empty);
            });
        }
    }
}
