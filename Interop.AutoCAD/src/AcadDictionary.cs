namespace AutoCAD
{
	/// <summary>
	/// Without CoClass, instances come only from members such as GetExtensionDictionary.
	/// </summary>
	public interface AcadDictionary : IAcadDictionary, IAcadObjectEvents_Event
	{
	}
}
