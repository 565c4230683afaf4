/*
 * Edits one custom PID and lets the user try a draft of it against the adapter. The page binds the
 * CustomPID passed to the constructor when it appears, and text handlers write the entries' values
 * straight into that object. The test button builds a separate CustomPID from the current fields,
 * sends it once through ELM on a worker thread, and shows the decoded bytes and value. Formula
 * insertion and entry changes share stateChangeLockObject. A size handler switches the formula
 * grid between a wide and a narrow layout.
 */
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using numericEntry = CaltaZo.UserControls.NumericEntry;

namespace CaltaZo
{
	public partial class CustomPIDsEditorPage : ContentPage
	{
		/// <summary>
		/// The PID stays unbound until Handle_Appearing assigns it as BindingContext.
		/// </summary>
		public CustomPIDsEditorPage(CustomPID cpid)
		{
			InitializeComponent();
			pickerFormulaDataType.ItemsSource = App.AvailableDataTypes;
            pickerFormulaTargetPID.ItemsSource = App.CustomPIDs.Values.ToList();
            CPid = cpid;
        }
        /// <summary>
        /// Appends the chosen PID as its Id in braces, e.g. Id 12 gives "{12}", and moves the
        /// cursor to the end. Nothing happens with no picker selection.
        /// </summary>
        void BtnInsertPidInFormula_Clicked(object sender, EventArgs e)
        {
            lock (stateChangeLockObject)
            {
                if (pickerFormulaTargetPID.SelectedIndex == -1)
                    return;
                txtFormula.Text += "{" + ((CustomPID)pickerFormulaTargetPID.SelectedItem).Id + "}";
                txtFormula.CursorPosition = txtFormula.Text.Length;
            }
        }
        void BtnTest_Clicked(object sender, EventArgs e)
        {
            string pidString = txtPIDSentToECU.Text;
            // Empty pickers fall back to the default header size and response formats.
            int headerSize = (int)(pickerHeaderSize.SelectedItem ?? HeaderSize.Auto);
            int dValues = (byte)(pickerPIDValues.SelectedItem ?? ResponseFormat2.MOST_COMMON), responseEnd = (byte)(pickerResponseEnd.SelectedItem ?? ResponseFormat3.MODE_AND_PID);
            string formulaParams = txtFormulaParams.Text;
            var dataTypeChosen = ((DataType)pickerFormulaDataType.SelectedItem);
            // Testing needs a data type and a reply header size; without them, the button does
            // nothing.
            if (dataTypeChosen == null || pickerReplyHeaderSize.SelectedItem == null) return;
            // These set the XOR options on the picked DataType object itself, which is an item of
            // App.AvailableDataTypes.
            dataTypeChosen.ApplyXORToPreDataRead = xorSwitch.IsToggled;
            dataTypeChosen.PreDataXORValue = ((DataTypeXORValues)pickerXORValue.SelectedItem);
            // The draft is built from the form fields, not from CPid, so testing leaves the edited
            // PID untouched. ECU headers are parsed as hex, e.g. "7E8" gives 2024, and empty
            // entries are skipped. The 2015 fallback is used only when the header list is null.
            CustomPID cpid = new CustomPID()
            {
                ECU = ELM.AvailableCustomPIDECUHeaders?.Where(header => header != null && header != string.Empty)?.Select(header => int.Parse((string)header, System.Globalization.NumberStyles.HexNumber))?.ToArray() ?? new int[] { 2015 },
                Formula = txtFormula.Text,
                DataType = dataTypeChosen,
                FormulaSetterGetterParameters = formulaParams.Split(CustomPID.FormulaSplitter),
                ConnectionTypeOnly = (int?)pickerConnectionType.SelectedItem ?? (int)ConnectionType.OBDII,
                UnitType = Unit.ConvertToUnit(entMinValue.Text.Split(CustomPID.UnitSplitter).FirstOrDefault()).Type,
                PIDSentToECU = pidString,
                HeaderSize = headerSize,
                ResponseFormat = new ResponseFormat()
                {
                    ResponseValueFormat = dValues,
                    ResponseEnd = responseEnd
                },
                MinimumValue = entMinValue.Text,
                MaximumValue = entMaxValue.Text,
                Name = entXMLName.Text,
                DescriptionEN = entXMLDescriptionENG.Text,
                DescriptionXML = entXMLDescription.Text,
                Units = entXMLUnit.Text,
                CustomIndex = "2",
                EMail = "11",
                CustomReplyHeaderSize = (int)pickerReplyHeaderSize.SelectedItem,
            };
            // Stops silently when the PID is empty, or when the unit text's type differs from the
            // type taken from the minimum value's unit part. It also stops when that type is NONE,
            // or when the name or units are empty.
            if (pidString == String.Empty || Unit.ConvertToUnit(cpid.Units).Type != cpid.UnitType || cpid.UnitType == Enums.Unit.Type.NONE || cpid.Name == string.Empty || cpid.Units == string.Empty) return;
            OBDRequest request2 = new OBDRequest(ELM, cpid, PollingType.Single, 1);
            // Attached before the request is queued, so the first decoded response already reaches
            // it.
            request2.ResponseDecoded += delegate (OBDRequest request, byte[] data, bool decodeResult, string responseHeader)
            {
                MainPage.BeginInvokeOnMainThreadIfRequired(delegate
                {
                    // Data bytes are shown as two-digit hex separated by spaces, e.g. 0x41, 0x0C
                    // gives "41 0C". A CustomPID response is evaluated through its formula
                    // parameters; any other response uses GetValue plus its unit.
                    txtResult.Text = Localization.Get(decodeResult ? "CSS_CustomCommandResult" : "CSS_CustomCommandResultErr",
                        string.Join(" ", from byte i
                                         in data select i.ToString("X2")),
                        request.Response is CustomPID cpidc
                           ? request.Response.GetValue(new CustomPID.FormulaState() { Settings = new CustomPID.UnitsSettings(), Parameters = cpidc.FormulaSetterGetterParameters })
                           : request.Response.GetValue() + " " + RequestTable.GetUnit(request2)) + Environment.NewLine + $"TX: 0x{responseHeader}{pidString} ID: {cpid.Id}";
                });
                // Logs the same request and result text, outside the main-thread call.
                logger.Log($"Req: {Localization.Get("CSS_CustomCommand", pidString)}{Environment.NewLine}Res: {Localization.Get("CSS_CustomCommandResult", string.Join(" ", from byte i in data select i.ToString("X2")),
                        request.Response is CustomPID cpidc
                           ? request.Response.GetValue(new CustomPID.FormulaState() { Settings = new CustomPID.UnitsSettings(), Parameters = cpidc.FormulaSetterGetterParameters })
                           : request.Response.GetValue() + " " + RequestTable.GetUnit(request2))}");
            };
            // Cleared before the request starts, so an old result is not taken for this one.
            txtResult.Text = "";
            Task.Run(() => ELM.ExecSingle(request2));
        }

        void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) => logger.Log($"Agg: PID custom del {sender} ({e.PropertyName})");
        void Request_ResponseDecoded(OBDRequest request, byte[] data, bool decodeResult, string responseHeader) => logger.Log($"Agg: PID custom onresp {request.Handle}");

        CustomPID _CPid = null;
        public CustomPID CPid { get => _CPid; private set { if (value == _CPid) return; _CPid = value; } }

        void Handle_SizeChanged(object sender, System.EventArgs e)
        {
            this.maingrid.WidthRequest = this.Width - 100;
            viewFormulaTypes.WidthRequest = Width - 100;
            mainframe.WidthRequest = Width - 100;
			mainframe.HeightRequest = Height - 50;
			// The layout switches at 475 units of usable width. Width 600 gives 500: the third
			// column is 200 wide, both rows are 48 and the font is 16. Width 500 gives 400: the
			// column and the second row are hidden, the first row is 96 and the font is 12.
			// Between widths 575 and 600, the wide layout keeps the last font size.
			if ((Width - 100) >= 475)
            {
                viewFormulaTypes.ColumnDefinitions[2].Width = 200;
                viewFormulaTypes.RowDefinitions[0].Height = 48;
                viewFormulaTypes.RowDefinitions[1].Height = 48;
                if (Width >= 600)
                    lblResult.FontSize = 16;
            }
            else
            {
                lblResult.FontSize = 12;
                viewFormulaTypes.ColumnDefinitions[2].Width = 0;
                viewFormulaTypes.RowDefinitions[0].Height = 96;
                viewFormulaTypes.RowDefinitions[1].Height = 0;
            }
        }

        /// <summary>
        /// Rebinds on every appearing.
        /// </summary>
        void Handle_Appearing(object sender, System.EventArgs e) => this.BindingContext = CPid;
        void Handle_Disappearing(object sender, System.EventArgs e) => Destroy();
        void numericEntry_TextChanged(object sender, TextChangedEventArgs e)
		{
			lock (stateChangeLockObject)
			{
				// A non-numeric new text loses its last character, e.g. "12a" becomes "12"; empty
				// text is accepted. Valid text goes into CPid, with an empty priority read as 0.
				if (sender is numericEntry numericEntryView)
				{
					if (!Functions.IsDouble(e.NewTextValue) && e.NewTextValue != "")
					{
						numericEntryView.Text = numericEntryView.Text.Remove(numericEntryView.Text.Length - 1);
					}
					else
					{
						if (numericEntryView == this.entMinValue)
							CPid.MinimumValue = numericEntryView.Text;
						else if (numericEntryView == this.entMaxValue)
							CPid.MaximumValue = numericEntryView.Text;
						else if (numericEntryView == this.entPriority && int.TryParse(numericEntryView.Text == string.Empty ? "0" : numericEntryView.Text, out int priority))
							CPid.Priority = priority;
					}
				}
				else if (sender is Entry)
				{
					// Plain entries copy their text into the matching CPid field.
					if (sender == this.entMinValue)
						CPid.MinimumValue = entMinValue.Text;
					else if (sender == this.entMaxValue)
						CPid.MaximumValue = entMaxValue.Text;
					else if (sender == this.entXMLName)
						CPid.Name = entXMLName.Text;
					else if (sender == this.entXMLDescription)
						CPid.DescriptionXML = entXMLDescription.Text;
					else if (sender == this.entXMLDescriptionENG)
						CPid.DescriptionEN = entXMLDescriptionENG.Text;
					else if (sender == this.entXMLUnit)
						CPid.Units = entXMLUnit.Text;
				}
			}
		}

		/// <summary>
		/// Toggles the value-change button only once a minimum value has been entered.
		/// </summary>
		void btnUnitsOverride_Clicked(object sender, System.EventArgs e)
		{
			if (string.IsNullOrEmpty(entMinValue.Text))
				return;
			btnChangeValues.IsVisible = !btnChangeValues.IsVisible;
		}

		/// <summary>
		/// Needs both a group name and a value. It prepends a DataElement line with the text
		/// name;value, e.g. RPM;3, then clears both inputs.
		/// </summary>
		void btnApplyVagGroup_Tapped(object sender, EventArgs e)
		{
            if (txtGrName.Text == null || txtGrName.Text == String.Empty || txtGrValue.Text == null || txtGrValue.Text == String.Empty)
                return;
            txtXMLBytes.Text = $"<DataElement DisplayHex=\"False\">{txtGrName.Text}{";"}{txtGrValue.Text}</DataElement>" + Environment.NewLine + txtXMLBytes.Text;
            txtGrName.Text = string.Empty;
            txtGrValue.Text = string.Empty;
        }
	}
}
