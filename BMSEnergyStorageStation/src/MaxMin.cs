/*
 * Holds optional minimum and maximum values with their indexes, plus a HasValue flag.
 */
namespace BMSEnergyStorageStation
{
	public class MaxMin
	{
		public bool HasValue { get; set; }

		public double? Min_index { get; set; }

		public double? Min_value { get; set; }

		public double? Max_index { get; set; }

		public double? Max_value { get; set; }
	}
}
