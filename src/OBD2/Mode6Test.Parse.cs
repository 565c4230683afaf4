using System.Collections.Generic;

namespace CaltaZo.OBD2
{
	public partial class Mode6Test
	{
		/// <summary>Scale of a unit and scaling id (SAE J1979 UASID) that the tests use; 1 for the others.</summary>
		static double Scale(int uasid) => uasid == 0x0A ? 0.122 : uasid == 0x0B ? 0.01 : uasid == 0x0C ? 0.001 : uasid == 0x0E ? 0.001 : 1;

		/// <summary>The tests of a CAN mode 06 reply ("46 MID" then TID, UASID, value, min, max per test), limits checked.</summary>
		public static List<Mode6Test> Parse(byte[] reply, string cmd)
		{
			var tests = new List<Mode6Test>();
			for (int i = 1; i + 8 < reply.Length; i += 9)
			{
				var t = new Mode6Test
				{
					Cmd = cmd,
					IsCan = true,
					MonitorName = "MID " + reply[i].ToString("X2"),
					TestId = reply[i + 1].ToString("X2"),
					TestValue = reply[i + 3] << 8 | reply[i + 4],
					MinValue = reply[i + 5] << 8 | reply[i + 6],
					MaxValue = reply[i + 7] << 8 | reply[i + 8],
				};
				double scale = Scale(reply[i + 2] & 0x7F);
				if (reply[i + 2] >= 0x80)
					FixSigned(t, 1);
				t.TestValue *= scale;
				t.MinValue *= scale;
				t.MaxValue *= scale;
				t.CheckTestPassed();
				tests.Add(t);
			}
			return tests;
		}

		public override string ToString() => $"{MonitorName} TID {TestId}: {TestValue:0.###} [{MinValue:0.###}~{MaxValue:0.###} {UnitsValue}] {(TestPassed ? "PASS" : "FAIL")}".Replace(" ]", "]");
	}
}
