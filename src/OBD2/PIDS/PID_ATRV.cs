/*
 * Whenever this PID is marked available, it zeroes the shared manifold-pressure scaling.
 */
using System.Buffers.Binary;



namespace CaltaZo.OBD2.PIDS
{
	internal class PID_ATRV : PIDWithFloatValueFormula
	{
		public override bool IsAvailable
		{
			set
			{
				base.IsAvailable = value;
				if (value == true)
					IntakeManifoldAbsolutPressureScalingPerBit = 0;

			}
		}
	}

}
