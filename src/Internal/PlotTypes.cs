/*
 * Plot output kinds numbered 0 through 5, with System as 0.
 */
namespace LanlaZa.Internal
{
#pragma warning disable 1591

	public enum PlotTypes
	{
		System = 0,
		DWF6 = 1,
		DWFx = 2,
		PDF = 3,
		PNG = 4,
		JPG = 5,
	}

#pragma warning restore 1591
}
