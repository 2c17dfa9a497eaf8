namespace AutoCAD
{
	/// <summary>
	/// Event interface of the objects that source IAcadObjectEvents. It declares no event: the
	/// Modified event is declared by IAcadObjectEvents_EventProvider only.
	/// </summary>
	public interface IAcadObjectEvents_Event
	{
	}
}
