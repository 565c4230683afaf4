/*
 * Part of a reader class that queues OBD requests for an ELM327-style adapter, turns raw ASCII
 * replies from the connection into lines, and extracts ECU headers from replies. Requests live in
 * a ConcurrentQueue held in a volatile field; several methods swap in a new queue instance instead
 * of changing the old one. ReadLoop polls Connection, splits the bytes on '\r' into
 * readBufferQueue, and keeps any partial line between reads in unfinishedReadLine. ParseECUHeaders
 * searches a reply for a response marker and adds each header it finds to ECUHeaders, and
 * _ECUHeaders_CollectionChanged stamps this reader as OWNER on every header.
 */
using CaltaZo.DebugPage;
using CaltaZo.Interfaces;
using CaltaZo.OBD2;
using CaltaZo.OBD2.DTCs;
using CaltaZo.OBD2.OBDErrors;
using CaltaZo.OBD2.OBDErrors.Devices;
using CaltaZo.OBD2.OBDErrors.empty_string_errors;
using CaltaZo.OBD2.PIDS;
using CaltaZo.OBD2.VWTP20;
using CaltaZo.Settings;
using CaltaZo.StaticHelpers;
using Newtonsoft.Json.Linq;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using Plugin.Geolocator;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace CaltaZo.OBD2
{
	public partial class OBDDataReader : INotifyPropertyChanged
	{
		long lastTimeConnected;

		#region Polymorphism

		//used in AD16, X431, broadcom
		readonly VWTP20.IVWTPManager _vwTPManager = new VWTPManagerShim();
		/// <summary>
		/// Read-only accessor for the shim manager, which is created once with the reader and never
		/// reassigned in these members.
		/// </summary>
		private VWTP20.IVWTPManager vwTPManager { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => _vwTPManager; }

		#endregion

		#region ELM Fsm

		internal ELMState ELMStatus { get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private set; }
		public event EventHandler<int> DTCReadingQueueProgress;

		#endregion

		#region AT Commands magic

		/// <summary>
		/// Volatile because it may be written and read on different threads; DebugWriteSync sets it
		/// to Write after each send.
		/// </summary>
		volatile RemoteDeviceLastAction LastAction;

		string ELM327_LastSentHeader;

		/// <summary>
		/// The header is stored only when the loop is not running and the queue is empty; at any
		/// other time the call is dropped silently, so queued work keeps the header already in
		/// place.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetELM327_LastSentHeader(string header)
		{
			//may be called when login back to trip report page from where user initiated DTC reading and then closed the page
			//Then the request was still in queue and should continue as the result is required by user to continue reading DTC-s.
			if (!Running && CommandQueue.Count == 0)
				ELM327_LastSentHeader = header;
		}

		/// <summary>
		/// ClearPendingAfterCommands resets the After list so that unsent After commands are
		/// skipped once a reply has arrived.
		/// </summary>
		string[] ELM327_LastSentBeforeCommands, ELM327_PendingAfterCommands;

		//supported commands detection
		public bool STCommandsStupported { get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private set; }

		public bool VTCommandsStupported { get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private set; }

		readonly long CommandsCounter;

		#endregion

		#region Mode

		object curModeLock = new object();
		OBDModes _CurrentMode;
		public OBDModes CurrentMode {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set => _CurrentMode = value;
		}

		protected long LastReadOrWriteTicks;

		public int SendDelay;
		/// <summary>
		/// ParseECUHeaders uses this public counter to limit retries: it counts truncated matches
		/// and resets to 0 when a second marker pass starts.
		/// </summary>
		public int NO_DATA_Counter;
		public ELMFormat CurrentELMFormat;

		/// <summary>
		/// ReadLoop checks this flag on every iteration and in its catch block, so setting it ends
		/// reading without logging a failure.
		/// </summary>
		public volatile bool DisconnectRequested;

		protected event EventHandler QueueCompleted;

		/// <summary>
		/// Volatile because RemoveFromQueue, ReplaceQueue and InsertRequestInQueue swap the
		/// reference; reads through CommandQueue see whichever instance is current.
		/// </summary>
		protected volatile ConcurrentQueue<OBDRequest> _CommandQueue = new ConcurrentQueue<OBDRequest>();
		protected ConcurrentQueue<OBDRequest> CommandQueue { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => _CommandQueue; }

		protected IOBDConnection Connection;

		volatile bool _Running;
		bool Running { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => _Running; }

		/// <summary>
		/// Only writes the volatile flag; the string argument is not read.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void SetRunning(bool val, string predstavsa_mraz)
		{
			_Running = val;
		}

		protected volatile bool RWCycleEnded;

		protected OBDDataReaderStatus _CurrentStatus = OBDDataReaderStatus.Disconnected;

		public event CurrentStatusChangedEvent StatusChanged;

		/// <summary>
		/// A null array stays null and an empty one is left alone; only a non-empty list is
		/// replaced with the shared empty array.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void ClearPendingAfterCommands()
		{
			//we have received the response for the PID command and may wish to skip some unsent After commands that do not count pending_response_markers
			if (ELM327_PendingAfterCommands != null && ELM327_PendingAfterCommands.Length != 0)
				ELM327_PendingAfterCommands = Array.Empty<string>();
		}

		#endregion

		#region Custom Init

		string[] EmptyStringArray = Array.Empty<string>();

		public static char[] line_splitter = new char[] { '\r' };//for speed improvement

		public enum InitModes
		{
			Default,
			RestoreConnection
		}

		static StringBuilder filterSb = new StringBuilder();

		#endregion

		/// <summary>
		/// Defaults to 1; IsNissanConsult2Protocol compares this value to 41.
		/// </summary>
		public int CurrentProtocolNumber { get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] protected set; } = 1;
		public ObservableCollection<ECUHeader> ECUHeaders { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => _ECUHeaders; }
		protected ObservableCollection<ECUHeader> _ECUHeaders = new ObservableCollection<ECUHeader>();

		protected string LastDeviceID;
		protected CaltaZo.Settings.ConnectionTypes LastUsedConnectionType;
		public long LastReadTimeStampTicks;

		bool DroidWiFiV2Failed;

		int initFailCounterOnAT;

		bool _BadELM;
		public bool BadELM {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set => _BadELM = value;
		}

		protected int _ECU_ID;
		protected TimeSpan _ReadDelay;

		/// <summary>
		/// Builds a new queue of the requests that do not match, in their original order, and swaps
		/// it in.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void RemoveFromQueue(Predicate<OBDRequest> match)
		{
			_CommandQueue = new ConcurrentQueue<OBDRequest>(CommandQueue.Where(r => !match(r)));
		}

		/// <summary>
		/// Assigns line_splitter again with the same single '\r' delimiter that its initializer
		/// already sets.
		/// </summary>
		static OBDDataReader()
		{
			line_splitter = new char[] { '\r' };
		}

		/// <summary>
		/// Drops every pending request; the new queue holds only pid.
		/// </summary>
		public void ReplaceQueue(OBDRequest pid)
		{
			var new_queue = new ConcurrentQueue<OBDRequest>();
			new_queue.Enqueue(pid);
			_CommandQueue = new_queue;
		}

		/// <summary>
		/// Copies new_queue in its enumeration order into a fresh ConcurrentQueue.
		/// </summary>
		public void ReplaceQueue(IEnumerable<OBDRequest> new_queue)
		{
			this._CommandQueue = new ConcurrentQueue<OBDRequest>(new_queue);
		}

		public void SetStatusForTest(OBDDataReaderStatus NewStatus)
		{
			CurrentStatus = NewStatus;
		}

		/// <summary>
		/// Returns silently unless the connection state is SocketError.Success; no reply is read
		/// here.
		/// </summary>
		public void DebugWriteSync(byte[] data)
		{
			if (Connection.State != System.Net.Sockets.SocketError.Success)
				return;

			Connection.SendBytes(data);
			LastAction = RemoteDeviceLastAction.Write;
		}

		/// <summary>
		/// Appends the '\r' terminator and ASCII-encodes the command; non-ASCII characters are sent
		/// as '?'.
		/// </summary>
		public void DebugWriteSync(string data)
		{
			if (Connection.State != System.Net.Sockets.SocketError.Success)
				return;

			Connection.SendBytes(Encoding.ASCII.GetBytes(data + '\r'));
			LastAction = RemoteDeviceLastAction.Write;
		}

		/// <summary>
		/// A request that carries its own ECU header resets SelectedECU to -1 before the request is
		/// put at the front.
		/// </summary>
		internal void InsertRequestInQueue(OBDRequest request)
		{
			if (request.ECUHeader != null)
				SelectedECU = -1;

			// Places the request first, then copies the current items behind it in order, giving
			// it priority over everything already queued.
			var new_queue = new ConcurrentQueue<OBDRequest>();
			new_queue.Enqueue(request);
			foreach (var r in CommandQueue)
				new_queue.Enqueue(r);

			_CommandQueue = new_queue;

			// Converts elapsed milliseconds to ticks; for example 1500 ms gives 1500 × 10,000 =
			// 15,000,000 ticks. The line throws if stopwatch is null.
			LastReadTimeStampTicks = stopwatch.ElapsedMilliseconds * TimeSpan.TicksPerMillisecond;
		}

		public int SelectedECU {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set => _ECU_ID = value;
		}

		public TimeSpan ReadDelay {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set => _ReadDelay = value;
		}

		/// <summary>
		/// Copies the handler to a local first, so an unsubscribe between the null check and the
		/// call cannot cause a null invocation.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected virtual void NotifyPropertyChanged(string PropertyName)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(PropertyName));
		}

		public event PropertyChangedEventHandler PropertyChanged;

		bool _ECUSelectorVisible;
		public OBDDataReaderStatus CurrentStatus { get => _CurrentStatus; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] protected set => _CurrentStatus = value; }

		public bool ECUSelectorVisible {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set => _ECUSelectorVisible = value;
		}

		SemaphoreSlim waitingForQueueSemaphore = new SemaphoreSlim(1, 1);
		/// <summary>
		/// Ignores the event arguments and walks the whole collection on every change, setting
		/// OWNER on each non-null header, so every add costs time linear in the collection size.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected void _ECUHeaders_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{

			for (int i = 0; i < ECUHeaders.Count; i++)
			{
				ECUHeader item = ECUHeaders[i];

				if (item != null)
					item.OWNER = this;
			}
		}

		public bool IsNissanConsult2Protocol => CurrentProtocolNumber == 41;
		
		#region ELM327 Commands sending goes BEFORE reading

		public Stopwatch stopwatch { get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private set; }

		CarData _CurrentCarData;
		public CarData CurrentCarData { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set => _CurrentCarData = value; }

		ObservableCollection<IDevice> btle_devices = new ObservableCollection<IDevice>();

		/// <summary>
		/// Contains prevents duplicate entries; the MTU request is started but not awaited.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnDeviceDiscovered(object sender, DeviceEventArgs e)
		{
			if (!btle_devices.Contains(e.Device)) btle_devices.Add(e.Device);
			e.Device.RequestMtuAsync(64);//This is platform specific
		}

		/// <summary>
		/// readBufferQueue holds complete lines, unfinishedReadLine holds the text after the last
		/// '\r' seen, and readSb is scratch space for the filtering path.
		/// </summary>
		Queue<string> readBufferQueue = new Queue<string>();
		string unfinishedReadLine;
		readonly StringBuilder readSb = new StringBuilder();

		readonly int loopId;
		/// <summary>
		/// Starts StartLoopV3 on a task and returns at once without waiting for it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Start(string predstavsa_mraz)
		{
			//called once per process Init. Starts an eternal cycle.
			Task.Factory.StartNew(() => StartLoopV3(predstavsa_mraz));
		}

		#endregion

		#region Decoding raw data

		/// <summary>
		/// Pumps raw bytes from the connection into readBufferQueue as complete lines split on
		/// '\r'. Runs until a disconnect is requested, the link is closed or its state leaves Success, and exits
		/// on the first exception, so one failed read ends the loop rather than retrying.
		/// </summary>
		private void ReadLoop()
		{
			while (!DisconnectRequested && Connection?.State == System.Net.Sockets.SocketError.Success)
			{
				try
				{
					int bytes_read;

					// Drains everything the connection reports as available before the 1 ms sleep.
					while ((bytes_read = Connection.AvailableBytes) > 0)
					{
						var bytes = Connection.ReadBytes(bytes_read);
						var line = Encoding.ASCII.GetString(bytes, 0, bytes_read);

						// The fast path runs only when no lines are waiting and no partial line is
						// held; other cases go through the filtering path below.
						if (readBufferQueue.Count == 0 && string.IsNullOrEmpty(unfinishedReadLine))
						{//speed hack: when read buffer and unfinished string are empty we don not need to enumerate string.Filter, check each char unnecessaryly, then parse lines, strip them of delimeters and strings and compact and enqueue.

							//in most cases data will not contain any empty lines. However when we read delayed response from ECU with responses spread in time we get '\n' and '\r' symbols randomly in sequence.
							if ((string.IsNullOrEmpty(line) == false && line.Contains('\r') == false))
							{
								this.unfinishedReadLine = line;
							}
							else
							{
								var lines = new List<string>();
								lines.Clear();

								// Prepends the held partial line to the new chunk; a null partial
								// concatenates as empty.
								string source = this.unfinishedReadLine + line;
								int start = 0;

								var each_line_char_count = 0;

								for (int i = 0; i < source.Length; i++)
								{
									var ch = source[i];

									// A segment is kept only if it has at least one A–Z or 0–9
									// character, but it is kept with its spaces. Example: "41 0C
									// 1A F8\r\r>" gives one line "41 0C 1A F8", the empty second
									// segment is skipped, and ">" becomes the partial line.
									if (ch == '\r')
									{
										//slightly faster with basic string join
										if (each_line_char_count > 0)
											lines.Add(source.Substring(start, i - start));

										each_line_char_count = 0;
										start = i + 1;
									}
									else if (ch != '\0' && (ch >= 'A' && ch <= 'Z' || ch >= '0' && ch <= '9'))
										each_line_char_count++;
								}

								// Null when the combined text ends in '\r', so the next chunk
								// starts clean.
								this.unfinishedReadLine = start >= source.Length ? null : source.Substring(start);

								// Trailing entries that are null or the same reference as the ""
								// literal are removed; the comparison is by reference, not by
								// content.
								int finalx = lines.Count - 1;
								while (finalx >= 0)
								{
									var item = lines[finalx];
									if (item != null && ReferenceEquals(item, "") == false)
										break;
									else
									{
										lines.RemoveAt(finalx);
										finalx--;
									}
								}

								// Moves the collected lines into readBufferQueue in arrival order.
								while (lines.Count > 0)
								{
									var next_line = lines[0];

									if (next_line != null)
									{
										lines.RemoveAt(0);

										readBufferQueue.Enqueue(next_line);
									}
								}

								lines.Clear();
							}
						}
						else
						{
							//run old, full FSM code
							this.readSb.Append(this.unfinishedReadLine);
							this.unfinishedReadLine = null;

							for (int i = 0; i < line.Length; i++)
							{
								var ch = line[i];

								if (ch == '\r')
								{
									if (readSb.Length > 0)
									{
										//Compacting string and seize the time for using string builder
										var next_line = this.readSb.ToString();
										readBufferQueue.Enqueue(next_line);
										readSb.Clear();
									}
								}
								else if (ch != '\0' && this.filterArr.IndexOf(ch) >= 0)//it turns out char_test is 10 - 30% faster than counting indexof if our arr fits int
									this.readSb.Append(ch);
							}

							// Text after the last '\r' becomes the new partial line, so a reply
							// split across reads is rejoined on the next pass.
							if (readSb.Length > 0)
							{
								//Compacting unfinished read line to get rid of huge pieces of memory
								this.unfinishedReadLine = this.readSb.ToString();
								this.readSb.Clear();
							}
						}
					}


				}
				catch (Exception e)
				{
					// Every exception is logged; the extra "READ FAILED" entry is skipped when the
					// failure follows a requested disconnect.
					DebugInfoWriter.Writer.Write("Exception: READER LINE " + e.Message + " " + e.StackTrace);
					if (DisconnectRequested == false)
						DebugInfoWriter.WriteDebug("READ FAILED", e);

					break;
				}

				// A 1 ms sleep between polls keeps the loop from spinning when no bytes are
				// available.
				Thread.Sleep(1);
			}
		}

		#endregion

		readonly object lock_obj = new object();

		ulong decodeCounter;//for TEST purposes only

		#region Stuck

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void DisassembleFailedMultiRequest(OBDRequest request)
		{
		}

		#endregion

		#region RX/TX

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void PushDataToTerminalPage(string reply)
		{
			// Posts the reply through MessagingCenter under "dataReceived" on the main thread; the
			// call is not awaited.
			Xamarin.Forms.Device.InvokeOnMainThreadAsync(() => Xamarin.Forms.MessagingCenter.Send(this, "dataReceived", reply));//send all data to wrapper timer started debugger or some other functionality
		}

		/// <summary>
		/// Appends to the tail of the current queue instance, behind all pending requests.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void AddRequestToQueue(OBDRequest request)
		{
			CommandQueue.Enqueue(request);
		}

		#endregion

		#region Debug TEST stuff

		volatile bool WorkingWithQueue;

		#endregion

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void AddRequestToQueue(string request)
		{
			CommandQueue.Enqueue(new OBDRequest(request));
		}

		#region Flags and Variables
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ResetVars()
		{
			ForceHeaderLenghtTemplateProperty = "";
		}

		#endregion

		/// <summary>
		/// Despite the name, the action runs on a Task.Factory task and not on the UI thread, and
		/// the task is not awaited.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InvokeOnMainThread(Action a)
		{
			Task.Factory.StartNew(a);
		}

		/// <summary>
		/// Checks only replies to commands ending in '0' + INIT_END_MARKER + "0", equal to
		/// SETX_DEFAULTS, or starting with "AT ST", "AT RA" or "AT AR"; "AT D" commands are skipped
		/// before that test.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void CheckReplyForBadELM(string cmd, string reply)
		{
			if (cmd == null || reply == null)
				return;

			if (cmd.StartsWith("AT D"))
				return;

			if ((cmd.EndsWith('0' + Command.INIT_END_MARKER + "0") == false)
				&& (cmd == (Command.SETX_DEFAULTS)) == false
				&& cmd.StartsWith("AT ST") == false
				&& cmd.StartsWith("AT RA") == false
				&& cmd.StartsWith("AT AR") == false)
			{
				return;
			}

			// On a match, OnELMBad is raised on a task while BadELM is set right away, so the flag
			// may change before the handlers run.
			if (reply.Contains("ELM327 v1.4"))
			{
				InvokeOnMainThread(() =>
				{
					if (OBD2Adapter.Instance.OnELMBad != null)
						OBD2Adapter.Instance.OnELMBad(this, new EventArgs());
				});

				BadELM = true;
			}
			else if (Regex.IsMatch(reply, "ELM327 v1.[0-4]"))
			{
				InvokeOnMainThread(() =>
				{
					if (OBD2Adapter.Instance.OnELMBad != null)
						OBD2Adapter.Instance.OnELMBad(this, new EventArgs());
				});

				BadELM = true;
			}
		}

		/// <summary>
		/// Chooses one of three paths by cmd: a marker scan for any command other than "0902" and
		/// "09020a", a "490201" scan for "0902", and a token scan for "09020a".
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ParseECUHeaders(string cmd, string reply0100)//for CAN ECU-s parser
		{
			if (string.IsNullOrEmpty(cmd) || string.IsNullOrEmpty(reply0100) || reply0100.Contains("NO DATA") || reply0100.Contains("STOPPED"))
				return;

			if (cmd != "0902" && cmd != "09020a")
			{
				var cmd_response = reply0100;
				var reply_marker = "09";
				var start_searching_response_from_position = 0;
				StringBuilder sb = null;

				var header_builder = new StringBuilder();

				while (true)
				{
					// Header width is twice the template length; for example a template of length
					// 2 gives 4 characters.
					var end_bytes = ForceHeaderLenghtTemplateProperty.Length << 1;

					var res_start = cmd_response.IndexOf(reply_marker, start_searching_response_from_position);
					var res_end = res_start + reply_marker.Length + end_bytes;
					// When no match is found, the counter is not evaluated. A truncated match
					// returns while NO_DATA_Counter is 0, 1 or 2 (incrementing it each time); from
					// 3 onward it falls through to retry with the "48" marker.
					if (res_start < 0 || (res_end > cmd_response.Length && NO_DATA_Counter++ < 3))
					{
						return;
					}
					else if (res_end > cmd_response.Length)
					{
						// "48" + "09".Substring(2) gives "48"; the retry rescans from position 0
						// and gives up if a second pass has already begun.
						reply_marker = "48" + reply_marker.Substring(2);
						start_searching_response_from_position = 0;

						if (string.IsNullOrEmpty(cmd_response) || sb != null)
							return;

						res_start = cmd_response.IndexOf(reply_marker, start_searching_response_from_position);
						res_end = res_start + reply_marker.Length + end_bytes;
						if (res_start < 0 || (res_end > cmd_response.Length))
							return;
					}

					if (SettingsContainer.CheckUseHeader(SettingsContainer.ModeContains(cmd)))
					{
						// If the match starts on a space, the header is read after it. Otherwise
						// end_bytes chars are read from the match start.
						var header_fixed_size = cmd_response[res_start] == ' ' ? cmd_response.Substring(res_start + 1, end_bytes) : cmd_response.Substring(res_start, end_bytes);

						// Counts only matches after the first, so count > 1 means the same header
						// appears at least three times in the reply.
						var count = 0;
						var next_start = res_start;
						while (true)
						{
							next_start = cmd_response.IndexOf(reply_marker, next_start + reply_marker.Length);
							var next_end = next_start + reply_marker.Length + end_bytes;

							if (next_start < 0 || (next_end > cmd_response.Length && NO_DATA_Counter++ < 3))
								break;

							var now_header_fixed_size = cmd_response[next_start] == ' ' ? cmd_response.Substring(next_start + 1, end_bytes) : cmd_response.Substring(next_start, end_bytes);

							if (now_header_fixed_size == header_fixed_size)
								count++;
						}

						// Three or more copies of "43F1" or "487E" make the parse return without
						// adding a header, except for the command "AT SH 81 10 F1 99", which
						// continues.
						if (count > 1 && (header_fixed_size == "43F1" || header_fixed_size == "487E"))
						{
							//we get two sequences such as 03 10 F1|| and 03 10 03 10 F1
							if (cmd == "AT SH 81 10 F1 99")
							{
							}
							else
							{
								return;
							}
						}
					}

					// A null result from DecryptStringWithoutError ends the scan without adding
					// anything.
					string tHeader = DecryptStringWithoutError(cmd, cmd_response, res_start, reply_marker, end_bytes);

					if (tHeader == null)
						break;

					// sb marks the second pass: null on the first pass, and on later passes it
					// collects only bracket characters.
					if (sb != null)
						sb.Append(']');

					// Adds a string to a collection of ECUHeader, which relies on a conversion
					// from string to ECUHeader.
					ECUHeaders.Add(tHeader);

					start_searching_response_from_position = res_end;


					// Only one header is taken when header use is off for this mode, when the
					// reply is used up, or when a space follows the match.
					if (SettingsContainer.CheckUseHeader(SettingsContainer.ModeContains(cmd)) == false
						|| start_searching_response_from_position >= cmd_response.Length
						|| cmd_response[start_searching_response_from_position] == ' ')
						break;

					// After the first header, the scan restarts from position 0 with the "48"
					// marker and a reset NO_DATA_Counter.
					if (sb == null)
					{
						sb = new StringBuilder("[");
						NO_DATA_Counter = 0;
						reply_marker = "48" + reply_marker.Substring(2);
						start_searching_response_from_position = 0;
					}
				}

				return;
			}

			// Spaces are removed and CRs become separators; for example "49 02 01 AB\r7E8 10"
			// becomes "490201AB 7E810" and splits into two tokens.
			string clean_reply = reply0100.Replace(" ", string.Empty).Replace("\r", " ");
			var tHeaders = clean_reply.Split(' ', StringSplitOptions.RemoveEmptyEntries);

			if (tHeaders.Length == 0)
				return;

			if (cmd == "0902")
			{
				// Same two-pass scheme as the first path, using "490201" then "480201", but the
				// header width is the template length itself and not twice it.
				var reply_marker = "490201";
				var start_searching_response_from_position = 0;
				StringBuilder sb = null;

				while (true)
				{
					var res_start = clean_reply.IndexOf(reply_marker, start_searching_response_from_position);
					var res_end = res_start + reply_marker.Length + ForceHeaderLenghtTemplateProperty.Length;

					// NO_DATA_Counter limits early returns here in the same way, up to three times
					// before the "48" retry.
					if (res_end > clean_reply.Length && NO_DATA_Counter++ < 3)
						return; //we are missing 902 response data

					if (res_end > clean_reply.Length)
					{
						reply_marker = "48" + reply_marker.Substring(2);
						start_searching_response_from_position = 0;

						if (string.IsNullOrEmpty(clean_reply) || sb != null)
							return;

						res_start = clean_reply.IndexOf(reply_marker, start_searching_response_from_position);
						res_end = res_start + reply_marker.Length + ForceHeaderLenghtTemplateProperty.Length;

						if (res_end > clean_reply.Length)
							return;
					}

					var tHeader = DecryptStringWithoutError(cmd, clean_reply, res_start, reply_marker, ForceHeaderLenghtTemplateProperty.Length);

					if (tHeader == null)
						break;

					if (sb != null)
						sb.Append(']');

					ECUHeaders.Add(tHeader);

					start_searching_response_from_position = res_end;

					//Start searching for headers more:
					if (start_searching_response_from_position >= clean_reply.Length)
						break;

					if (sb == null)
					{
						sb = new StringBuilder("[");
						NO_DATA_Counter = 0;
						reply_marker = "48" + reply_marker.Substring(2);
						start_searching_response_from_position = 0;
					}
				}

				return;
			}

			//ATSH 7DF
			for (int i = 0; i < tHeaders.Length; i++)
			{
				if (tHeaders[i].Length > 4 && tHeaders[i][0] == '0' && tHeaders[i][1] == '1' && tHeaders[i][2] == '0' && tHeaders[i][3] == '0')
				{
					if (tHeaders.Length == (i + 2) && tHeaders[i + 1].Length == ForceHeaderLenghtTemplateProperty.Length)
						ECUHeaders.Add(tHeaders[i + 1]);
					else
						break;
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void ParseECUHeadersOld(string cmd, string reply0100)//for a single ECU parser of merged protocol
		{ }

		#region Sender

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void DebugWithStopWatch(string str)
		{
		}
		#endregion

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void DecodeToCANFrames(string data)
		{
			//moved to AD16+X431 driver
		}

		private enum DisconnectReason
		{
			Unknown,
			UserRequested,
			NoDataReceived,
			ELMStuck
		}

		public enum OBDModes
		{
			Universal,
			Mode06,
			ReadDTC,
			ClearDTC,
			Terminal
		}

		private enum OBDReadingModes
		{
			Mode01PIDS,
			Mode02PIDs,
			DTC03,
			ResetDTC04,
			DTC07
		}

		/// <summary>
		/// DebugWriteSync records Write in LastAction after each send.
		/// </summary>
		public enum RemoteDeviceLastAction
		{
			Read,
			Write
		}
	}
}
