namespace CaltaZo.OBD2.PIDS.CalculatedPIDs
{
	/// <summary>A fuel per distance or speed rate of the car (CarData); cleared when the requests stop.</summary>
	public abstract class CalculatedFuelRatePID : CalculatedPIDV2
	{
		public override bool StandardFuelDistanceSpeedOrDividedBy2 => true;
	}

	/// <summary>Fuel used per distance.</summary>
	public class CalculatedFuelDistance : CalculatedFuelRatePID
	{
		public CalculatedFuelDistance() { Name = "Fuel per distance"; Unit = "l/100km"; }
	}

	/// <summary>Change of the fuel used per distance.</summary>
	public class CalculatedDeltaFuelDistance : CalculatedFuelRatePID
	{
		public CalculatedDeltaFuelDistance() { Name = "Delta fuel per distance"; Unit = "l/100km"; }
	}

	/// <summary>Distance per fuel, metric.</summary>
	public class CalculatedFuelKMH : CalculatedFuelRatePID
	{
		public CalculatedFuelKMH() { Name = "Distance per fuel"; Unit = "km/l"; }
	}

	/// <summary>Distance per fuel, imperial.</summary>
	public class CalculatedFuelMPH : CalculatedFuelRatePID
	{
		public CalculatedFuelMPH() { Name = "Distance per fuel"; Unit = "mpg"; }
	}
}
