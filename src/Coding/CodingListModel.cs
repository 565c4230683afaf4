/*
 * Builds the bindable list of coding and adaptation entries that the views show. The constructor
 * fills LoadedCollection from the loaders and from the saved custom codings, then builds Groups
 * and FilteredCollection from it. After that, Filter and SetGroup each rebuild FilteredCollection
 * from the same full list. Every rebuild assigns a new collection through a setter that raises
 * PropertyChanged, so bound views pick up the change.
 */
using CaltaZo.Common;
using CaltaZo.OBD2;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CaltaZo.Coding
{
    public partial class CodingListModel : INotifyPropertyChanged
    {
        private string _WarningSpecific;

        private bool _IsPlatformSelectorVisible;
        private ValueItemWithTranslation _CurrentPlatform;
        private ObservableCollection<ValueItemWithTranslation> _Platforms;
        /// <summary>
        /// Master list that the loaders append to in the constructor; entries appear in the order
        /// they were added.
        /// </summary>
        private List<ICodingContainer> LoadedCollection;
        /// <summary>
        /// Assigned the same list instance as LoadedCollection, so both names refer to one list.
        /// Filtering and grouping read from this one.
        /// </summary>
        private List<ICodingContainer> CodingCollection;
        private ObservableCollection<ICodingContainer> _FilteredCollection;

        private string _Filter;

        private ObservableCollection<CodingGroupCollection> _Groups;

        public string WarningSpecific
        {
            set
            {
            }
        }
        public CodingListModel()
        {
            LoadedCollection = new List<ICodingContainer>();
            // Loader order sets the list order, and so also the order of FilteredCollection and
            // the order in which groups first appear.
            LoadVAG_MQB();
            LoadVAG_Other();
            LoadOtherBrands();
            var custom = new CustomCodingsListViewModel();
            // Load runs before AddRange so the custom entries already exist when they are
            // enumerated into the list.
            custom.Load();
            LoadedCollection.AddRange(custom);
            CodingCollection = LoadedCollection;
            // Groups is built once from the full list here; changing Filter or calling SetGroup
            // does not rebuild it.
            CreateGroupCollections(CodingCollection);
            SetFilteredCollection(CodingCollection);
        }
        public bool IsPlatformSelectorVisible
        {
            set
            {
            }
        }
        public ValueItemWithTranslation CurrentPlatform
        {
            set
            {
            }
        }
        private void SetBrandSpecificValues()
        {
        }
        public ObservableCollection<ValueItemWithTranslation> Platforms
        {
            get
            {
                return _Platforms;
            }
            private set
            {
            }
        }
        public ObservableCollection<ICodingContainer> FilteredCollection
        {
            get
            {
                return _FilteredCollection;
            }
            private set
            {
                _FilteredCollection = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FilteredCollection)));
            }
        }
        public string Filter
        {
            set
            {
                _Filter = value;
                // An empty or null filter keeps every entry. Otherwise the match is a
                // case-insensitive substring test on Name, so "hex" keeps "HexCoding". An entry
                // with a null Name gives null == true, which is false, so it is dropped. The
                // search always runs over the full list, which replaces any group selection.
                SetFilteredCollection(CodingCollection.Where(c => string.IsNullOrEmpty(value) || c.Name?.Contains(value, System.StringComparison.OrdinalIgnoreCase) == true));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Builds a fresh collection instead of clearing the old one, so the FilteredCollection
        /// setter fires exactly one PropertyChanged per update.
        /// </summary>
        private void SetFilteredCollection(IEnumerable<ICodingContainer> input)
        {
            FilteredCollection = new ObservableCollection<ICodingContainer>(input);
        }
        public ObservableCollection<CodingGroupCollection> Groups
        {
            get
            {
                return _Groups;
            }
            private set
            {
                _Groups = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Groups)));
            }
        }
        private void LoadVAG_MLB_A4B9()
        {
        }
        private void LoadVAG_MQB()
        {
            LoadedCollection.Add(new DB.MQB.DPFServiceRegenerationWhileDriving());
            LoadedCollection.Add(new DB.MQB.DPFServiceRegenerationCVMD());
            LoadedCollection.Add(new DB.MQB.DieselExhaustFlapAdaptation_Koidaq());
            LoadedCollection.Add(new DB.MQB.EA288_LowTemperatureCircuitBleeding());
            LoadedCollection.Add(new DB.MQB.DSGAdaptationRoutine());
            LoadedCollection.Add(new DB.MQB.DSGDQ381AdaptationRoutine());
            LoadedCollection.Add(new DB.MQB.ControlSupplyVoltageTest());
            // These StateCoding entries share request header "714" and differ in address, group
            // and value type.
            LoadedCollection.Add(new StateCoding { Name = "HexCoding", Group = CodingGroup.Dashboard, RequestHeader = "714", Address = "2210", ValueType = AdaptationValueTypes.InputHexDataType });
            LoadedCollection.Add(new StateCoding { Name = "ColorCoding", Group = CodingGroup.InteriorLights, RequestHeader = "714", Address = "2211", ValueType = AdaptationValueTypes.MQBColorList });
            LoadedCollection.Add(new StateCoding { Name = "A5Customization", Group = CodingGroup.Dashboard, RequestHeader = "714", Address = "2212", ValueType = AdaptationValueTypes.MQBA5Customization });
            LoadedCollection.Add(new StateCoding { Name = "LightConfiguration", Group = CodingGroup.ManualLightConfiguration, RequestHeader = "714", Address = "2213", ValueType = AdaptationValueTypes.MQBLightConfiguration });
            // Address "0600" is also the first dataset address of DataSetDump below.
            LoadedCollection.Add(new StateCoding { Name = "LongCoding", Group = CodingGroup.LongCoding, RequestHeader = "714", Address = "0600", ValueType = AdaptationValueTypes.InputHexDataType });
            LoadedCollection.Add(new TPMSCodingBase { Name = "TPMS4Wheels", RequestHeader = "713", Address = "0A10" });
            LoadedCollection.Add(new DB.MQB.RKDSDatasetCoding { RequestHeader = "713", Address = "0A11" });
            // Units and DataSetAddresses use collection initializers, which call Add on the
            // collections the object already holds, so those properties must be non-null after
            // construction.
            LoadedCollection.Add(new MQBParametrizeBase { Name = "DataSetDump", RequestHeader = "714", Address = "0600", Units = { "714", "713" }, DataSetAddresses = { "0600", "2203", "22E6", "2405", "0413" } });
        }
        private void LoadVAG_MEB()
        {
        }
        private void LoadVAG_Yeti()
        {
        }
        private void LoadVAG_Tiguan1FL()
        {
        }
        private void LoadVAG_TouaregNFFL()
        {
        }
        private void LoadVAG_Other()
        {
            LoadedCollection.Add(new DB.VAG_OTHER.MLB_DPF_ServiceReset());
        }
        private void LoadVAG_PQ26()
        {
        }
        private void LoadVAG_PQ26_FabiaNJ()
        {
        }
        private void LoadVAG_PQ26_NewRapid2020()
        {
        }
        public void SetGroup(CodingGroup group)
        {
            // Exact match on Group against the full list; a group with no entries gives an empty
            // FilteredCollection.
            SetFilteredCollection(CodingCollection.Where(c => c.Group == group));
        }
        public void CreateGroupCollections(IEnumerable<ICodingContainer> codings)
        {
            // Creates one CodingGroupCollection per distinct Group value. LINQ GroupBy keeps the
            // order in which each key first appears, so groups follow the loader order.
            Groups = new ObservableCollection<CodingGroupCollection>(codings.GroupBy(c => c.Group).Select(g => new CodingGroupCollection(g.Key, g)));
        }
    }
}
