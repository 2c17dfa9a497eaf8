/*
 * Exposes a single read-only Files property, the file-settings object, at DispId 1.
 */
using System.Runtime.InteropServices;

namespace AutoCAD
{
	public interface IAcadPreferences
	{
		[DispId(1)]
		AcadPreferencesFiles Files { get; }
	}
}
