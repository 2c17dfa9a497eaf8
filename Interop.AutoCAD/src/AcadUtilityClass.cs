/*
 * Gives managed code a COM utility object whose members have no managed body. The runtime forwards
 * each call to the COM object, turning strings into BSTRs and object arguments into VARIANTs;
 * entity results come back as IDispatch references instead. Instances made with new are activated
 * through COM by the class GUID. Members share no managed state, and each result arrives as the
 * return value, through out parameters, or both. A failure reported by the COM side is thrown as
 * an exception instead of being returned.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AutoCAD
{
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from exposing a class interface of its own, so the
    /// implemented interfaces are the whole COM contract. Each DispId below must match the COM
    /// type, because callers that bind late find the member by that number alone.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("781F841E-6566-11CF-93F1-0800099EB3B7")]
    public class AcadUtilityClass : IAcadUtility, AcadUtility
    {
        /// <summary>
        /// The unit enum crosses as its integer value, and the parsed number is the return value.
        /// Bad text gets no sentinel value, since a failure from the COM side becomes an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern double AngleToReal([In, MarshalAs(UnmanagedType.BStr)] string Angle, [In] AcAngleUnits Unit);

        /// <summary>
        /// precision is an int passed through unchanged; its valid range is decided by the COM
        /// side, not checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AngleToString([In] double Angle, [In] AcAngleUnits Unit, [In] int precision);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern double DistanceToReal([In, MarshalAs(UnmanagedType.BStr)] string Distance, [In] AcUnits Unit);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string RealToString([In] double Value, [In] AcUnits Unit, [In] int precision);

        /// <summary>
        /// Point and the result are both VARIANTs typed as object, so the caller must know what the
        /// COM side returns and cast it. Displacement is an int, not a bool, and OCSNormal may be
        /// left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object TranslateCoordinates([In, MarshalAs(UnmanagedType.Struct)] object Point, [In] AcCoordinateSystem FromCoordSystem, [In] AcCoordinateSystem ToCoordSystem, [In] int Displacement, [In, Optional, MarshalAs(UnmanagedType.Struct)] object OCSNormal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        public virtual extern void InitializeUserInput([In] int Bits, [In, Optional, MarshalAs(UnmanagedType.Struct)] object KeyWordList);

        /// <summary>
        /// Prompt here and in the other Get methods is an optional VARIANT. It can be omitted, or
        /// given any value convertible to a VARIANT rather than only a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        public virtual extern int GetInteger([In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        public virtual extern double GetReal([In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetInput();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetKeyword([In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);

        /// <summary>
        /// HasSpaces comes before the optional Prompt and is a plain int, so callers pass a number
        /// rather than true or false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetString([In] int HasSpaces, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        public virtual extern double GetAngle([In, Optional, MarshalAs(UnmanagedType.Struct)] object Point, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        public virtual extern double AngleFromXAxis([In, MarshalAs(UnmanagedType.Struct)] object StartPoint, [In, MarshalAs(UnmanagedType.Struct)] object EndPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetCorner([In, MarshalAs(UnmanagedType.Struct)] object Point, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        public virtual extern double GetDistance([In, Optional, MarshalAs(UnmanagedType.Struct)] object Point, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        public virtual extern double GetOrientation([In, Optional, MarshalAs(UnmanagedType.Struct)] object Point, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPoint([In, Optional, MarshalAs(UnmanagedType.Struct)] object Point, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object PolarPoint([In, MarshalAs(UnmanagedType.Struct)] object Point, [In] double Angle, [In] double Distance);

        /// <summary>
        /// The array comes back through the out VARIANT, not the return value. params collects
        /// trailing arguments, so CreateTypedArray(out arr, t, 1.0, 2.0, 3.0) sends a three-element
        /// object array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        public virtual extern void CreateTypedArray([MarshalAs(UnmanagedType.Struct)] out object varArr, [In] int Type, [In] params object[] inArgs);

        /// <summary>
        /// Both results are out parameters. Object is marshaled as an IDispatch reference that the
        /// caller casts to the interface it expects, and PickedPoint is a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743827)]
        public virtual extern void GetEntity([MarshalAs(UnmanagedType.IDispatch)] out object Object, [MarshalAs(UnmanagedType.Struct)] out object PickedPoint, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743828)]
        public virtual extern void Prompt([In, MarshalAs(UnmanagedType.BStr)] string Message);

        /// <summary>
        /// Four out values are filled in one call, so each needs a caller-side variable even when
        /// only the object is wanted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743829)]
        public virtual extern void GetSubEntity([MarshalAs(UnmanagedType.IDispatch)] out object Object, [MarshalAs(UnmanagedType.Struct)] out object PickedPoint, [MarshalAs(UnmanagedType.Struct)] out object transMatrix, [MarshalAs(UnmanagedType.Struct)] out object ContextData, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743830)]
        public virtual extern bool IsURL([In, MarshalAs(UnmanagedType.BStr)] string URL);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743831)]
        public virtual extern void GetRemoteFile([In, MarshalAs(UnmanagedType.BStr)] string URL, [MarshalAs(UnmanagedType.BStr)] out string LocalFile, [In] bool IgnoreCache);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743832)]
        public virtual extern void PutRemoteFile([In, MarshalAs(UnmanagedType.BStr)] string URL, [In, MarshalAs(UnmanagedType.BStr)] string LocalFile);

        /// <summary>
        /// The bool result and the out URL come back together from one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743833)]
        public virtual extern bool IsRemoteFile([In, MarshalAs(UnmanagedType.BStr)] string LocalFile, [MarshalAs(UnmanagedType.BStr)] out string URL);

        /// <summary>
        /// The out SelectedURL is the first parameter, ahead of the five inputs, so positional
        /// calls must start with the out variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743834)]
        public virtual extern bool LaunchBrowserDialog([MarshalAs(UnmanagedType.BStr)] out string SelectedURL, [In, MarshalAs(UnmanagedType.BStr)] string DialogTitle, [In, MarshalAs(UnmanagedType.BStr)] string OpenButtonCaption, [In, MarshalAs(UnmanagedType.BStr)] string StartPageURL, [In, MarshalAs(UnmanagedType.BStr)] string RegistryRootKey, [In] bool OpenButtonAlwaysEnabled);
    }
}
