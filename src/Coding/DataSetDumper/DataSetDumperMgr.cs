using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo.Bluetooth;
using CaltaZo.Coding.Pages;
using CaltaZo.Services;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CaltaZo.Coding.DataSetDumper
{
    /// <summary>One value of a dumped data set: its address and the bytes read there, in hex.</summary>
    public partial class DataSetValue
    {
        public string Address { get; set; }
        public string Hex { get; set; }
        public override string ToString() => Address + ": " + Hex;
    }

    /// <summary>A data set as dumped or saved: the unit, a description and the values.</summary>
    public partial class DataSetDump
    {
        public string Unit { get; set; }
        public string Description { get; set; }
        public List<DataSetValue> Values { get; set; } = new List<DataSetValue>();
    }

    /// <summary>The data set of the unit chosen: the units it can be read from and the values read.</summary>
    public partial class DataSetEEPState
    {
        public MQBParametrizeBase Coding { get; set; }
        public List<string> Units => Coding?.Units ?? new List<string>();
        public int UnitsSelectedIndex { get; set; } = -1;
        public string SelectedUnit => UnitsSelectedIndex >= 0 && UnitsSelectedIndex < Units.Count ? Units[UnitsSelectedIndex] : null;
        public List<DataSetValue> Values { get; set; } = new List<DataSetValue>();

        /// <summary>Reads every address of the data set from the unit chosen (22); an address the unit refuses is left out.</summary>
        public async Task UpdateEEPValues()
        {
            var unit = SelectedUnit;
            var values = new List<DataSetValue>();
            if (unit != null)
                foreach (var address in Coding.DataSetAddresses)
                {
                    var (data, _) = await Session.OBDReader.RequestAsync(unit, "22" + address);
                    if (data != null && data.Length >= 3 && data[0] == 0x62)
                        values.Add(new DataSetValue { Address = address, Hex = data.Skip(3).ToArray().ToHexString() });
                }
            Values = values;
        }
    }

    /// <summary>The data set dumper of the page shown: reads a unit's data set, keeps states, writes and reads dump files.</summary>
    public partial class DataSetDumperMgr
    {
        public static DataSetDumperMgr Instance { get; } = new DataSetDumperMgr();

        DataSetDumperPage activePage;
        /// <summary>The page shown; its data set is the coding opened on the connection.</summary>
        public DataSetDumperPage ActivePage
        {
            get => activePage;
            set
            {
                activePage = value;
                var coding = ContextNotifier.Context.CurrentCoding as MQBParametrizeBase;
                if (coding != StateEEP.Coding)
                    StateEEP = new DataSetEEPState { Coding = coding };
                UpdateUI();
            }
        }

        public DataSetEEPState StateEEP { get; private set; } = new DataSetEEPState();
        public List<string> VisualEncodings { get; } = new List<string> { "HEX" };
        public List<string> DataTypes { get; } = new List<string> { "BYTES" };
        /// <summary>The states saved with their descriptions.</summary>
        public List<DataSetDump> States { get; } = new List<DataSetDump>();

        /// <summary>The folder the dump files go to.</summary>
        public static string DumpFolder => Path.Combine(FileSystem.AppDataDirectory, "DataSetDumps");

        DataSetDump Current(string description) => new DataSetDump { Unit = StateEEP.SelectedUnit, Description = description ?? "", Values = StateEEP.Values.ToList() };

        /// <summary>Reads the data set of the unit chosen again.</summary>
        public async void UpdateState()
        {
            await StateEEP.UpdateEEPValues();
            UpdateUI();
        }

        public void StatesSave(string description)
        {
            States.Add(Current(description));
            SimpleToast.DisplayText("State saved");
        }

        /// <summary>Writes the values read, with the unit and the description, to a file in the dump folder.</summary>
        public void Export(string description)
        {
            if (StateEEP.SelectedUnit == null || StateEEP.Values.Count == 0)
            {
                SimpleToast.DisplayText(CodingRequestResult.InitialDataEmpty.ToString());
                return;
            }
            Directory.CreateDirectory(DumpFolder);
            var file = Path.Combine(DumpFolder, $"{StateEEP.SelectedUnit}_{DateTime.Now:yyyyMMdd_HHmmss}.json");
            File.WriteAllText(file, JsonConvert.SerializeObject(Current(description), Formatting.Indented));
            SimpleToast.DisplayText(file);
        }

        /// <summary>Shows the values of a dump file the user picks; the unit they were read from is the file's.</summary>
        public async void Import()
        {
            var picked = await FilePicker.PickAsync();
            if (picked == null)
                return;
            var dump = JsonConvert.DeserializeObject<DataSetDump>(File.ReadAllText(picked.FullPath));
            StateEEP.UnitsSelectedIndex = StateEEP.Units.IndexOf(dump.Unit);
            StateEEP.Values = dump.Values;
            UpdateUI();
        }

        /// <summary>Shows the units, the unit chosen and the values on the page.</summary>
        public void UpdateUI()
        {
            var page = activePage;
            if (page == null)
                return;
            Device.BeginInvokeOnMainThread(() =>
            {
                if (!Equals(page.UnitPicker.ItemsSource, StateEEP.Units))
                    page.UnitPicker.ItemsSource = StateEEP.Units;
                page.UnitPicker.SelectedIndex = StateEEP.UnitsSelectedIndex;
                page.OutputPicker.ItemsSource = StateEEP.Values.Select(v => v.ToString()).ToList();
            });
        }
    }
}
