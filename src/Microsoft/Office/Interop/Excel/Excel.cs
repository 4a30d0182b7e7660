using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;


namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Declared locally through TypeIdentifier so the type is matched by GUID with the Excel
    /// interop type, exposing only the cell fill colour.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("00020870-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Interior
    {
        /// <summary>
        /// The colour crosses as a VARIANT, so reads return an object and writes accept any boxed
        /// number.
        /// </summary>
        [DispId(99)]
        object Color { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(99)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(99)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    /// <summary>
    /// A run of characters within a cell, giving that run its own Font and Text.
    /// </summary>
    [Guid("00020878-0000-0000-C000-000000000046"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface Characters
    {
        [DispId(0x92)]
        Microsoft.Office.Interop.Excel.Font Font { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x92)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x8a)]
        string Text { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8a)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8a)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

    }


    #region Font

    /// <summary>
    /// Only colour and strikethrough are declared; the dispatch IDs must match Excel's, since calls
    /// are resolved by DispId.
    /// </summary>
    [Guid("0002084D-0000-0000-C000-000000000046"), ComImport, TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Font
    {
        [DispId(0x63)]
        object Color { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x63)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x63)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// Returned as a VARIANT because the value can be mixed across a range, not just true or
        /// false.
        /// </summary>
        [DispId(0x69)]
        object Strikethrough { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x69)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x69)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

    }
    #endregion


    #region GroupShapes

    /// <summary>
    /// Calling the collection by index goes through _Default, DispId 0.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("0002443C-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("_Default")]
    public interface GroupShapes : IEnumerable
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Shape _Default([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// DispId -4 supplies the COM enumerator, marshalled to IEnumerator so foreach works over
        /// the grouped shapes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    #endregion
}
