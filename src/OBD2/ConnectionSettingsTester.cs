using CaltaZo.Bluetooth2;
using CaltaZo.Settings;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Xamarin.Forms;

#pragma warning disable CS0414

namespace CaltaZo.OBD2
{
	internal class ConnectionSettingsTester
	{
		/// <summary>
		/// An instance field, so each tester starts from zero and no count is shared between
		/// testers.
		/// </summary>
		int debugId = 0;
	}
}
