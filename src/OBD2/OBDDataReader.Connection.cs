using CaltaZo.DebugPage;
using CaltaZo.Interfaces;
using CaltaZo.OBD2.DTCs;
using CaltaZo.OBD2.OBDErrors;
using CaltaZo.OBD2.OBDErrors.Devices;
using CaltaZo.OBD2.OBDErrors.empty_string_errors;
using CaltaZo.Settings;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace CaltaZo.OBD2
{
	public partial class OBDDataReader
	{
		/// <summary>Adapter commands the reader sends on its own.</summary>
		static class Command
		{
			/// <summary>'0' + INIT_END_MARKER + "0" is "0100", the request that ends the init by searching the protocol.</summary>
			public const string INIT_END_MARKER = "10";
			/// <summary>Full reset; the adapter answers with its version banner.</summary>
			public const string SETX_DEFAULTS = "AT Z";
			public const string WARM_START = "AT WS";
			public const string DESCRIBE_PROTOCOL_NUMBER = "AT DPN";
			public const string VIN = "0902";
			/// <summary>Echo off, linefeeds off, spaces on, headers on: the reply format the parsers expect.</summary>
			public static readonly string[] INIT = { "AT E0", "AT L0", "AT S1", "AT H1" };
		}

		/// <summary>Characters kept when a reply line is assembled from several reads.</summary>
		readonly string filterArr = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789 .:?>#-/";

		/// <summary>A header as long as the ones the current protocol prints ("7E8", "18DAF110", "486B10"); empty until the protocol is known.</summary>
		public string ForceHeaderLenghtTemplateProperty { get; set; } = "";

		/// <summary>Reply wait for a request in milliseconds, unless the request or ReadDelay names one.</summary>
		public int DefaultTimeout = 3000;
		public const int ProtocolSearchTimeout = 20000;
		public const string DefaultWiFiServer = "192.168.0.10";
		public const int DefaultWiFiPort = 35000;

		int loopStarted;
		Thread readLoop;
		/// <summary>The header last set with AT SH in the Terminal.</summary>
		string TerminalHeader;

		public OBDDataReader()
		{
			stopwatch = Stopwatch.StartNew();
			_ECUHeaders.CollectionChanged += _ECUHeaders_CollectionChanged;
		}

		void SetStatus(OBDDataReaderStatus status)
		{
			if (CurrentStatus == status)
				return;
			CurrentStatus = status;
			NotifyPropertyChanged(nameof(CurrentStatus));
			StatusChanged?.Invoke(status);
			ProgressChanged?.Invoke(this, StatusText);
		}

		/// <summary>
		/// Opens the link to the adapter, initialises the ELM327, finds the protocol and the ECUs
		/// and starts the request loop. For Wi-Fi the device id is "address:port" (the Wi-Fi server
		/// and port settings).
		/// </summary>
		public async Task<OBDDataReaderStatus> Connect(ConnectionTypes type, string deviceId, InitModes mode = InitModes.Default)
		{
			if (Connection != null)
				CloseConnection();
			// the last link's read loop ends before the next link's starts, so no two loops read one link
			readLoop?.Join();

			LastUsedConnectionType = type;
			LastDeviceID = deviceId;
			DisconnectRequested = false;
			SetStatus(OBDDataReaderStatus.ConnectingToCar);

			Connection = CreateConnection(type, deviceId);
			if (Connection == null || !await Connection.Connect())
			{
				if (type == ConnectionTypes.WiFi)
					DroidWiFiV2Failed = true;
				Connection = null;
				SetStatus(OBDDataReaderStatus.Disconnected);
				return CurrentStatus;
			}

			lastTimeConnected = DateTime.UtcNow.Ticks;
			readLoop = new Thread(ReadLoop) { IsBackground = true, Name = "ELM read" };
			readLoop.Start();

			if (!await Task.Run(() => InitELM(mode)))
			{
				CloseConnection();
				SetStatus(OBDDataReaderStatus.Disconnected);
				return CurrentStatus;
			}

			SetStatus(OBDDataReaderStatus.Connected);
			Start("connect");
			return CurrentStatus;
		}

		/// <summary>Connects again with the last connection type and device.</summary>
		public Task<OBDDataReaderStatus> Reconnect() => Connect(LastUsedConnectionType, LastDeviceID, InitModes.RestoreConnection);

		public void Disconnect()
		{
			DisconnectRequested = true;
			CloseConnection();
			SetStatus(OBDDataReaderStatus.Disconnected);
		}

		IOBDConnection CreateConnection(ConnectionTypes type, string deviceId)
		{
			switch (type)
			{
				case ConnectionTypes.WiFi:
					var host = DefaultWiFiServer;
					var port = DefaultWiFiPort;
					if (!string.IsNullOrWhiteSpace(deviceId))
					{
						var parts = deviceId.Trim().Split(':');
						if (parts[0].Length > 0)
							host = parts[0];
						if (parts.Length > 1 && int.TryParse(parts[1], out int p))
							port = p;
					}
					return new WiFiConnection(host, port);
				case ConnectionTypes.BluetoothLE:
					return new Bluetooth.BTLEComm(deviceId);
				case ConnectionTypes.Simulation:
					return Session.Simulator;
				default:
					return new Bluetooth.ELMComm(deviceId);
			}
		}

		void CloseConnection()
		{
			ELMStatus = ELMState.NotInitialized;
			ELM327_LastSentHeader = null;
			try
			{
				Connection?.Close();
			}
			catch (Exception e)
			{
				DebugInfoWriter.WriteDebug("CLOSE FAILED", e);
			}
		}

		#region Init

		bool InitELM(InitModes mode)
		{
			ResetVars();
			NO_DATA_Counter = 0;
			BadELM = false;
			ELM327_LastSentHeader = null;

			ELMStatus = ELMState.Resetting;
			var reset = SendAndReceive(mode == InitModes.RestoreConnection ? Command.WARM_START : Command.SETX_DEFAULTS, 5000);
			if (reset == null)
			{
				initFailCounterOnAT++;
				ELMStatus = ELMState.Failed;
				return false;
			}
			CheckReplyForBadELM(Command.SETX_DEFAULTS, string.Join("\r", reset));

			ELMStatus = ELMState.Initializing;
			if (!SendInitCommands())
			{
				initFailCounterOnAT++;
				ELMStatus = ELMState.Failed;
				return false;
			}
			initFailCounterOnAT = 0;

			STCommandsStupported = IsKnownCommand("ST I");
			VTCommandsStupported = IsKnownCommand("VT I");

			var protocol = ProtocolVersionConversion.HasValue ? ProtocolStatus.ToELMProtocol(ProtocolVersionConversion.Value) : "0";
			SendAndReceive("AT SP " + protocol, DefaultTimeout);

			ELMStatus = ELMState.SearchingProtocol;
			var cmd0100 = '0' + Command.INIT_END_MARKER + "0";
			var reply0100 = SendAndReceive(cmd0100, ProtocolSearchTimeout);
			var raw0100 = reply0100 == null ? null : string.Join("\r", reply0100);
			CheckReplyForBadELM(cmd0100, raw0100);
			if (reply0100 == null || OBDError.Detect(raw0100) != null)
			{
				ELMStatus = ELMState.Failed;
				return false;
			}

			var dpn = SendAndReceive(Command.DESCRIBE_PROTOCOL_NUMBER, DefaultTimeout)?.LastOrDefault()?.Trim();
			if (!string.IsNullOrEmpty(dpn))
			{
				if (dpn.Length == 2 && dpn[0] == 'A')
					dpn = dpn.Substring(1);
				if (int.TryParse(dpn, System.Globalization.NumberStyles.HexNumber, null, out int number))
					CurrentProtocolNumber = number;
			}
			SetProtocolFormat(CurrentProtocolNumber);

			DetectECUs(reply0100);

			ELMStatus = ELMState.Ready;
			return true;
		}

		bool SendInitCommands()
		{
			foreach (var cmd in Command.INIT.Concat(CustomInit))
				if (SendAndReceive(cmd, DefaultTimeout) == null)
					return false;
			SettingsContainer.HeadersOn = true;
			return true;
		}

		bool IsKnownCommand(string cmd)
		{
			var reply = SendAndReceive(cmd, 1000);
			return reply != null && reply.Count > 0 && !reply.Any(l => l.Trim() == "?");
		}

		void SetProtocolFormat(int protocol)
		{
			switch (protocol)
			{
				case 6:
				case 8:
				case 0xB:
				case 0xC:
					CurrentELMFormat = ELMFormat.CAN11bit;
					ForceHeaderLenghtTemplateProperty = "7E8";
					break;
				case 7:
				case 9:
				case 0xA:
					CurrentELMFormat = ELMFormat.CAN29bit;
					ForceHeaderLenghtTemplateProperty = "18DAF110";
					break;
				case 1:
				case 2:
					CurrentELMFormat = ELMFormat.J1850;
					ForceHeaderLenghtTemplateProperty = "486B10";
					break;
				default:
					CurrentELMFormat = ELMFormat.KLine;
					ForceHeaderLenghtTemplateProperty = "486B10";
					break;
			}
		}

		/// <summary>
		/// ECU headers from the VIN request (the unit that answers 0902 first), then any other unit
		/// that answered the 0100 search.
		/// </summary>
		void DetectECUs(List<string> reply0100)
		{
			// Filled before the Connected status is raised, so no page is bound to the list yet.
			ECUHeaders.Clear();
			var reply0902 = SendAndReceive(Command.VIN, 5000);
			if (reply0902 != null)
			{
				try
				{
					ParseECUHeaders(Command.VIN, string.Join("\r", reply0902));
				}
				catch (Exception e)
				{
					DebugInfoWriter.WriteDebug("ECU HEADERS", e);
				}
			}

			foreach (var answer in OBDResponseAnalyzer.Decode(reply0100, true, ForceHeaderLenghtTemplateProperty.Length, CurrentELMFormat))
				if (answer.Value.Length > 0 && answer.Value[0] == 0x41 && !ECUHeaders.Any(h => h.Header == answer.Key))
					ECUHeaders.Add(answer.Key);
		}

		/// <summary>
		/// The header printed at the start of the reply line that holds the marker found at
		/// res_start, or null when there is none (marker not found, header length unknown, line
		/// too short).
		/// </summary>
		string DecryptStringWithoutError(string cmd, string response, int res_start, string reply_marker, int end_bytes)
		{
			if (res_start < 0 || end_bytes <= 0 || string.IsNullOrEmpty(response) || res_start >= response.Length)
				return null;
			int line_start = response.LastIndexOfAny(new[] { ' ', '\r' }, res_start) + 1;
			if (line_start + end_bytes > res_start)
				return null;
			var header = response.Substring(line_start, end_bytes);
			return StaticHelpers.HexHelper.IsHex(header) ? header : null;
		}

		/// <summary>Resets the adapter in the middle of a session (after a 7F xx 78 reply) and sends the init commands again.</summary>
		public void ResetOBD2Immediatley()
		{
			if (Connection == null)
				return;
			ELM327_LastSentHeader = null;
			SendAndReceive(Command.WARM_START, 5000);
			SendInitCommands();
		}

		#endregion

		#region Send and receive

		/// <summary>
		/// Sends one command and collects the reply lines up to the adapter's '>' prompt. Null
		/// when the prompt did not come within the timeout or the link broke.
		/// </summary>
		List<string> SendAndReceive(string cmd, int timeoutMs)
		{
			lock (lock_obj)
			{
				var connection = Connection;
				if (connection == null || connection.State != SocketError.Success)
					return null;

				readBufferQueue.Clear();
				unfinishedReadLine = null;

				if (SendDelay > 0)
					Thread.Sleep(SendDelay);

				try
				{
					connection.SendBytes(Encoding.ASCII.GetBytes(cmd + "\r"));
				}
				catch (Exception e)
				{
					DebugInfoWriter.WriteDebug("WRITE FAILED", e);
					return null;
				}
				LastAction = RemoteDeviceLastAction.Write;
				LastReadOrWriteTicks = stopwatch.ElapsedTicks;

				bool prompt = false;
				var deadline = stopwatch.ElapsedMilliseconds + timeoutMs;
				while (stopwatch.ElapsedMilliseconds < deadline && connection.State == SocketError.Success)
				{
					var partial = unfinishedReadLine;
					if (partial != null && partial.IndexOf('>') >= 0 && connection.AvailableBytes == 0)
					{
						// lets the read loop finish queueing the lines of this chunk
						Thread.Sleep(2);
						if (connection.AvailableBytes == 0)
						{
							prompt = true;
							break;
						}
					}
					Thread.Sleep(1);
				}

				var lines = new List<string>();
				var echo = cmd.Replace(" ", string.Empty);
				while (readBufferQueue.Count > 0)
				{
					var line = readBufferQueue.Dequeue()?.Replace("\n", string.Empty).Replace("\0", string.Empty).Trim();
					if (string.IsNullOrEmpty(line) || line.Replace(" ", string.Empty).Equals(echo, StringComparison.OrdinalIgnoreCase))
						continue;
					lines.Add(line);
				}
				var rest = unfinishedReadLine?.Replace(">", string.Empty).Trim();
				if (!string.IsNullOrEmpty(rest))
					lines.Add(rest);
				unfinishedReadLine = null;

				LastAction = RemoteDeviceLastAction.Read;
				LastReadTimeStampTicks = stopwatch.ElapsedMilliseconds * TimeSpan.TicksPerMillisecond;
				DebugInfoWriter.Writer.Write(cmd + " -> " + string.Join(" | ", lines));

				if (_CurrentMode == OBDModes.Terminal)
					PushDataToTerminalPage(string.Join("\r", lines));

				return prompt ? lines : null;
			}
		}

		/// <summary>The request loop: sends the queued requests one by one for as long as the process lives.</summary>
		void StartLoopV3(string predstavsa_mraz)
		{
			if (Interlocked.Exchange(ref loopStarted, 1) == 1)
				return;

			while (true)
			{
				try
				{
					var connection = Connection;
					if (connection == null || DisconnectRequested || ELMStatus != ELMState.Ready)
					{
						SetRunning(false, predstavsa_mraz);
						Thread.Sleep(50);
						continue;
					}

					if (connection.State != SocketError.Success)
					{
						// link lost without a disconnect request
						CloseConnection();
						SetStatus(OBDDataReaderStatus.Disconnected);
						continue;
					}

					if (!CommandQueue.TryDequeue(out var request))
					{
						SetRunning(false, predstavsa_mraz);
						if (WorkingWithQueue)
						{
							WorkingWithQueue = false;
							// nothing more to read: the link is connected and idle again
							if (CurrentStatus == OBDDataReaderStatus.DataReceiving)
								SetStatus(OBDDataReaderStatus.Connected);
							QueueCompleted?.Invoke(this, EventArgs.Empty);
						}
						Thread.Sleep(5);
						continue;
					}

					// In terminal mode the adapter serves the typed commands only; other requests are dropped.
					if (_CurrentMode == OBDModes.Terminal && !request.IsTerminal)
						continue;
					// A disabled PID is no longer requested (and leaves the queue).
					if (RequestsDisabledPID(request))
						continue;

					SetRunning(true, predstavsa_mraz);
					WorkingWithQueue = true;
					RWCycleEnded = false;
					Execute(request);
					RWCycleEnded = true;

					if (request.Repeat && !DisconnectRequested)
						CommandQueue.Enqueue(request);
				}
				catch (Exception e)
				{
					DebugInfoWriter.WriteDebug("REQUEST LOOP", e);
					Thread.Sleep(50);
				}
			}
		}

		void Execute(OBDRequest request)
		{
			if (request.OBD2 == null)
				request.OBD2 = this;

			var header = request.ECUHeader;
			// a request for no unit in particular goes to all units again after one unit was addressed (CAN); the Terminal's requests keep the header typed there
			if (string.IsNullOrEmpty(header) && ELM327_LastSentHeader != null && !(request.IsTerminal && ELM327_LastSentHeader == TerminalHeader) && CurrentProtocolNumber >= 6 && CurrentProtocolNumber <= 9)
				header = string.IsNullOrEmpty(Settings.SharedSettings.Current.DefaultFunctionalHeader) ? (CurrentProtocolNumber % 2 == 0 ? "7DF" : "18DB33F1") : Settings.SharedSettings.Current.DefaultFunctionalHeader;
			if (!string.IsNullOrEmpty(header) && header != ELM327_LastSentHeader && !request.IsATCommand)
			{
				if (SendAndReceive("AT SH " + header, DefaultTimeout) != null)
					ELM327_LastSentHeader = header;
			}

			int timeout = request.Timeout > 0 ? request.Timeout : _ReadDelay > TimeSpan.Zero ? (int)_ReadDelay.TotalMilliseconds : DefaultTimeout;
			var lines = SendAndReceive(request.Cmd, timeout);
			var raw = lines == null ? string.Empty : string.Join("\r", lines);
			CheckReplyForBadELM(request.Cmd, raw);

			OBDError error;
			List<KeyValuePair<string, byte[]>> decoded = null;
			if (lines == null)
				error = new EmptyResponseError();
			else if (request.IsATCommand)
				error = lines.Any(l => l.Trim() == "?") ? new DeviceError("?") : null;
			else
			{
				error = OBDError.Detect(raw);
				if (error == null)
					decoded = OBDResponseAnalyzer.Decode(lines, SettingsContainer.HeadersOn, ForceHeaderLenghtTemplateProperty.Length, CurrentELMFormat);
			}

			// a header typed in the Terminal (AT SH) is the adapter's header from now on
			if (error == null && request.IsTerminal && request.CmdNoSpaces.StartsWith("ATSH", StringComparison.OrdinalIgnoreCase))
				ELM327_LastSentHeader = TerminalHeader = request.CmdNoSpaces.Substring(4);

			if (error != null && !(error is DeviceError))
				NO_DATA_Counter++;
			else if (error == null && !request.IsATCommand)
			{
				NO_DATA_Counter = 0;
				// a reply read while the link was being closed leaves the status Disconnected
				if (!DisconnectRequested)
					SetStatus(OBDDataReaderStatus.DataReceiving);
			}

			if (DTCServices.IsDTCService(request.CmdNoSpaces))
				DTCReadingQueueProgress?.Invoke(this, CommandQueue.Count);

			request.OnResponse(raw, error, decoded);
		}

		#endregion
	}
}
