/*
 * Page for typing raw OBD commands and showing the reply. The constructor stores the page in the
 * static Instance, loads the layout and sends a "TerminalPageAppeared" message. Replies are
 * written through OnResponseReceived. Send puts the command text into Session.OBDReader's queue,
 * marked as a terminal request. The command field starts out as "0100".
 */
using CaltaZo.OBD2;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.Exceptions;
using System;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{
    public partial class TerminalPage : ContentPage
    {
        /// <summary>
        /// Each new TerminalPage replaces this reference, so it points to the most recently built
        /// page.
        /// </summary>
        public static TerminalPage Instance { get; private set; }
        private void Handle_SizeChanged(object sender, EventArgs e)
        {
        }

        public void OnResponseReceived(string data)
        {

            // Each reply replaces the text, so only the latest one is shown.
            lbl_received.Text = data;
        }



        public TerminalPage()
        {
            Instance = this;
            InitializeComponent();
            // The message is sent when the page is built, which can be before it is shown.
            MessagingCenter.Send<object>(this, "TerminalPageAppeared");

            txtCMD.Text = "0100";

            lblStatus.Text = "";
            lblBluetooth.Text = "";
        }
        private void Handle_Disappearing(object sender, EventArgs e)
        {
        }

        void Handle_Appearing(System.Object sender, System.EventArgs e)
        {
        }

        public async void btnBack_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();

        }

        async void btnSendCmd_Click(object sender, EventArgs e)
        {
            // Raw text is sent unchanged through the reader's request queue.
            Session.OBDReader.AddRequestToQueue(new OBDRequest(txtCMD.Text) { IsTerminal = true });
        }



        private void Handle_Completed(object sender, EventArgs e)
        {

        }

        private void btnPIDScanner_Clicked(object sender, EventArgs e)
        {
            // The push is not awaited, so this handler returns before the navigation completes.
            Navigation.PushAsync(new PIDScannerPage());
        }
    }
}
