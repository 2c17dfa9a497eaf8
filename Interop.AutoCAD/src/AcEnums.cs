namespace AutoCAD
{
	// Enums of the type library. Only the members that the code uses are listed, at their type
	// library values; the others are used only as parameter or return types.
	public enum AcActiveSpace
	{
		acPaperSpace = 0,
		acModelSpace = 1
	}

	public enum AcAngleUnits
	{
	}

	public enum AcBooleanType
	{
	}

	public enum AcCoordinateSystem
	{
		acWorld = 0,
		acDisplayDCS = 2,
		acPaperSpaceDCS = 3
	}

	public enum AcExtendOption
	{
	}

	public enum AcLoopType
	{
	}

	public enum AcMenuFileType
	{
	}

	public enum AcPlotPaperUnits
	{
		acInches = 0,
		acMillimeters = 1
	}

	public enum AcPlotRotation
	{
		ac90degrees = 1,
		ac270degrees = 3
	}

	public enum AcPlotScale
	{
	}

	public enum AcPlotType
	{
		acDisplay = 0,
		acExtents = 1,
		acLimits = 2,
		acView = 3,
		acWindow = 4,
		acLayout = 5
	}

	public enum AcPreviewMode
	{
	}

	public enum AcRegenType
	{
		acAllViewports = 1
	}

	public enum AcSelect
	{
	}

	public enum AcToolbarDockStatus
	{
	}

	public enum AcUnits
	{
	}

	public enum AcViewportSplitType
	{
	}

	public enum AcWindowState
	{
		acNorm = 1,
		acMin = 2,
		acMax = 3
	}

	public enum AcZoomScaleType
	{
	}
}
