namespace PDFViewerLib
{
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// The other half of the event provider: the events of _DPDFViewerEvents_Event, and the cleanup
    /// that Dispose runs.
    /// </summary>
    internal sealed partial class _DPDFViewerEvents_EventProvider
    {
        
        /// <summary>
        /// Each event is implemented explicitly and routed to its add_ and remove_ method, whose
        /// names an implicit event would take for its own accessors.
        /// </summary>
        event _DPDFViewerEvents_OnPrintEventHandler _DPDFViewerEvents_Event.OnPrint
        {
            add { this.add_OnPrint(value); }
            remove { this.remove_OnPrint(value); }
        }
        
        event _DPDFViewerEvents_OnMouseWheelEventHandler _DPDFViewerEvents_Event.OnMouseWheel
        {
            add { this.add_OnMouseWheel(value); }
            remove { this.remove_OnMouseWheel(value); }
        }
        
        event _DPDFViewerEvents_MMouseButtonDblClkEventHandler _DPDFViewerEvents_Event.MMouseButtonDblClk
        {
            add { this.add_MMouseButtonDblClk(value); }
            remove { this.remove_MMouseButtonDblClk(value); }
        }
        
        event _DPDFViewerEvents_MMouseButtonUpEventHandler _DPDFViewerEvents_Event.MMouseButtonUp
        {
            add { this.add_MMouseButtonUp(value); }
            remove { this.remove_MMouseButtonUp(value); }
        }
        
        event _DPDFViewerEvents_MMouseButtonDownEventHandler _DPDFViewerEvents_Event.MMouseButtonDown
        {
            add { this.add_MMouseButtonDown(value); }
            remove { this.remove_MMouseButtonDown(value); }
        }
        
#pragma warning disable 0465
        /// <summary>
        /// Unadvises every sink still connected and releases the connection point. Dispose runs
        /// this at teardown, so no failure gets out, and the provider is left as before its first
        /// subscription.
        /// </summary>
        public void Finalize()
#pragma warning restore 0465
        {
            lock (this)
            {
                try
                {
                    if (this.m_ConnectionPoint != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            _DPDFViewerEvents_SinkHelper helper = (_DPDFViewerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }
    }
}
