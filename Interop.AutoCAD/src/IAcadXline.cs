namespace AutoCAD {
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    /// <summary>
    ///Provides the interface description of the AutoCAD Xline object.
    ///</summary>
    [ComImport()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("2928D4D5-CA93-11D1-B60F-0060B087E235")]
    public interface IAcadXline : AutoCAD.IAcadEntity {
        
        #pragma warning disable 108
        /// <summary>
        ///BSTR AppName
        ///VARIANT* XDataType
        ///VARIANT* XDataValue
        ///</summary>
        [DispIdAttribute(1026)]
        void GetXData([In()] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        ///VARIANT XDataType
        ///VARIANT XDataValue
        ///</summary>
        [DispIdAttribute(1027)]
        void SetXData([In()] [MarshalAs(UnmanagedType.Struct)] object XDataType, [In()] [MarshalAs(UnmanagedType.Struct)] object XDataValue);
        
        /// <summary>
        /// The Xline derives from IAcadEntity, yet these object-level members still sit at the
        /// start of its own vtable, so they keep this exact position ahead of the entity methods
        /// below.
        /// </summary>
        [DispIdAttribute(1028)]
        void Delete();
        
        /// <summary>
        /// The extension dictionary is returned as an interface pointer rather than wrapped in a
        /// VARIANT.
        /// </summary>
        [DispIdAttribute(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AutoCAD.AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// Hidden member kept so the entity methods that follow land on their native slots.
        /// </summary>
        [DispIdAttribute(1141)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        void Erase();
        
        #region Method: 1285
        /// <summary>
        ///LONG NumberOfObjects
        ///double AngleToFill
        ///VARIANT CenterPoint
        ///</summary>
        [DispIdAttribute(1285)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In()] int NumberOfObjects, [In()] double AngleToFill, [In()] [MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        #endregion
        
        #region Method: 1286
        /// <summary>
        ///LONG NumberOfRows
        ///LONG NumberOfColumns
        ///LONG NumberOfLevels
        ///double DistBetweenRows
        ///double DistBetweenCols
        ///double DistBetweenLevels
        ///</summary>
        [DispIdAttribute(1286)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In()] int NumberOfRows, [In()] int NumberOfColumns, [In()] int NumberOfLevels, [In()] double DistBetweenRows, [In()] double DistBetweenCols, [In()] double DistBetweenLevels);
        #endregion
        
        #region Method: 1287
        /// <summary>
        ///VARIANT_BOOL HighlightFlag
        ///</summary>
        [DispIdAttribute(1287)]
        void Highlight([In()] bool HighlightFlag);
        #endregion
        
        #region Method: 1288
        /// <summary>
        ///Creates an exact copy of an Xline object.
        ///</summary>
        [DispIdAttribute(1288)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        #endregion
        
        #region Method: 1289
        /// <summary>
        ///VARIANT FromPoint
        ///VARIANT ToPoint
        ///</summary>
        [DispIdAttribute(1289)]
        void Move([In()] [MarshalAs(UnmanagedType.Struct)] object FromPoint, [In()] [MarshalAs(UnmanagedType.Struct)] object ToPoint);
        #endregion
        
        #region Method: 1290
        /// <summary>
        ///VARIANT BasePoint
        ///double RotationAngle
        ///</summary>
        [DispIdAttribute(1290)]
        void Rotate([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double RotationAngle);
        #endregion
        
        #region Method: 1291
        /// <summary>
        ///VARIANT Point1
        ///VARIANT Point2
        ///double RotationAngle
        ///</summary>
        [DispIdAttribute(1291)]
        void Rotate3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] double RotationAngle);
        #endregion
        
        #region Method: 1292
        /// <summary>
        ///VARIANT Point1
        ///VARIANT Point2
        ///VARIANT* ReturnValue
        ///</summary>
        [DispIdAttribute(1292)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2);
        #endregion
        
        #region Method: 1293
        /// <summary>
        ///VARIANT Point1
        ///VARIANT Point2
        ///VARIANT point3
        ///VARIANT* ReturnValue
        ///</summary>
        [DispIdAttribute(1293)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] [MarshalAs(UnmanagedType.Struct)] object point3);
        #endregion
        
        #region Method: 1294
        /// <summary>
        ///VARIANT BasePoint
        ///double ScaleFactor
        ///</summary>
        [DispIdAttribute(1294)]
        void ScaleEntity([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double ScaleFactor);
        #endregion
        
        #region Method: 1295
        /// <summary>
        ///VARIANT TransformationMatrix
        ///</summary>
        [DispIdAttribute(1295)]
        void TransformBy([In()] [MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        #endregion
        
        #region Method: 1296
        /// <summary>
        /// Takes no arguments and returns nothing; its slot sits between TransformBy and
        /// GetBoundingBox and must stay there.
        /// </summary>
        [DispIdAttribute(1296)]
        void Update();
        #endregion
        
        #region Method: 1297
        /// <summary>
        ///VARIANT* MinPoint
        ///VARIANT* MaxPoint
        ///</summary>
        [DispIdAttribute(1297)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        #endregion
        
        #region Method: 1298
        /// <summary>
        ///IDispatch IntersectObject
        /// from enum AcExtendOption
        ///VARIANT* ReturnValue
        ///</summary>
        [DispIdAttribute(1298)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In()] [MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In()] AutoCAD.AcExtendOption option);
        #endregion
        
        #region Method: 4
        /// <summary>
        ///double Distance
        ///VARIANT* ReturnValue
        ///</summary>
        [DispIdAttribute(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Offset([In()] double Distance);
        #endregion
        #pragma warning restore 108
    }
}
