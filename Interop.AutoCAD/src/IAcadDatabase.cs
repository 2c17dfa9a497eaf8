using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AutoCAD;

/// <summary>
/// This interface derives from nothing, so its first slot follows the IDispatch members directly;
/// keep the order of these members.
/// </summary>
[ComImport]
[TypeLibType((short)4160)]
[Guid("B9A2B985-2805-11D2-B678-0060B087E235")]
public interface IAcadDatabase
{
  /// <summary>
  /// Owner and IdPairs are optional; IdPairs is passed by reference, so the host can write a value
  /// back into the caller's variable.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(4)]
  [return: MarshalAs(UnmanagedType.Struct)]
  object CopyObjects([In, MarshalAs(UnmanagedType.Struct)] object Objects, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Owner, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object IdPairs);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(18)]
  [return: MarshalAs(UnmanagedType.IDispatch)]
  object HandleToObject([In, MarshalAs(UnmanagedType.BStr)] string Handle);

  /// <summary>
  /// The id is a 32-bit int, so it has to fit the signature the host expects.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(19)]
  [return: MarshalAs(UnmanagedType.IDispatch)]
  object ObjectIdToObject([In] int ObjectID);

  [DispId(1)]
  AcadModelSpace ModelSpace { get; }

  [DispId(3)]
  AcadBlocks Blocks { get; }

  [DispId(9)]
  AcadDictionaries Dictionaries { get; }

  [DispId(13)]
  AcadViews Views { get; }

  /// <summary>
  /// The drawing limits as a VARIANT holding double[] { minX, minY, maxX, maxY }.
  /// </summary>
  [DispId(17)]
  object Limits { get; }

  [DispId(20)]
  AcadLayouts Layouts { get; }
}
