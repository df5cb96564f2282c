/*
 * Declares the managed face of a COM viewer component. An instance made with new is a
 * runtime-callable wrapper around the registered object, and every method, property and event here
 * is an extern stub that the runtime dispatches into that object. The class implements _DPDFViewer
 * and PDFViewer for calls and _DPDFViewerEvents_Event for events, so the same object can be
 * reached through any of them. Results come back as the component reports them, because no managed
 * code here checks a short or bool return. Events flow the other way, from the source interface
 * named in ComSourceInterfaces to the handlers added on the event members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PDFViewerLib
{
	/// <summary>
	/// ComImport means this class has no managed body: creating it with new asks COM for the object
	/// registered under this CLSID, so a missing registration fails at construction.
	/// </summary>
	[ComImport, Guid("D4F80D00-5F46-4902-8AFC-D00269320339"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("PDFViewerLib._DPDFViewerEvents\0\0")]
	public class PDFViewerClass : _DPDFViewer, PDFViewer, _DPDFViewerEvents_Event
	{
		/// <summary>
		/// Every member is extern with InternalCall, and the runtime forwards each call to the COM
		/// object. The signatures, DispIds and marshaling must match the interface declarations
		/// exactly, or calls bind to the wrong member or corrupt arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
		public virtual extern void AboutBox();

		/// <summary>
		/// Strings cross the boundary as BSTRs, and the interop marshaler converts them in both
		/// directions.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern short LoadPDFFile([MarshalAs(UnmanagedType.BStr), In] string strPDFFile);

		/// <summary>
		/// Page numbers and indexes here are Int16, so no value above 32767 can be passed or
		/// returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern void GoToPage([In] short iPage);

		/// <summary>
		/// Takes no page argument, so no Int16 limit applies to this call; only the DispId crosses
		/// the boundary.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
		public virtual extern void GoToNextPage();

		/// <summary>
		/// Carries no search text and no direction flag, so any text it searches for is held by the
		/// component; only the DispId and the Int16 result cross.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
		public virtual extern short SearchPrevText();

		/// <summary>
		/// Has the same shape as SearchPrevText, and only the DispId tells the two apart; swapping
		/// 5 and 6 would silently swap what the two members do.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
		public virtual extern short SearchNextText();

		/// <summary>
		/// DispIds are not contiguous: 3, 8, 10, 11, 13, 21, 25, 45 and 59 appear on no member
		/// here, so a member's number cannot be inferred from its place in the list.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
		public virtual extern void ShowOriginalSize();

		/// <summary>
		/// Only a file name crosses here; SaveBitmapsBySize is the form that also passes a page and
		/// a scale.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
		public virtual extern short SaveBitmaps([MarshalAs(UnmanagedType.BStr), In] string strSaveFileName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
		public virtual extern void PDFZoomIn();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
		public virtual extern void PDFZoomOut();

		/// <summary>
		/// Takes no printer, range or dialog argument; the Printer members below are the ones that
		/// pass such settings.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
		public virtual extern void PDFPrint();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)]
		public virtual extern void GoToPrevPage();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
		public virtual extern void PDFClose();

		/// <summary>
		/// Search is the only search member that sends text. The bool crosses as a COM boolean
		/// under the default marshaling for dispatch members.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(24)]
		public virtual extern short Search([MarshalAs(UnmanagedType.BStr), In] string strSearchText, [In] bool bBackward);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)]
		public virtual extern void FitHeight();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)]
		public virtual extern void FitWidth();

		/// <summary>
		/// The count is an Int16, the same type that PrinterName takes as its index, so a loop over
		/// the count needs no conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
		public virtual extern short PrinterCount();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(29)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string PrinterName([In] short iIndex);

		/// <summary>
		/// The BSTR result is converted to a managed string, and a null BSTR from the component
		/// arrives as null, so callers test for it before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string PrinterGetDefaultPrinterName();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(31)]
		public virtual extern short PrinterGetPageCount();

		/// <summary>
		/// Both page bounds are Int16, like GoToPage, so longer documents cannot be addressed
		/// through this call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(32)]
		public virtual extern bool PrinterSetPageRange([In] short iFirstPage, [In] short iLastPage);

		/// <summary>
		/// The owner window handle crosses as a 32-bit int, so callers narrow IntPtr handles before
		/// passing them.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(33)]
		public virtual extern bool PrinterShowPageSetupDlg([In] int iOwnerHandle);

		/// <summary>
		/// The printer name crosses as a BSTR, and the bool result is the component's own answer.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(34)]
		public virtual extern bool PrinterSetPrinterName([MarshalAs(UnmanagedType.BStr), In] string strPrinterName);

		/// <summary>
		/// Takes the same 32-bit owner handle as PrinterShowPageSetupDlg.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(35)]
		public virtual extern bool PrinterShowPrintDlg([In] int iOwnerHandle);

		/// <summary>
		/// The orientation code is an Int16 whose values the component defines; nothing on the
		/// managed side checks its range.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(36)]
		public virtual extern bool PrinterSetPageOrientation([In] short iMode);

		/// <summary>
		/// Takes its path as a BSTR like LoadPDFFile, but returns a bool where LoadPDFFile returns
		/// a short.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(37)]
		public virtual extern bool PrinterOpenPDF([MarshalAs(UnmanagedType.BStr), In] string strFile);

		/// <summary>
		/// Returns void, so a caller cannot learn from this call whether anything was open.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(38)]
		public virtual extern void PrinterClosePDF();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(39)]
		public virtual extern void FitWindow();

		/// <summary>
		/// The page is Int16 here, while SavePDFWithDeletePage and PDFAddStamp take Int32 pages, so
		/// callers convert differently per call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
		public virtual extern short SaveBitmapsBySize([MarshalAs(UnmanagedType.BStr), In] string strSaveFileName, [In] short iPageNo, [In] double iScale);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(43)]
		public virtual extern bool IsEncrypted();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(46)]
		public virtual extern void PrinterSetPageSize([In] short iPageSize);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(47)]
		public virtual extern void PrinterSetPageSource([In] short iPageSource);

		/// <summary>
		/// Both the page and the output type are Int16, and the component defines what each
		/// iOutputType value means.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(48)]
		public virtual extern bool ExportText([MarshalAs(UnmanagedType.BStr), In] string strTextFileName, [In] short iPage, [In] short iOutputType);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
		public virtual extern short GetCurrentPage();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(51)]
		public virtual extern void SetControlFocus();

		/// <summary>
		/// Form fields are addressed by an Int16 index, which is the type PDFFormFieldsCount
		/// returns and every PDFFormFields getter and setter takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(52)]
		public virtual extern bool PDFFormFieldsSetText([In] short index, [MarshalAs(UnmanagedType.BStr), In] string strText);

		/// <summary>
		/// The form-field setters take no file name, so this is the only form-field member that
		/// passes an output path.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(53)]
		public virtual extern bool PDFFormFieldsUpdate([MarshalAs(UnmanagedType.BStr), In] string strOutputPDFFile);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(54)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string PDFFormFieldsLabel([In] short index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(55)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string PDFFormFieldsName([In] short index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(56)]
		public virtual extern short PDFFormFieldsCount();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(57)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string PDFFormFieldsText([In] short index);

		/// <summary>
		/// Reads the check state as an Int16, the same type PDFFormFieldsSetChecked takes, so a
		/// value read here can be written back unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(58)]
		public virtual extern short PDFFormFieldsIsCheck([In] short index);

		/// <summary>
		/// Returns an Int16 selection that matches the argument type of
		/// PDFFormFieldsSetCboListBoxIndex.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(60)]
		public virtual extern short PDFFormFieldsCboListBoxIndex([In] short index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(61)]
		public virtual extern bool PDFFormFieldsSetChecked([In] short index, [In] short iChecked);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(62)]
		public virtual extern bool PDFFormFieldsSetCboListBoxIndex([In] short index, [In] short iSelCboListIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(63)]
		public virtual extern short PDFFormFieldsWidgetType([In] short index);

		/// <summary>
		/// Adds an Int32 image type to the SaveBitmaps arguments, and the number is passed on as
		/// given.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(64)]
		public virtual extern short SaveBitmapsEx([MarshalAs(UnmanagedType.BStr), In] string strSaveFileName, [In] int iImageType);

		/// <summary>
		/// Takes the SaveBitmapsBySize arguments plus the same Int32 image type, with the page
		/// still an Int16 and the scale a double.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(65)]
		public virtual extern short SaveBitmapsBySizeEx([MarshalAs(UnmanagedType.BStr), In] string strSaveFileName, [In] short iPageNo, [In] double iScale, [In] int iImageType);

		/// <summary>
		/// The deletion range uses Int32 bounds, unlike the Int16 page arguments elsewhere in this
		/// class.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(66)]
		public virtual extern bool SavePDFWithDeletePage([MarshalAs(UnmanagedType.BStr), In] string strOutputPDFFile, [In] int iDelStartPage, [In] int iDelEndPage);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(67)]
		public virtual extern bool SavePDF([MarshalAs(UnmanagedType.BStr), In] string strOutputPDFFile);

		/// <summary>
		/// Both passwords cross as BSTRs alongside an integer mode, and their meaning is defined by
		/// the component.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(68)]
		public virtual extern bool SavePDFWithPassword([MarshalAs(UnmanagedType.BStr), In] string strOutputPDFFile, [In] int iEncryptMode, [MarshalAs(UnmanagedType.BStr), In] string strOwnerPassword, [MarshalAs(UnmanagedType.BStr), In] string strUserPassword);

		/// <summary>
		/// Like every member here, this call goes to the component through its DispId, and no
		/// managed clipboard code runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(79)]
		public virtual extern void EmptyClipboard();

		/// <summary>
		/// The position and size are Int32 values passed on as given. The icon and color are
		/// indexes whose meaning the component defines.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(80)]
		public virtual extern bool PDFAddStamp([In] int iPage, [In] int iIconIndex, [In] int iLeft, [In] int iTop, [In] int iWidth, [In] int iHeight, [In] int iColorIndex, [MarshalAs(UnmanagedType.BStr), In] string strStampText);

		/// <summary>
		/// Takes no page or index, so it cannot name a single stamp added by PDFAddStamp.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(81)]
		public virtual extern void PDFClearStamp();
		/// <summary>
		/// The properties carry the same DispIds as on _DPDFViewer.
		/// </summary>
		[DispId(12)]
		public virtual extern short TotalPage
		{
			// The getter and the setter are separate extern stubs, and under DispId 12 they
			// dispatch as a property get and a property put.
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
			// Writing TotalPage goes to the component like any other call, and no managed field
			// keeps the value.
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
		}

		/// <summary>
		/// ComAliasName records the type library's name for this type. The value crosses as a raw
		/// 32-bit unsigned integer, and AxPDFViewer exposes it as a Color instead.
		/// </summary>
		[DispId(16), ComAliasName("System.UInt32")]
		public virtual extern uint BackgroudColor
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
		}

		[DispId(19)]
		public virtual extern string LicenseKey
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
		}

		/// <summary>
		/// RotateAngle crosses as a 32-bit float, the only single-precision member in this class,
		/// whereas Zoom is a double.
		/// </summary>
		[DispId(22)]
		public virtual extern float RotateAngle
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
		}

		/// <summary>
		/// The property has a getter as well as a setter, so a value set here can be read back
		/// through the same DispId.
		/// </summary>
		[DispId(23)]
		public virtual extern string Password
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
		}

		[DispId(41)]
		public virtual extern bool EnablePanning
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
		}

		[DispId(42)]
		public virtual extern double Zoom
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
		}

		[DispId(44)]
		public virtual extern bool Border
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
		}

		[DispId(49)]
		public virtual extern bool HighlightAllMatchedText
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
		}

		[DispId(69)]
		public virtual extern bool FastWebAccess
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
		}

		[DispId(70)]
		public virtual extern bool SearchedTextToClipboard
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
		}

		/// <summary>
		/// Named like a getter but declared with both get and set, as on _DPDFViewer; BindingTests
		/// requires every such property to be readable and writable.
		/// </summary>
		[DispId(71)]
		public virtual extern string PDFGetKeyword
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
		}

		[DispId(72)]
		public virtual extern string PDFGetTitle
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
		}

		[DispId(73)]
		public virtual extern string PDFGetAuthor
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
		}

		[DispId(74)]
		public virtual extern string PDFGetSubject
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
		}

		[DispId(75)]
		public virtual extern string PDFGetProducer
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
		}

		[DispId(76)]
		public virtual extern string PDFGetCreationDate
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
		}

		[DispId(77)]
		public virtual extern string PDFGetModifyDate
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
		}

		/// <summary>
		/// The version number crosses as a double, not as a string like the other document
		/// properties.
		/// </summary>
		[DispId(78)]
		public virtual extern double PDFGetVersionNo
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
		}

		/// <summary>
		/// The events of _DPDFViewerEvents_Event. The runtime routes each add and remove to
		/// _DPDFViewerEvents_EventProvider through the interface's ComEventInterface attribute.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern event _DPDFViewerEvents_OnPrintEventHandler OnPrint;

		/// <summary>
		/// Each add or remove of a handler becomes its own connection on the component, and
		/// EventProviderTests shows one cookie per handler.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern event _DPDFViewerEvents_OnMouseWheelEventHandler OnMouseWheel;

		[method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern event _DPDFViewerEvents_MMouseButtonDblClkEventHandler MMouseButtonDblClk;

		[method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern event _DPDFViewerEvents_MMouseButtonUpEventHandler MMouseButtonUp;

		/// <summary>
		/// The three M events carry no arguments, so a handler learns only that the event fired.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern event _DPDFViewerEvents_MMouseButtonDownEventHandler MMouseButtonDown;
	}
}
