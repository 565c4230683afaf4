using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CaltaZo.OBD2.PIDS;

namespace CaltaZo.OBD2.Services
{
	/// <summary>Which monitor status a readiness test reads: this drive cycle (0141) or since the codes were cleared (0101).</summary>
	public enum MeasurementTime { CurrentCycle, SinceDTC }

	public enum TestStatus { NotCompleted, Failed, Completed }

	/// <summary>A piece of a test's result and the PID it is read from.</summary>
	public class PropInfo
	{
		public IPIDFloatValue TestResultPID { get; set; }
	}

	/// <summary>A result read from a PID's flags; its status is the last one the test was given for it.</summary>
	public class PropInfoPIDs : PropInfo
	{
		public TestStatus? Status { get; set; }
	}

	/// <summary>A test's results for one measurement time.</summary>
	public class InfoWithPIDs
	{
		public string InfoType { get; set; }
		public List<PropInfo> Infos { get; set; } = new List<PropInfo>();

		public static string GetInfoTypeKey(MeasurementTime time) => time.ToString();
	}

	/// <summary>One readiness test (monitor) of the engine's units: its name, when it is measured and its results.</summary>
	public class ECUTest : INotifyPropertyChanged
	{
		public MeasurementTime TestType { get; set; }
		public List<InfoWithPIDs> ListInfo { get; set; } = new List<InfoWithPIDs>();

		/// <summary>The monitor's name as its PID last named it (it depends on the ignition type).</summary>
		public string Name => ListInfo.SelectMany(i => i.Infos).Select(i => i.TestResultPID.Name).FirstOrDefault();

		TestStatus? _Status;
		/// <summary>Null until a result came: failed when one result failed, else not completed when one is not, else completed.</summary>
		public TestStatus? Status { get => _Status; private set { _Status = value; OnPropertyChanged(nameof(Status)); } }

		public void ToggleTestStatus(PropInfoPIDs info, TestStatus status)
		{
			info.Status = status;
			var statuses = ListInfo.SelectMany(i => i.Infos).OfType<PropInfoPIDs>().Where(i => i.Status != null).Select(i => i.Status.Value).ToList();
			Status = statuses.Contains(TestStatus.Failed) ? TestStatus.Failed
				: statuses.Contains(TestStatus.NotCompleted) ? TestStatus.NotCompleted : TestStatus.Completed;
			OnPropertyChanged(nameof(Name));
		}

		public event PropertyChangedEventHandler PropertyChanged;
		void OnPropertyChanged(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
	}

	/// <summary>The readiness tests: every monitor of the monitor status PIDs, for this drive cycle and since the codes were cleared.</summary>
	public static class EcoTestV2
	{
		public static List<ECUTest> TestList { get; } = Create(MeasurementTime.CurrentCycle, "0141").Concat(Create(MeasurementTime.SinceDTC, "0101")).ToList();

		static IEnumerable<ECUTest> Create(MeasurementTime time, string cmd)
		{
			var monitors = new[]
			{
				new PID_ReadinessMonitor(cmd, false, 0, "PID_Status_Misfire"),
				new PID_ReadinessMonitor(cmd, false, 1, "PID_Status_FuelSystem"),
				new PID_ReadinessMonitor(cmd, false, 2, "PID_Status_Components"),
				new PID_ReadinessMonitor(cmd, true, 0, "PID_Status_Catalyst", "PID_Status_NMHC_Catalyst"),
				new PID_ReadinessMonitor(cmd, true, 1, "PID_Status_HeatedCatalyst", "PID_Status_NOxSCRMonitor"),
				new PID_ReadinessMonitor(cmd, true, 2, "PID_Status_EvapSystem"),
				new PID_ReadinessMonitor(cmd, true, 3, "PID_Status_SecondaryAirSystem", "PID_Status_BoostPressure"),
				new PID_ReadinessMonitor(cmd, true, 4, "PID_Status_ACRefrigerant"),
				new PID_ReadinessMonitor(cmd, true, 5, "PID_Status_OxygenSensor", "PID_Status_ExhaustGasSensor"),
				new PID_ReadinessMonitor(cmd, true, 6, "PID_Status_OxygenSensorHeater", "PID_Status_PMFilterMonitoring"),
				new PID_ReadinessMonitor(cmd, true, 7, "PID_Status_EGRandorVTTSystem"),
			};
			foreach (var pid in monitors)
			{
				var info = new InfoWithPIDs { InfoType = InfoWithPIDs.GetInfoTypeKey(time) };
				info.Infos.Add(new PropInfoPIDs { TestResultPID = pid });
				yield return new ECUTest { TestType = time, ListInfo = { info } };
			}
		}
	}
}
