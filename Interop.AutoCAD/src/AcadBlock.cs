namespace AutoCAD
{
	/// <summary>
	/// Declares no CoClass or Guid, so no implementing class is named here.
	/// </summary>
	public interface AcadBlock : IAcadBlock, IAcadObjectEvents_Event
	{
	}
}
