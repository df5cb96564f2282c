/*
 * Bridges events from the PDFViewerLib COM control's _DPDFViewerEvents interface to .NET handlers.
 * A multicaster implements that interface, and each callback wraps its values in an argument
 * object and hands it to the matching Raise method on the AxPDFViewer given at construction, with
 * that wrapper as the sender. OnPrint and OnMouseWheel have their own delegate and argument types,
 * which carry the callback values as public fields. The middle-button callbacks carry plain
 * EventArgs.
 */
namespace AxPDFViewerLib
{
    
    /// <summary>
    /// ClassInterfaceType.None generates no class interface for COM, so COM sees this object only
    /// through _DPDFViewerEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxPDFViewerEventMulticaster : PDFViewerLib._DPDFViewerEvents {
        
        /// <summary>
        /// This wrapper receives every forwarded event and is reported as the sender. If it is
        /// null, every callback throws NullReferenceException.
        /// </summary>
        private AxPDFViewer parent;
        
        public AxPDFViewerEventMulticaster(AxPDFViewer parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// The page counters and the finish flag pass through unchanged; nothing here checks that
        /// iPage does not exceed iTotalPage.
        /// </summary>
        public virtual void OnPrint(short iPage, short iTotalPage, bool bIsFinish) {
            this.parent.RaiseOnOnPrint(this.parent, new _DPDFViewerEvents_OnPrintEvent(iPage, iTotalPage, bIsFinish));
        }
        
        /// <summary>
        /// All eight values are copied in the same order into the argument object.
        /// </summary>
        public virtual void OnMouseWheel(bool bControlDown, bool bLButtonDown, bool bMButtonDown, bool bRButtonDown, bool bShitfDown, short iDelta, short iX, short iY) {
            this.parent.RaiseOnOnMouseWheel(this.parent, new _DPDFViewerEvents_OnMouseWheelEvent(bControlDown, bLButtonDown, bMButtonDown, bRButtonDown, bShitfDown, iDelta, iX, iY));
        }
        
        /// <summary>
        /// The middle-button callbacks carry no data, so each call allocates a new, empty
        /// EventArgs.
        /// </summary>
        public virtual void MMouseButtonDblClk() {
            this.parent.RaiseOnMMouseButtonDblClk(this.parent, new System.EventArgs());
        }
        
        public virtual void MMouseButtonUp() {
            this.parent.RaiseOnMMouseButtonUp(this.parent, new System.EventArgs());
        }
        
        public virtual void MMouseButtonDown() {
            this.parent.RaiseOnMMouseButtonDown(this.parent, new System.EventArgs());
        }
    }
    
    public delegate void _DPDFViewerEvents_OnMouseWheelEventHandler(object sender, _DPDFViewerEvents_OnMouseWheelEvent e);
    
    public delegate void _DPDFViewerEvents_OnPrintEventHandler(object sender, _DPDFViewerEvents_OnPrintEvent e);
    
    /// <summary>
    ///Event Argument class of the event PDFViewer.OnPrint.
    ///</summary>
    public class _DPDFViewerEvents_OnPrintEvent {
        
        public short iPage;
        
        public short iTotalPage;
        
        public bool bIsFinish;
        
        public _DPDFViewerEvents_OnPrintEvent(short iPage, short iTotalPage, bool bIsFinish) {
            this.iPage = iPage;
            this.iTotalPage = iTotalPage;
            this.bIsFinish = bIsFinish;
        }
    }
    
    /// <summary>
    ///Event Argument class of the event PDFViewer.OnMouseWheel.
    ///</summary>
    public class _DPDFViewerEvents_OnMouseWheelEvent {
        
        public bool bControlDown;
        
        public bool bLButtonDown;
        
        public bool bMButtonDown;
        
        public bool bRButtonDown;
        
        public bool bShitfDown;
        
        public short iDelta;
        
        public short iX;
        
        public short iY;
        
        /// <summary>
        /// Parameters map one-to-one onto the public fields of the same names.
        /// </summary>
        public _DPDFViewerEvents_OnMouseWheelEvent(bool bControlDown, bool bLButtonDown, bool bMButtonDown, bool bRButtonDown, bool bShitfDown, short iDelta, short iX, short iY) {
            this.bControlDown = bControlDown;
            this.bLButtonDown = bLButtonDown;
            this.bMButtonDown = bMButtonDown;
            this.bRButtonDown = bRButtonDown;
            this.bShitfDown = bShitfDown;
            this.iDelta = iDelta;
            this.iX = iX;
            this.iY = iY;
        }
    }
}
