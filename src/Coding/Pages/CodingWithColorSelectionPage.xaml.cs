/*
 * Lets the user pick colors from a list bound to Model, with an ICodingContainer as both source
 * and store. On appearing, Model is restored from the container's saved JSON or rebuilt by
 * LoadModel, and an empty result entry is filled from the container's hex payload. The save
 * buttons write the payload, a file and Model's JSON back.
 */
using CaltaZo.Coding.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Coding.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CodingWithColorSelectionPage : ContentPage
    {
        public CodingWithColorSelectionPage(ICodingContainer coding)
        {
            Coding = coding;

            InitializeComponent();
        }

        /// <summary>
        /// Tapping a row toggles it: a selected color is removed from Model, otherwise all entries
        /// are cleared so only the tapped one is selected. SelectedItem is then reset to null so
        /// the same row can be tapped again, which re-enters this handler and hits the null check.
        /// </summary>
        private void Lv_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem == null)
            {
                return; //ItemSelected is called on deselection, which results in SelectedItem being set to null
            }
            ColorObject new_color = e.SelectedItem as ColorObject;

            if (new_color.IsSelected)
            {
                Model.Remove(new_color);
            }
            else
            {
                foreach (var color in Model)
                {
                    color.IsSelected = false;
                }
                if (!Model.Contains(new_color))
                    Model.Add(new_color);
                new_color.IsSelected = true;
            }
            ((ListView)sender).SelectedItem = null;
        }

        private void Entry_Completed(object sender, EventArgs e)
        {
            try
            {
                // The typed hex rebuilds the selections, then the entry shows each Model item's
                // ColorHEX concatenated in order and is locked. Any exception shows an alert and
                // leaves the entry editable.
                FillColorListFromHexData(((Entry)sender).Text);
                ((Entry)sender).Text = String.Concat(Model.Select(item => item.ColorHEX).ToArray());
                ((Entry)sender).IsEnabled = false;
                ((Entry)sender).TextColor = Color.Black;
            }
            catch (Exception ex)
            {
                DisplayAlert("Error", ex.Message, "Close");
            }
        }

        public ObservableCollection<ColorObject> Model { get; private set; }
        private void CodingDetailsPage_Appearing(object sender, EventArgs e)
        {
            // A nonempty saved state, as written by BtnUpdateState_Clicked, is used instead of
            // rebuilding the default list.
            if (Coding.GetSaveState() != "")
            {
                Model = JsonConversion.Deserialize<ObservableCollection<ColorObject>>(Coding.GetSaveState());
            }
            else
            {
                LoadModel();
            }
            color_list.ItemsSource = Model;
            if (String.IsNullOrEmpty(color_list.FindByName<Entry>("resultEntry").Text))
            {
                FillColorListFromHexData(Coding.GetHexPayload());
            }
        }

        private void FillColorListFromHexData(string hex)
        {
            LoadModel(); //reset the list
            RawCodingData data = Coding.GetCodeChunks();

            // The hex, as binary digits eight a byte, is split by Coding.GetHexSplitRules() into
            // chunks that are indexed below as str_arr[i / 8][i % 8], so each chunk must hold at
            // least eight characters.
            var str_arr = string.Concat(hex.ToHexCodingString().Select(b => Convert.ToString(b, 2).PadLeft(8, '0'))).SplitBy(Coding.GetHexSplitRules());
            // Each of the DataLength * 2 bit positions chooses between a pair of entries, because
            // color_id is 2 * i plus the bit: for i = 3, a '0' selects entry 6 and a '1' selects
            // entry 7.
            for (int i = 0; i < data.DataLength * 2; i++)
            {
                var local_bit_value = str_arr[i / 8][i % 8];
                var color_id = Convert.ToInt32(local_bit_value.ToString()) + 2 * i; //color entry
                Model[color_id].IsSelected = true;
                if (!Model[color_id].IsDisabled && !Model.Contains(Model[color_id]))
                    Model.Add(Model[color_id]);
            }
        }

        private void BtnUpdateState_Clicked(object sender, EventArgs e)
        {
            // The entry text becomes the payload before SaveAsFile is called, and Model's JSON is
            // stored last for the next Appearing to restore.
            Coding.SetHexPayload(color_list.FindByName<Entry>("resultEntry").Text);
            Coding.SaveAsFile();
            Coding.SetSaveState(JsonConversion.Serialize(Model));
        }

        public ICodingContainer Coding
        {
            get;
            set;
        }

        private async void btnSaveState_Clicked(object sender, EventArgs e)
        {
            // After the save, the check icon appears after one second, then the grey icon after
            // another second.
            this.BindingContext = null;
            BtnUpdateState_Clicked(null, null);
            await Task.Delay(1000);
            btnSaveState.Source = "Resources/Images/check_icon.png";
            await Task.Delay(1000);
            btnSaveState.Source = "Resources/Images/check_brightgrey_icon.png";
        }
    }
}
