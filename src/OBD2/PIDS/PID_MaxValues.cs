/*
 * Both classes decode their max-value response normally, then read bytes A and B as a 16-bit
 * maximum and divide it by 65536 to set a shared per-bit scaling factor: manifold pressure for the
 * first class, airflow for the second.
 */
using System;

namespace CaltaZo.OBD2.PIDS
{

	public class PID014F_MaxValues : PID_MaxValues
	{

		public override void Decode(byte[] data, TimeSpan timeStamp, string response_header)
		{
			base.Decode(data, timeStamp, response_header);

			double MAP = PIDWithFloatValueFormula.ABFormula(data);
			// E.g. A,B = 0x01,0x00 gives 256/65536 = 0.00390625; PID 0110 is then marked
			// unavailable.
			PIDWithFloatValueFormula.IntakeManifoldAbsolutPressureScalingPerBit = MAP / (Math.Pow(2.0, 16));
			PIDs.CurrentPIDsSet.GetPIDbyPIDString("0110").IsAvailable = false;
		}
	}

	public class PID0150_MAFMaxValues : PID_MaxValues
	{

		public override void Decode(byte[] data, TimeSpan timeSpan, string response_header)
		{
			base.Decode(data, timeSpan, response_header);

			double MAX_MAF = PIDWithFloatValueFormula.ABFormula(data);
			PIDWithFloatValueFormula.MAFScalingPerBit = MAX_MAF / (Math.Pow(2.0, 16));
		}
	}
}
