/*
 * Xamarin.Forms page that passes button presses and unit-picker changes to the shared
 * DataSetDumperMgr singleton, which holds the dumper state. The constructor attaches the handlers
 * once. On each Appearing, the page takes the current Bluetooth controller from ContextNotifier,
 * registers itself as the manager's active page and builds its title from the current coding type.
 * A unit change stores the new index on the manager's EEP state, then reloads values on a
 * background task before asking the manager to refresh the UI.
 */
using CaltaZo.Bluetooth;
using CaltaZo.Coding.DataSetDumper;
using Plugin.BLE.Abstractions.Contracts;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Coding.Pages
{
   [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DataSetDumperPage : ContentPage
    {
        internal DataSetDumperPage(MQBParametrizeBase coding)
        {
            InitializeComponent();

            btnReqToRes.Clicked += btnReqToRes_Clicked;
            BtnUpdateState.Clicked += BtnUpdateState_Clicked;




            btnSaveState.Clicked += btnSaveState_Clicked;
            btnExport.Clicked += btnExport_Clicked;
            btnImport.Clicked += btnImport_Clicked;



            UnitPicker.SelectedIndexChanged += UnitPicker_SelectedIndexChanged;


            // Output is disabled
            OutputPicker.IsEnabled = false;

            // Appearing fires each time the page is shown, so the controller and the active-page
            // registration are refreshed on every visit, not only at construction.
            Appearing += CodingDetailsPage_Appearing;
        }



        IBluetoothController _controller;

        private void CodingDetailsPage_Appearing(object sender, EventArgs e)
        {
            // The controller must be read before the title line, which dereferences it to get the
            // coding type.
            _controller = ContextNotifier.Context;

            DataSetDumperMgr.Instance.ActivePage = this;
            Title = $"Home > Coding {_controller.CurrentCoding.CodingType} > DataSetDumper";

        }



        private void btnReqToRes_Clicked(object sender, EventArgs e)
        {
            // Each click flips the request-to-response input's visibility, so the same button both
            // shows and hides it.
            ReqToResInput.IsVisible = !ReqToResInput.IsVisible;
        }

        private void BtnUpdateState_Clicked(object sender, EventArgs e)
        {
            DataSetDumperMgr.Instance.UpdateState();
        }



 

        private void btnSaveState_Clicked(object sender, EventArgs e)
        {
            // The description field's text goes to the manager unchanged, including when it is
            // empty; export below passes it the same way.
            DataSetDumperMgr.Instance.StatesSave(UIStateDescription.Text);
        }

        private void btnExport_Clicked(object sender, EventArgs e)
        {
            DataSetDumperMgr.Instance.Export(UIStateDescription.Text);
        }

        private void btnImport_Clicked(object sender, EventArgs e)
        {
            DataSetDumperMgr.Instance.Import();
        }





        private void SetPickerItems()
        {
            LvVisualEncoding.ItemsSource = DataSetDumperMgr.Instance.VisualEncodings;
            LvDataType.ItemsSource = DataSetDumperMgr.Instance.DataTypes;
        }

        private void UnitPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedUnitPicker = UnitPicker.SelectedIndex;

            // SelectedIndex is -1 when the picker has no selection. Returning here keeps -1 from
            // being stored as the unit index; the unit shown already (an import's) isn't read again.
            if (selectedUnitPicker == -1 || selectedUnitPicker == DataSetDumperMgr.Instance.StateEEP.UnitsSelectedIndex)
                return;


            // The index is stored before loading, so a repeated event for the same index returns
            // early at the check above.
            DataSetDumperMgr.Instance.StateEEP.UnitsSelectedIndex = selectedUnitPicker;

            // The task is not awaited, so the handler returns at once. UpdateUI runs only after
            // UpdateEEPValues has completed.
            Task.Run(async () =>
            {
                await DataSetDumperMgr.Instance.StateEEP.UpdateEEPValues();

                DataSetDumperMgr.Instance.UpdateUI();

            });
        }




    }
}
