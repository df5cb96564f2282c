/*
 * Hosts a COM ActiveX PDF viewer in Windows Forms by deriving from AxHost and exposing the
 * control's dispatch interface as ordinary .NET properties, methods and events. AxHost creates the
 * COM instance from the class id. It then calls AttachInterfaces, which stores that instance in
 * ocx, and CreateSink, which connects an event sink through a connection point; DetachSink
 * disconnects it again. Every property accessor and method first checks ocx and throws
 * InvalidActiveXStateException while it is null, and otherwise forwards straight to the COM
 * object. The internal Raise methods at the end relay incoming COM events to the public .NET
 * events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxPDFViewerLib
{
    /// <summary>
    /// DesignTimeVisible lets the Windows Forms designer place the control, and ClsidAttribute
    /// carries the class id AxHost uses to create the COM object. DefaultEvent makes OnPrint the
    /// handler the designer wires on a double-click. The class id here must stay identical to the
    /// string passed to the base constructor.
    /// </summary>
    [DesignTimeVisible(true), AxHost.ClsidAttribute("{d4f80d00-5f46-4902-8afc-d00269320339}"), DefaultEvent("OnPrint")]
    public class AxPDFViewer : AxHost
    {
        /// <summary>
        /// Typed reference to the running COM object. It is null until AttachInterfaces succeeds,
        /// and every property and method in this class checks it before use.
        /// </summary>
        private PDFViewerLib._DPDFViewer ocx;
        /// <summary>
        /// Sink object created in CreateSink and handed to the connection point for the
        /// _DPDFViewerEvents interface.
        /// </summary>
        private AxPDFViewerEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection point registration made in CreateSink and undone in DetachSink. It stays null
        /// if CreateSink threw before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the class id as a string without braces. AxHost uses it to instantiate the
        /// ActiveX control when the handle is created, so no COM object exists yet when this
        /// constructor runs.
        /// </summary>
        public AxPDFViewer() : base("d4f80d00-5f46-4902-8afc-d00269320339")
        {
            // Registers AboutBox so the designer's About verb on AxHost calls the COM control's
            // own about dialog. That call throws if ocx is still null.
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Hidden stops the designer from writing this value into generated initialization code.
        /// The value is therefore only read or written at run time while the COM object is live.
        /// Every property below uses the same attribute.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(12)]
        public virtual short TotalPage
        {
            get
            {
                // Before AttachInterfaces has stored the COM object there is nothing to forward
                // to. The getter reports that state with the property name and the access kind,
                // instead of failing with a NullReferenceException.
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TotalPage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The page count travels as a short, so it is limited to the 16-bit range, at most
                // 32767.
                return ocx.TotalPage;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TotalPage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // No range check happens here; whatever the caller assigns reaches the COM control
                // unchanged.
                ocx.TotalPage = value;
            }
        }

        /// <summary>
        /// ComAliasName records that the COM side holds this value as an unsigned 32-bit integer,
        /// while .NET callers see a Color.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(16)]
        public virtual Color BackgroudColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackgroudColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor turns the COM integer into a Color. In OLE color layout the
                // low byte is red, so 0x000000FF comes back as pure red.
                return GetColorFromOleColor(ocx.BackgroudColor);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackgroudColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The reverse conversion packs red, green and blue into the low three bytes, low
                // byte first. For example, Color.Blue (0, 0, 255) is sent as 0x00FF0000.
                ocx.BackgroudColor = GetOleColorFromColor(value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(19)]
        public virtual string LicenseKey
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LicenseKey", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LicenseKey;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LicenseKey", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LicenseKey = value;
            }
        }

        [DispId(22)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float RotateAngle
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RotateAngle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.RotateAngle;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RotateAngle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.RotateAngle = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(23)]
        public virtual string Password
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Password", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Password;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Password", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Password = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(41)]
        public virtual bool EnablePanning
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnablePanning", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnablePanning;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnablePanning", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EnablePanning = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(42)]
        public virtual double Zoom
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Zoom;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Zoom = value;
            }
        }

        [DispId(44)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Border
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Border", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Border;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Border", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Border = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(49)]
        public virtual bool HighlightAllMatchedText
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HighlightAllMatchedText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.HighlightAllMatchedText;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HighlightAllMatchedText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.HighlightAllMatchedText = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(69)]
        public virtual bool FastWebAccess
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FastWebAccess", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FastWebAccess;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FastWebAccess", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FastWebAccess = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(70)]
        public virtual bool SearchedTextToClipboard
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SearchedTextToClipboard", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SearchedTextToClipboard;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SearchedTextToClipboard", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SearchedTextToClipboard = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(71)]
        public virtual string PDFGetKeyword
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFGetKeyword", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PDFGetKeyword;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFGetKeyword", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PDFGetKeyword = value;
            }
        }

        [DispId(72)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PDFGetTitle
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFGetTitle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PDFGetTitle;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFGetTitle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PDFGetTitle = value;
            }
        }

        [DispId(73)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PDFGetAuthor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFGetAuthor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PDFGetAuthor;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFGetAuthor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PDFGetAuthor = value;
            }
        }

        [DispId(74)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PDFGetSubject
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFGetSubject", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PDFGetSubject;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFGetSubject", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PDFGetSubject = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(75)]
        public virtual string PDFGetProducer
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFGetProducer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PDFGetProducer;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFGetProducer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PDFGetProducer = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(76)]
        public virtual string PDFGetCreationDate
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFGetCreationDate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PDFGetCreationDate;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFGetCreationDate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PDFGetCreationDate = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(77)]
        public virtual string PDFGetModifyDate
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFGetModifyDate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PDFGetModifyDate;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFGetModifyDate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PDFGetModifyDate = value;
            }
        }

        [DispId(78)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double PDFGetVersionNo
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFGetVersionNo", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PDFGetVersionNo;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDFGetVersionNo", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PDFGetVersionNo = value;
            }
        }

        /// <summary>
        /// Public events can only be raised from inside this class, which happens only in the
        /// internal Raise methods at the end. OnPrint and OnMouseWheel carry dedicated
        /// event-argument types.
        /// </summary>
        public event _DPDFViewerEvents_OnPrintEventHandler OnPrint;

        public event _DPDFViewerEvents_OnMouseWheelEventHandler OnMouseWheel;

        /// <summary>
        /// These three events carry plain EventArgs, so handlers receive nothing beyond the sender.
        /// </summary>
        public event EventHandler MMouseButtonDblClk;

        public event EventHandler MMouseButtonUp;

        public event EventHandler MMouseButtonDown;

        /// <summary>
        /// Like every method below, this reports a missing COM object with MethodInvoke as the
        /// access kind. Otherwise it returns the COM result unchanged; the short status value is
        /// not interpreted here.
        /// </summary>
        public virtual short SaveBitmapsEx(string strSaveFileName, int iImageType)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveBitmapsEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SaveBitmapsEx(strSaveFileName, iImageType);
        }

        /// <summary>
        /// The page number is a short and the scale a double, and both are forwarded exactly as
        /// given.
        /// </summary>
        public virtual short SaveBitmapsBySizeEx(string strSaveFileName, short iPageNo, double iScale, int iImageType)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveBitmapsBySizeEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SaveBitmapsBySizeEx(strSaveFileName, iPageNo, iScale, iImageType);
        }

        /// <summary>
        /// The COM control's bool is returned as is. A false result reaches the caller as false and
        /// is not turned into an exception.
        /// </summary>
        public virtual bool SavePDFWithDeletePage(string strOutputPDFFile, int iDelStartPage, int iDelEndPage)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SavePDFWithDeletePage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SavePDFWithDeletePage(strOutputPDFFile, iDelStartPage, iDelEndPage);
        }

        public virtual bool SavePDF(string strOutputPDFFile)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SavePDF", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SavePDF(strOutputPDFFile);
        }

        /// <summary>
        /// Both passwords and the encrypt mode go to the COM object untouched. This class gives
        /// iEncryptMode no meaning of its own.
        /// </summary>
        public virtual bool SavePDFWithPassword(string strOutputPDFFile, int iEncryptMode, string strOwnerPassword, string strUserPassword)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SavePDFWithPassword", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SavePDFWithPassword(strOutputPDFFile, iEncryptMode, strOwnerPassword, strUserPassword);
        }

        /// <summary>
        /// The method is void, so success is not reported back. Only a COM failure, surfaced by
        /// interop as an exception, would reach the caller.
        /// </summary>
        public virtual void EmptyClipboard()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EmptyClipboard", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.EmptyClipboard();
        }

        /// <summary>
        /// All eight arguments are forwarded in order. Position, size, icon and color indexes are
        /// plain ints with no validation in this class.
        /// </summary>
        public virtual bool PDFAddStamp(int iPage, int iIconIndex, int iLeft, int iTop, int iWidth, int iHeight, int iColorIndex, string strStampText)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PDFAddStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PDFAddStamp(iPage, iIconIndex, iLeft, iTop, iWidth, iHeight, iColorIndex, strStampText);
        }

        public virtual void PDFClearStamp()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PDFClearStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PDFClearStamp();
        }

        public virtual string PrinterGetDefaultPrinterName()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrinterGetDefaultPrinterName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PrinterGetDefaultPrinterName();
        }

        /// <summary>
        /// Returns a short, so the count shares the 16-bit limit of the other page values.
        /// </summary>
        public virtual short PrinterGetPageCount()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrinterGetPageCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PrinterGetPageCount();
        }

        public virtual bool PrinterSetPageRange(short iFirstPage, short iLastPage)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrinterSetPageRange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PrinterSetPageRange(iFirstPage, iLastPage);
        }

        /// <summary>
        /// The owner window handle is typed int. A caller holding an IntPtr, such as a form's
        /// Handle, must convert it first, for example with ToInt32.
        /// </summary>
        public virtual bool PrinterShowPageSetupDlg(int iOwnerHandle)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrinterShowPageSetupDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PrinterShowPageSetupDlg(iOwnerHandle);
        }

        public virtual bool PrinterSetPrinterName(string strPrinterName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrinterSetPrinterName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PrinterSetPrinterName(strPrinterName);
        }

        /// <summary>
        /// Takes the same int owner handle as PrinterShowPageSetupDlg and returns the COM control's
        /// bool result directly.
        /// </summary>
        public virtual bool PrinterShowPrintDlg(int iOwnerHandle)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrinterShowPrintDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PrinterShowPrintDlg(iOwnerHandle);
        }

        /// <summary>
        /// The orientation mode is a short whose values are defined by the COM control, not by this
        /// class.
        /// </summary>
        public virtual bool PrinterSetPageOrientation(short iMode)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrinterSetPageOrientation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PrinterSetPageOrientation(iMode);
        }

        /// <summary>
        /// Takes a file path and returns the COM result. PrinterClosePDF is a separate void call
        /// with no arguments.
        /// </summary>
        public virtual bool PrinterOpenPDF(string strFile)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrinterOpenPDF", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PrinterOpenPDF(strFile);
        }

        public virtual void PrinterClosePDF()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrinterClosePDF", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PrinterClosePDF();
        }

        public virtual void FitWindow()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FitWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.FitWindow();
        }

        /// <summary>
        /// Takes the same first three arguments as SaveBitmapsBySizeEx, without the image type.
        /// </summary>
        public virtual short SaveBitmapsBySize(string strSaveFileName, short iPageNo, double iScale)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveBitmapsBySize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SaveBitmapsBySize(strSaveFileName, iPageNo, iScale);
        }

        /// <summary>
        /// This is a method rather than a property, so each call is a fresh round trip to the COM
        /// object.
        /// </summary>
        public virtual bool IsEncrypted()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsEncrypted", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.IsEncrypted();
        }

        /// <summary>
        /// Page size and page source below are void setters taking shorts, so an unsupported value
        /// gets no return code here.
        /// </summary>
        public virtual void PrinterSetPageSize(short iPageSize)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrinterSetPageSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PrinterSetPageSize(iPageSize);
        }

        public virtual void PrinterSetPageSource(short iPageSource)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrinterSetPageSource", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PrinterSetPageSource(iPageSource);
        }

        /// <summary>
        /// The page number and output type are shorts, and the bool result comes straight from the
        /// COM control.
        /// </summary>
        public virtual bool ExportText(string strTextFileName, short iPage, short iOutputType)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ExportText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ExportText(strTextFileName, iPage, iOutputType);
        }

        /// <summary>
        /// This is a method, not a property, so each read makes a COM call and no value is cached
        /// here.
        /// </summary>
        public virtual short GetCurrentPage()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetCurrentPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetCurrentPage();
        }

        public virtual void SetControlFocus()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetControlFocus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetControlFocus();
        }

        /// <summary>
        /// Every PDFFormFields method addresses a field by a short index. PDFFormFieldsCount
        /// supplies the number of fields, and this class does not check the index against it.
        /// </summary>
        public virtual bool PDFFormFieldsSetText(short index, string strText)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PDFFormFieldsSetText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PDFFormFieldsSetText(index, strText);
        }

        /// <summary>
        /// Takes an output file path and returns the COM control's bool result unchanged.
        /// </summary>
        public virtual bool PDFFormFieldsUpdate(string strOutputPDFFile)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PDFFormFieldsUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PDFFormFieldsUpdate(strOutputPDFFile);
        }

        public virtual string PDFFormFieldsLabel(short index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PDFFormFieldsLabel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PDFFormFieldsLabel(index);
        }

        public virtual string PDFFormFieldsName(short index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PDFFormFieldsName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PDFFormFieldsName(index);
        }

        public virtual short PDFFormFieldsCount()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PDFFormFieldsCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PDFFormFieldsCount();
        }

        public virtual string PDFFormFieldsText(short index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PDFFormFieldsText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PDFFormFieldsText(index);
        }

        /// <summary>
        /// Returns a short rather than a bool, so callers compare the raw number themselves.
        /// </summary>
        public virtual short PDFFormFieldsIsCheck(short index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PDFFormFieldsIsCheck", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PDFFormFieldsIsCheck(index);
        }

        public virtual short PDFFormFieldsCboListBoxIndex(short index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PDFFormFieldsCboListBoxIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PDFFormFieldsCboListBoxIndex(index);
        }

        /// <summary>
        /// The checked state is passed as a short, matching the short that PDFFormFieldsIsCheck
        /// returns.
        /// </summary>
        public virtual bool PDFFormFieldsSetChecked(short index, short iChecked)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PDFFormFieldsSetChecked", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PDFFormFieldsSetChecked(index, iChecked);
        }

        /// <summary>
        /// Both the field index and the selected list index are shorts. Neither is range-checked
        /// before the COM call.
        /// </summary>
        public virtual bool PDFFormFieldsSetCboListBoxIndex(short index, short iSelCboListIndex)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PDFFormFieldsSetCboListBoxIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PDFFormFieldsSetCboListBoxIndex(index, iSelCboListIndex);
        }

        public virtual short PDFFormFieldsWidgetType(short index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PDFFormFieldsWidgetType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PDFFormFieldsWidgetType(index);
        }

        /// <summary>
        /// Also reached through the delegate registered in the constructor, so the designer's About
        /// verb hits the same null check.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <summary>
        /// Returns the COM control's short result directly; the meaning of its values is not
        /// interpreted in this class.
        /// </summary>
        public virtual short LoadPDFFile(string strPDFFile)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LoadPDFFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.LoadPDFFile(strPDFFile);
        }

        /// <summary>
        /// The page number is a short. No bounds check against TotalPage or GetCurrentPage is done
        /// here.
        /// </summary>
        public virtual void GoToPage(short iPage)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GoToPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GoToPage(iPage);
        }

        public virtual void GoToNextPage()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GoToNextPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GoToNextPage();
        }

        /// <summary>
        /// Takes no arguments and returns a short, like SearchNextText. Search is the call that
        /// supplies the text and direction.
        /// </summary>
        public virtual short SearchPrevText()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SearchPrevText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SearchPrevText();
        }

        public virtual short SearchNextText()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SearchNextText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SearchNextText();
        }

        public virtual void ShowOriginalSize()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowOriginalSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowOriginalSize();
        }

        /// <summary>
        /// Takes only the file name and returns a short. SaveBitmapsEx adds an image type, and
        /// SaveBitmapsBySize adds a page and scale.
        /// </summary>
        public virtual short SaveBitmaps(string strSaveFileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveBitmaps", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SaveBitmaps(strSaveFileName);
        }

        public virtual void PDFZoomIn()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PDFZoomIn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PDFZoomIn();
        }

        public virtual void PDFZoomOut()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PDFZoomOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PDFZoomOut();
        }

        /// <summary>
        /// This is a void call, so the caller gets no result back. OnPrint is a separate event
        /// delivered through RaiseOnOnPrint.
        /// </summary>
        public virtual void PDFPrint()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PDFPrint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PDFPrint();
        }

        public virtual void GoToPrevPage()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GoToPrevPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GoToPrevPage();
        }

        public virtual void PDFClose()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PDFClose", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PDFClose();
        }

        /// <summary>
        /// The search text and direction are passed in one call, and the short result is returned
        /// unchanged.
        /// </summary>
        public virtual short Search(string strSearchText, bool bBackward)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Search", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Search(strSearchText, bBackward);
        }

        public virtual void FitHeight()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FitHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.FitHeight();
        }

        public virtual void FitWidth()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FitWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.FitWidth();
        }

        /// <summary>
        /// Returns a short count. PrinterName takes a short index, and together they allow
        /// enumeration, though no bounds check is done here.
        /// </summary>
        public virtual short PrinterCount()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrinterCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PrinterCount();
        }

        public virtual string PrinterName(short iIndex)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrinterName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PrinterName(iIndex);
        }

        /// <summary>
        /// AxHost calls this once the COM object is attached. The multicaster is created first
        /// because the cookie needs it as the sink.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxPDFViewerEventMulticaster(this);
                // ConnectionPointCookie looks up the connection point for _DPDFViewerEvents on ocx
                // and advises the sink. If ocx is null or the connection fails, the exception is
                // caught here, cookie may stay null, and no COM events reach the Raise methods.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(PDFViewerLib._DPDFViewerEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this when the control is torn down. Disconnecting the cookie stops the COM
        /// object calling back into the sink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink had not assigned cookie, this line throws, and the catch below
                // absorbs it so teardown continues.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this after creating the COM instance. GetOcx returns the underlying object,
        /// and the cast narrows it to the dispatch interface.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If the cast fails, the catch leaves ocx null, so every property and method then
                // throws InvalidActiveXStateException.
                ocx = (PDFViewerLib._DPDFViewer)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can fire OnPrint. The null check skips the call
        /// when no handler is subscribed.
        /// </summary>
        internal void RaiseOnOnPrint(object sender, _DPDFViewerEvents_OnPrintEvent e)
        {
            if (OnPrint != null)
            {
                OnPrint(sender, e);
            }
        }

        /// <summary>
        /// Same pattern as RaiseOnOnPrint, forwarding the sender and the mouse-wheel event
        /// arguments unchanged.
        /// </summary>
        internal void RaiseOnOnMouseWheel(object sender, _DPDFViewerEvents_OnMouseWheelEvent e)
        {
            if (OnMouseWheel != null)
            {
                OnMouseWheel(sender, e);
            }
        }

        /// <summary>
        /// The three middle-button relays below pass the sender and the EventArgs through unchanged
        /// and do nothing when no handler is attached.
        /// </summary>
        internal void RaiseOnMMouseButtonDblClk(object sender, EventArgs e)
        {
            if (MMouseButtonDblClk != null)
            {
                MMouseButtonDblClk(sender, e);
            }
        }

        internal void RaiseOnMMouseButtonUp(object sender, EventArgs e)
        {
            if (MMouseButtonUp != null)
            {
                MMouseButtonUp(sender, e);
            }
        }

        internal void RaiseOnMMouseButtonDown(object sender, EventArgs e)
        {
            if (MMouseButtonDown != null)
            {
                MMouseButtonDown(sender, e);
            }
        }
    }
}
