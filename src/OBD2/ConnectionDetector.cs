/*
 * Holds the state of a connection search: two completion events, a volatile Found flag starting
 * false, and two handler fields starting null.
 */
using System;
using CaltaZo.Settings;
using CaltaZo.Bluetooth2;
using System.Net.NetworkInformation;
using Xamarin.Forms;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using Xamarin.Essentials;

namespace CaltaZo.OBD2
{
	public class ConnectionDetector
	{
		public event EventHandler NothingFound;
		public event EventHandler FinishedWithSuccess;

		volatile bool Found = false;

		public ConnectionDetector()
		{
			// An empty subscriber keeps FinishedWithSuccess's delegate non-null from construction
			// on.
			FinishedWithSuccess += ConnectionDetector_FinishedWithSuccess;
		}

		private void ConnectionDetector_FinishedWithSuccess(object sender, EventArgs e)
		{

		}

		EventHandler primaryHandler = null;

		EventHandler secondaryHandler = null;
	}
}
