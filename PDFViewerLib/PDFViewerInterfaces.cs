/*
 * Declares the .NET bindings for an ActiveX PDF viewer control. Calls from .NET go through
 * IDispatch to _DPDFViewer, matched by DispId. Calls from the control arrive on a
 * _DPDFViewerEvents sink and reach .NET handlers as the events of _DPDFViewerEvents_Event, through
 * the provider that its ComEventInterface attribute names. PDFViewer combines both sides, and its
 * CoClass attribute lets callers create the control with new. The delegates give each event's
 * handler signature.
 */
namespace PDFViewerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Source interface that the control calls back on a connected sink. The Guid must match the
    /// control's event interface, and DispIds 1 to 5 route each incoming Invoke to one method. Each
    /// parameter type must match what the control sends, or the call cannot be bound to the method.
    /// </summary>
    [ComImport, Guid("DEFCD3C6-85F0-4DA7-9E10-0F4D65CC1A3D"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPDFViewerEvents
    {
        /// <summary>
        /// The page numbers are 16-bit, so any value above 32767 cannot be carried. Each parameter
        /// reaches the OnPrint delegate unchanged.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPrint(short iPage, short iTotalPage, bool bIsFinish);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMouseWheel(bool bControlDown, bool bLButtonDown, bool bMButtonDown, bool bRButtonDown, bool bShitfDown, short iDelta, short iX, short iY);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MMouseButtonDblClk();
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MMouseButtonUp();
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MMouseButtonDown();
    }

    /// <summary>
    /// Dispatch-only binding for the control's main interface. Calls are matched by each member's
    /// DispId, not by position, so members may be reordered. Each DispId and the Guid must stay
    /// exactly as the control's type library declares them, or the call reaches another member or
    /// fails.
    /// </summary>
    [ComImport, Guid("43C2609A-EFF2-4F8F-AD79-2CD55A981DA8"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPDFViewer
    {
        /// <summary>
        /// -552 is the standard OLE DISPID_ABOUTBOX, the id that containers use to show a control's
        /// About box.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
        /// <summary>
        /// The path is passed as a BSTR. The control's short result comes back as given, and this
        /// binding reads no meaning into it.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short LoadPDFFile([MarshalAs(UnmanagedType.BStr)] string strPDFFile);
        /// <summary>
        /// Pages are addressed with shorts here, as with TotalPage and GetCurrentPage, so the range
        /// stops at 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void GoToPage(short iPage);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void GoToNextPage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        void PDFZoomOut();
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PDFZoomIn();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
        void PDFPrint();
        [DispId(18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GoToPrevPage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        void PDFClose();
        /// <summary>
        /// SaveBitmaps, SaveBitmapsBySize (40), SaveBitmapsEx (64) and SaveBitmapsBySizeEx (65) all
        /// return a short. The Ex forms add an int iImageType, and the BySize forms add a page and
        /// a double scale despite its i prefix.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        short SaveBitmaps([MarshalAs(UnmanagedType.BStr)] string strSaveFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void ShowOriginalSize();
        /// <summary>
        /// Search takes the text and a direction flag. SearchNextText (6) and SearchPrevText (5)
        /// take no text.
        /// </summary>
        [DispId(24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short Search([MarshalAs(UnmanagedType.BStr)] string strSearchText, bool bBackward);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)]
        void FitHeight();
        [DispId(27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FitWidth();
        /// <summary>
        /// PrinterName (29) takes a short index, the same type that PrinterCount returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
        short PrinterCount();
        [DispId(31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short PrinterGetPageCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        short SearchNextText();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        short SearchPrevText();
        /// <summary>
        /// The owner window handle is declared as an int, so a caller holding an IntPtr must
        /// convert it before the call.
        /// </summary>
        [DispId(33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PrinterShowPageSetupDlg(int iOwnerHandle);
        [DispId(35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PrinterShowPrintDlg(int iOwnerHandle);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PrinterName(short iIndex);
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PrinterGetDefaultPrinterName();
        /// <summary>
        /// The page range, orientation, printer name, page size and page source are each set by a
        /// separate call. Only the first three return a bool.
        /// </summary>
        [DispId(32), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PrinterSetPageRange(short iFirstPage, short iLastPage);
        [DispId(36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PrinterSetPageOrientation(short iMode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(34)]
        bool PrinterSetPrinterName([MarshalAs(UnmanagedType.BStr)] string strPrinterName);
        /// <summary>
        /// PrinterOpenPDF (37) and PrinterClosePDF (38) take and release a file by their own calls,
        /// apart from LoadPDFFile and PDFClose.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(37)]
        bool PrinterOpenPDF([MarshalAs(UnmanagedType.BStr)] string strFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(38)]
        void PrinterClosePDF();
        [DispId(39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FitWindow();
        [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short SaveBitmapsBySize([MarshalAs(UnmanagedType.BStr)] string strSaveFileName, short iPageNo, double iScale);
        [DispId(43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsEncrypted();
        [DispId(46), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrinterSetPageSize(short iPageSize);
        [DispId(47), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrinterSetPageSource(short iPageSource);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(48)]
        bool ExportText([MarshalAs(UnmanagedType.BStr)] string strTextFileName, short iPage, short iOutputType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
        short GetCurrentPage();
        [DispId(51), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetControlFocus();
        /// <summary>
        /// Form fields are addressed by a short index, alongside the count from PDFFormFieldsCount
        /// (56). The setters return a bool, and PDFFormFieldsUpdate takes the path of an output
        /// file.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(52)]
        bool PDFFormFieldsSetText(short index, [MarshalAs(UnmanagedType.BStr)] string strText);
        [DispId(53), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PDFFormFieldsUpdate([MarshalAs(UnmanagedType.BStr)] string strOutputPDFFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(54)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PDFFormFieldsLabel(short index);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(55)]
        string PDFFormFieldsName(short index);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(57), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string PDFFormFieldsText(short index);
        [DispId(58), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short PDFFormFieldsIsCheck(short index);
        [DispId(56), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short PDFFormFieldsCount();
        /// <summary>
        /// PDFFormFieldsIsCheck, PDFFormFieldsCboListBoxIndex and PDFFormFieldsWidgetType read
        /// field state as shorts. PDFFormFieldsSetChecked and PDFFormFieldsSetCboListBoxIndex write
        /// it back with a short value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(60)]
        short PDFFormFieldsCboListBoxIndex(short index);
        [DispId(61), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PDFFormFieldsSetChecked(short index, short iChecked);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(62)]
        bool PDFFormFieldsSetCboListBoxIndex(short index, short iSelCboListIndex);
        [DispId(63), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short PDFFormFieldsWidgetType(short index);
        [DispId(64), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short SaveBitmapsEx([MarshalAs(UnmanagedType.BStr)] string strSaveFileName, int iImageType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(65)]
        short SaveBitmapsBySizeEx([MarshalAs(UnmanagedType.BStr)] string strSaveFileName, short iPageNo, double iScale, int iImageType);
        /// <summary>
        /// Unlike most page arguments here, the deleted range is given as ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(66)]
        bool SavePDFWithDeletePage([MarshalAs(UnmanagedType.BStr)] string strOutputPDFFile, int iDelStartPage, int iDelEndPage);
        [DispId(67), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SavePDF([MarshalAs(UnmanagedType.BStr)] string strOutputPDFFile);
        /// <summary>
        /// Both passwords and the output path go as separate BSTRs, with the mode as an int.
        /// </summary>
        [DispId(68), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SavePDFWithPassword([MarshalAs(UnmanagedType.BStr)] string strOutputPDFFile, int iEncryptMode, [MarshalAs(UnmanagedType.BStr)] string strOwnerPassword, [MarshalAs(UnmanagedType.BStr)] string strUserPassword);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(79)]
        void EmptyClipboard();
        /// <summary>
        /// Position, size, icon and colour are all plain ints, and the stamp text is a BSTR.
        /// PDFClearStamp (81) takes no arguments.
        /// </summary>
        [DispId(80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PDFAddStamp(int iPage, int iIconIndex, int iLeft, int iTop, int iWidth, int iHeight, int iColorIndex, [MarshalAs(UnmanagedType.BStr)] string strStampText);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(81)]
        void PDFClearStamp();
        /// <summary>
        /// The properties are read and written through IDispatch by DispId, like the methods.
        /// BackgroudColor is an OLE colour, which AxPDFViewer converts to and from Color.
        /// </summary>
        [DispId(12)]
        short TotalPage { get; set; }
        /// <summary>
        /// ComAliasName records that the type library declares this value as an unsigned 32-bit
        /// type, so it maps to uint.
        /// </summary>
        [DispId(16), ComAliasName("System.UInt32")]
        uint BackgroudColor { get; set; }
        /// <summary>
        /// With no MarshalAs attribute, a string property on a dispatch interface is passed as a
        /// BSTR.
        /// </summary>
        [DispId(19)]
        string LicenseKey { get; set; }
        [DispId(22)]
        float RotateAngle { get; set; }
        [DispId(23)]
        string Password { get; set; }
        [DispId(41)]
        bool EnablePanning { get; set; }
        /// <summary>
        /// Zoom is a double, read and written directly, while PDFZoomIn and PDFZoomOut are separate
        /// calls with no arguments.
        /// </summary>
        [DispId(42)]
        double Zoom { get; set; }
        [DispId(44)]
        bool Border { get; set; }
        [DispId(49)]
        bool HighlightAllMatchedText { get; set; }
        [DispId(69)]
        bool FastWebAccess { get; set; }
        [DispId(70)]
        bool SearchedTextToClipboard { get; set; }
        /// <summary>
        /// The PDFGet* properties at DispIds 71 to 78 are declared with both accessors, so a setter
        /// call reaches the control whatever it does with the value.
        /// </summary>
        [DispId(71)]
        string PDFGetKeyword { get; set; }
        [DispId(72)]
        string PDFGetTitle { get; set; }
        [DispId(73)]
        string PDFGetAuthor { get; set; }
        [DispId(74)]
        string PDFGetSubject { get; set; }
        [DispId(75)]
        string PDFGetProducer { get; set; }
        [DispId(76)]
        string PDFGetCreationDate { get; set; }
        [DispId(77)]
        string PDFGetModifyDate { get; set; }
        /// <summary>
        /// The version is read as a double, not as a string like the other metadata.
        /// </summary>
        [DispId(78)]
        double PDFGetVersionNo { get; set; }
    }

    /// <summary>
    /// The control's events as .NET events. A subscription on the control goes through the
    /// ComEventInterface attribute to _DPDFViewerEvents_EventProvider, which connects a sink to the
    /// _DPDFViewerEvents connection point.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden), ComEventInterface(typeof(_DPDFViewerEvents), typeof(_DPDFViewerEvents_EventProvider))]
    public interface _DPDFViewerEvents_Event
    {
        /// <summary>
        /// Each event's delegate has the same parameters, in the same order, as the matching method
        /// of _DPDFViewerEvents. The provider relies on that match to forward each call to the
        /// handlers.
        /// </summary>
        event _DPDFViewerEvents_OnPrintEventHandler OnPrint;
        event _DPDFViewerEvents_OnMouseWheelEventHandler OnMouseWheel;
        event _DPDFViewerEvents_MMouseButtonDblClkEventHandler MMouseButtonDblClk;
        event _DPDFViewerEvents_MMouseButtonUpEventHandler MMouseButtonUp;
        event _DPDFViewerEvents_MMouseButtonDownEventHandler MMouseButtonDown;
    }

    /// <summary>
    /// The coclass interface. It carries _DPDFViewer's Guid, and CoClass makes new PDFViewer()
    /// create PDFViewerClass, that is, the control registered under its CLSID.
    /// </summary>
    [ComImport, Guid("43C2609A-EFF2-4F8F-AD79-2CD55A981DA8"), CoClass(typeof(PDFViewerClass))]
    public interface PDFViewer : _DPDFViewer, _DPDFViewerEvents_Event
    {
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of any exported type library, so they exist only
    /// on the .NET side.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPDFViewerEvents_MMouseButtonDblClkEventHandler();

    [ComVisible(false)]
    public delegate void _DPDFViewerEvents_MMouseButtonDownEventHandler();

    [ComVisible(false)]
    public delegate void _DPDFViewerEvents_MMouseButtonUpEventHandler();

    /// <summary>
    /// The parameters mirror _DPDFViewerEvents.OnMouseWheel one to one, names included.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPDFViewerEvents_OnMouseWheelEventHandler(bool bControlDown, bool bLButtonDown, bool bMButtonDown, bool bRButtonDown, bool bShitfDown, short iDelta, short iX, short iY);

    /// <summary>
    /// The parameters mirror _DPDFViewerEvents.OnPrint, a page, a total and a finish flag, all
    /// passed straight through.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPDFViewerEvents_OnPrintEventHandler(short iPage, short iTotalPage, bool bIsFinish);
}
