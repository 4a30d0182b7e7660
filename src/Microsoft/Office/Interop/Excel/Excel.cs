/*
 * Declares, as type-equivalent local COM interfaces, the part of Excel's object model these
 * declarations cover: the application, workbooks and windows, sheets, ranges with their
 * formatting, and shapes with their text. Every interface is dispatch-only, so each call goes
 * through IDispatch by the DispId on the member; declaration order does not matter, but parameter
 * order must match Excel's own method. The runtime supplies the member bodies (InternalCall), and
 * VARIANT values surface as object or dynamic. The two shape collections turn Excel's enumerator
 * into an IEnumerator so that foreach can walk them.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using Microsoft.Office.Core;


namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The fill of a range; Color is a VARIANT, so it is read and written as object and the caller
    /// converts the value.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("00020870-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Interior
    {
        [DispId(99)]
        object Color { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(99)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(99)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    /// <summary>
    /// A run of characters inside a cell or shape text, obtained from Range.get_Characters or
    /// TextFrame.Characters; it exposes the run's Font and Text.
    /// </summary>
    [Guid("00020878-0000-0000-C000-000000000046"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface Characters
    {
        [DispId(0x92)]
        Microsoft.Office.Interop.Excel.Font Font { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x92)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Reading returns the run's characters as a BSTR; setting writes to the same run.
        /// </summary>
        [DispId(0x8a)]
        string Text { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8a)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8a)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

    }


    #region Font

    /// <summary>
    /// Both members are VARIANT-typed and read as object or dynamic, so callers convert the value
    /// themselves.
    /// </summary>
    [Guid("0002084D-0000-0000-C000-000000000046"), ComImport, TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Font
    {
        [DispId(0x63)]
        object Color { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x63)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x63)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(0x69)]
        dynamic Strikethrough { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x69)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x69)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

    }
    #endregion


    #region GroupShapes

    /// <summary>
    /// DefaultMember names _Default, whose DispId 0 is the COM default member, so _Default(Index)
    /// returns one member shape of the group.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("0002443C-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("_Default")]
    public interface GroupShapes : IEnumerable
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Shape _Default([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// DispId -4 is the COM new-enum member; the custom marshaler wraps the returned enumerator
        /// as an IEnumerator, and new hides IEnumerable.GetEnumerator so that foreach uses this
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    #endregion

    /// <summary>
    /// The application itself; ExcelApi starts it by class id through COM.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("000208D5-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Application
    {
        /// <summary>
        /// The entry point for opening or creating workbooks.
        /// </summary>
        [DispId(0x23c)]
        Workbooks Workbooks { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x23c)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Setting false keeps the application window hidden while it is driven through COM.
        /// </summary>
        [DispId(0x22e)]
        bool Visible { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x22e)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x22e)] [param: In] set; }

        /// <summary>
        /// Takes no arguments, so any decision about saving has to be made through Workbook.Close
        /// beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12e)]
        void Quit();
    }

    /// <summary>
    /// Open workbooks, indexed from 1.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("000208DB-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Workbooks
    {
        /// <summary>
        /// Index is a VARIANT; a wrong index fails inside Excel and comes back as a COMException.
        /// </summary>
        [IndexerName("_Default"), DispId(0)]
        Workbook this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The number of open workbooks, and so the highest valid index.
        /// </summary>
        [DispId(0x76)]
        int Count { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x76)] get; }

        /// <summary>
        /// When Template is omitted, the runtime sends a missing argument and Excel creates a
        /// workbook with its default contents.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Workbook Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Template);

        /// <summary>
        /// Arguments are sent by position, so the fifteen parameters must stay in Excel's order.
        /// Every parameter after Filename is optional and is sent as missing when omitted, letting
        /// Excel apply its defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x783)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Workbook Open([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In, Optional, MarshalAs(UnmanagedType.Struct)] object UpdateLinks, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ReadOnly, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Format, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object WriteResPassword, [In, Optional, MarshalAs(UnmanagedType.Struct)] object IgnoreReadOnlyRecommended, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Origin, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Delimiter, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Editable, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Notify, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Converter, [In, Optional, MarshalAs(UnmanagedType.Struct)] object AddToMru, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Local, [In, Optional, MarshalAs(UnmanagedType.Struct)] object CorruptLoad);
    }

    /// <summary>
    /// A workbook.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("000208DA-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Workbook
    {
        /// <summary>
        /// Read-only here, because no setter is declared, unlike Worksheet.Name.
        /// </summary>
        [DispId(0x6e)]
        string Name { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6e)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// All sheets of the workbook; items come back as dynamic.
        /// </summary>
        [DispId(0x1e5)]
        Sheets Sheets { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1e5)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x1ae)]
        Windows Windows { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1ae)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x130)]
        void Activate();

        /// <summary>
        /// All three arguments are optional and are sent as missing when omitted; SaveChanges
        /// selects whether pending changes are written.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x115)]
        void Close([In, Optional, MarshalAs(UnmanagedType.Struct)] object SaveChanges, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Filename, [In, Optional, MarshalAs(UnmanagedType.Struct)] object RouteWorkbook);

        /// <summary>
        /// Opens another window on the same workbook; the returned Window declares no members, so
        /// it serves only as a handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x118)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Window NewWindow();
    }

    /// <summary>
    /// A window of a workbook; only returned by NewWindow.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("00020893-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Window
    {
    }

    /// <summary>
    /// The windows of a workbook.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("00020892-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Windows
    {
        /// <summary>
        /// XlArrangeStyle declares only the tiled style; ActiveWorkbook, SyncHorizontal and
        /// SyncVertical are optional and are sent as missing when left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x27e)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Arrange([In, Optional] XlArrangeStyle ArrangeStyle, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ActiveWorkbook, [In, Optional, MarshalAs(UnmanagedType.Struct)] object SyncHorizontal, [In, Optional, MarshalAs(UnmanagedType.Struct)] object SyncVertical);
    }

    /// <summary>
    /// The sheets of a workbook, indexed from 1. An item is a Worksheet or a chart sheet, so it
    /// crosses as a VARIANT, which the compiler embeds as dynamic.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("000208D7-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Sheets
    {
        /// <summary>
        /// The result is a VARIANT read as dynamic, so member calls on it are bound at run time; a
        /// cast to Worksheet gives compile-time checking.
        /// </summary>
        [IndexerName("_Default"), DispId(0)]
        dynamic this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        /// <summary>
        /// Counts every sheet, chart sheets included, so it can differ from the number of
        /// worksheets.
        /// </summary>
        [DispId(0x76)]
        int Count { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x76)] get; }

        /// <summary>
        /// Before and After name the sheet that the new one is placed next to, and Count and Type
        /// are optional too; the new sheet comes back as dynamic.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        dynamic Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Before, [In, Optional, MarshalAs(UnmanagedType.Struct)] object After, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Count, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Type);
    }

    /// <summary>
    /// A worksheet. Range is an indexed property, called through its accessor get_Range.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("000208D8-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Worksheet
    {
        /// <summary>
        /// Settable, so a sheet can be renamed through this property.
        /// </summary>
        [DispId(0x6e)]
        string Name { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6e)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6e)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The block spanning the used cells; it can start below row 1 or right of column 1, so
        /// read its Row and Column for the offset.
        /// </summary>
        [DispId(0x19c)]
        Range UsedRange { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19c)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Every cell of the sheet, indexed through the Range indexer as [row, column].
        /// </summary>
        [DispId(0xee)]
        Range Cells { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xee)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x102)]
        Range Rows { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x102)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0xf1)]
        Range Columns { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf1)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x561)]
        Shapes Shapes { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x561)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The accessor of Excel's indexed Range property: Cell1 alone may be an address string or
        /// a Range, and Cell1 with Cell2 spans the block between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Range get_Range([In, MarshalAs(UnmanagedType.Struct)] object Cell1, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Cell2);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x130)]
        void Activate();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xeb)]
        void Select([In, Optional, MarshalAs(UnmanagedType.Struct)] object Replace);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x75)]
        void Delete();
    }

    /// <summary>
    /// A cell or a block of cells. Value and Characters are indexed properties, called through
    /// their accessors; the indexer is the default member, which returns a cell as a VARIANT.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("00020846-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Range
    {
        /// <summary>
        /// Default member: [row, column] is relative to this range's top-left cell, and it returns
        /// one cell as a VARIANT read as dynamic; both arguments are optional.
        /// </summary>
        [IndexerName("_Default"), DispId(0)]
        dynamic this[[In, Optional, MarshalAs(UnmanagedType.Struct)] object RowIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColumnIndex] { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        /// <summary>
        /// Row and Column give the 1-based sheet position of the range's first cell.
        /// </summary>
        [DispId(0x101)]
        int Row { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x101)] get; }

        [DispId(0xf0)]
        int Column { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf0)] get; }

        [DispId(0x102)]
        Range Rows { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x102)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0xf1)]
        Range Columns { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf1)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The number of cells in the range; on Rows or Columns it counts rows or columns instead.
        /// </summary>
        [DispId(0x76)]
        int Count { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x76)] get; }

        /// <summary>
        /// The displayed, formatted text of the cell, unlike get_Value, which returns the stored
        /// value.
        /// </summary>
        [DispId(0x8a)]
        dynamic Text { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8a)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        [DispId(0x1f6)]
        Range Next { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f6)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x81)]
        Interior Interior { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x81)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// A VARIANT that is a bool for uniform cells but null for a block that mixes formulas and
        /// plain values, hence dynamic.
        /// </summary>
        [DispId(0x10a)]
        dynamic HasFormula { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10a)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        /// <summary>
        /// Read and written as a format string; assigning it changes how Text displays the cell,
        /// not the stored value.
        /// </summary>
        [DispId(0xc1)]
        dynamic NumberFormat { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc1)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc1)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// get_Value and set_Value share DispId 6 because they are the get and put of one indexed
        /// property. RangeValueDataType is optional, and xlRangeValueDefault is the only declared
        /// choice.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Value([In, Optional, MarshalAs(UnmanagedType.Struct)] object RangeValueDataType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void set_Value([In, Optional, MarshalAs(UnmanagedType.Struct)] object RangeValueDataType, [In, MarshalAs(UnmanagedType.Struct)] object value);

        /// <summary>
        /// Start and Length select the run, with Start counted from 1; both are optional, and with
        /// neither the whole cell text is addressed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x25b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Characters get_Characters([In, Optional, MarshalAs(UnmanagedType.Struct)] object Start, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Length);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xeb)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Select();

        /// <summary>
        /// With Destination, the cells are copied straight there; without it, they go to the
        /// clipboard.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x227)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Copy([In, Optional, MarshalAs(UnmanagedType.Struct)] object Destination);
    }

    /// <summary>
    /// The shapes of a worksheet.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("0002443A-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Shapes : IEnumerable
    {
        /// <summary>
        /// Uses the same enumerator pattern as GroupShapes, so foreach walks the worksheet's
        /// shapes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// A shape; a group holds its members in GroupItems.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("00024439-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Shape
    {
        [DispId(0x6e)]
        string Name { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6e)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Uses the shared MsoShapeType, so a group can be told apart from shapes that carry text.
        /// </summary>
        [DispId(0x6c)]
        MsoShapeType Type { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6c)] get; }

        [DispId(0x69b)]
        TextFrame TextFrame { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x69b)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Meaningful only when Type is msoGroup; on other shapes Excel raises an error that
        /// arrives as a COMException.
        /// </summary>
        [DispId(0x69d)]
        GroupShapes GroupItems { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x69d)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xeb)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Select([In, Optional, MarshalAs(UnmanagedType.Struct)] object Replace);

        /// <summary>
        /// Dissolves the group; afterwards its former members stand alone and the group shape no
        /// longer exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Ungroup();
    }

    /// <summary>
    /// The text of a shape.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("0002443D-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface TextFrame
    {
        /// <summary>
        /// Start and Length are optional; with neither, the whole shape text is addressed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x25b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Characters Characters([In, Optional, MarshalAs(UnmanagedType.Struct)] object Start, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Length);
    }

    /// <summary>
    /// What get_Value reads.
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlRangeValueDataType")]
    public enum XlRangeValueDataType
    {
        /// <summary>
        /// This value must stay equal to Excel's own constant, because it is passed to Excel as a
        /// number.
        /// </summary>
        xlRangeValueDefault = 10
    }

    /// <summary>
    /// How Windows.Arrange lays out the windows.
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlArrangeStyle")]
    public enum XlArrangeStyle
    {
        /// <summary>
        /// This value must stay equal to Excel's own constant, because Arrange receives it as a
        /// number.
        /// </summary>
        xlArrangeStyleTiled = 1
    }
}
