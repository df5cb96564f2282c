/*
 * Connects a COM viewer's outgoing event interface to .NET delegates. The event provider treats
 * the viewer object as a connection point container. On the first handler subscription it looks up
 * the connection point for the event interface. Each add_ call creates a new sink helper that
 * holds only that one delegate, advises it on the connection point, and keeps it in a shared list
 * together with its cookie. The viewer then calls the sink's methods, and each sink forwards the
 * call to its delegate when that delegate is set. Each remove_ call unadvises the first sink
 * holding an equal delegate, and once the list empties it releases the connection point so that a
 * later add starts over.
 */
namespace PDFViewerLib
{
    using System.Runtime.InteropServices;
    using System;
    using System.Collections;
    
    
	/// <summary>
	/// ClassInterfaceType.None makes COM clients see only the implemented event interface, and that
	/// interface is what the connection point calls through when an event fires.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DPDFViewerEvents_SinkHelper : _DPDFViewerEvents
    {
        
        /// <summary>
        /// Each instance has at most one of the five delegate fields set, by the add_ method that
        /// created it. Every sink is advised for the whole interface, so the other four event
        /// methods find null and do nothing.
        /// </summary>
        public _DPDFViewerEvents_OnPrintEventHandler m_OnPrintDelegate;
        
        public _DPDFViewerEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate;
        
        public _DPDFViewerEvents_MMouseButtonDblClkEventHandler m_MMouseButtonDblClkDelegate;
        
        public _DPDFViewerEvents_MMouseButtonUpEventHandler m_MMouseButtonUpDelegate;
        
        public _DPDFViewerEvents_MMouseButtonDownEventHandler m_MMouseButtonDownDelegate;
        
        /// <summary>
        /// Holds the cookie returned by IConnectionPoint.Advise for this sink. The remove_ methods
        /// pass it to Unadvise to disconnect exactly this sink and no other. It stays zero until
        /// the provider assigns it after Advise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The page, the page count and the finish flag are forwarded unchanged as the viewer
        /// supplied them.
        /// </summary>
        public void OnPrint(short iPage, short iTotalPage, bool bIsFinish)
        {
            // The null check lets the viewer call any event method on any sink: a sink made for a
            // different event simply ignores the call.
            if (this.m_OnPrintDelegate != null)
            {
                this.m_OnPrintDelegate(iPage, iTotalPage, bIsFinish);
            }
        }
        
        /// <summary>
        /// The key and button states, the wheel delta and the position are forwarded unchanged. The
        /// sign of iDelta gives the wheel direction.
        /// </summary>
        public void OnMouseWheel(bool bControlDown, bool bLButtonDown, bool bMButtonDown, bool bRButtonDown, bool bShitfDown, short iDelta, short iX, short iY)
        {
            if (this.m_OnMouseWheelDelegate != null)
            {
                this.m_OnMouseWheelDelegate(bControlDown, bLButtonDown, bMButtonDown, bRButtonDown, bShitfDown, iDelta, iX, iY);
            }
        }
        
        public void MMouseButtonDblClk()
        {
            // Same guard as the other event methods; only the sink created by
            // add_MMouseButtonDblClk has this field set.
            if (this.m_MMouseButtonDblClkDelegate != null)
            {
                this.m_MMouseButtonDblClkDelegate();
            }
        }
        
        public void MMouseButtonUp()
        {
            if (this.m_MMouseButtonUpDelegate != null)
            {
                this.m_MMouseButtonUpDelegate();
            }
        }
        
        public void MMouseButtonDown()
        {
            if (this.m_MMouseButtonDownDelegate != null)
            {
                this.m_MMouseButtonDownDelegate();
            }
        }
        
        /// <summary>
		/// Default constructor.
		/// </summary>
		internal _DPDFViewerEvents_SinkHelper()
        {
            // All fields start empty. The provider fills in the cookie and one delegate only after
            // Advise has returned.
            this.m_dwCookie = 0;
            this.m_OnPrintDelegate = null;
            this.m_OnMouseWheelDelegate = null;
            this.m_MMouseButtonDblClkDelegate = null;
            this.m_MMouseButtonUpDelegate = null;
            this.m_MMouseButtonDownDelegate = null;
        }
    }
    
    /// <summary>
    /// Wrapper class for handling event connection/disconnection.
    /// </summary>
	internal sealed partial class _DPDFViewerEvents_EventProvider : _DPDFViewerEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor and kept, so that Init can look up the connection point
        /// again after the last handler has been removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds the sinks currently advised for all five events, in subscription order. It is null
        /// before the first add and becomes null again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A null value doubles as the signal that Init must run before the next Advise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
        /// Initialize the event provider.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // This is the IID of the viewer's outgoing event interface.
            // FindConnectionPoint uses it to select the connection point that raises the events
            // the sink implements.
            System.Guid eventsIid = typeof(_DPDFViewerEvents).GUID;
            // Init runs only on the first add or after the connection was released, so this lookup
            // happens once for each stretch of time in which at least one handler is attached.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsIid, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            // A new list replaces the old one; the remove_ methods set both this list and the
            // connection point to null together.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        public void add_OnPrint(_DPDFViewerEvents_OnPrintEventHandler value)
        {
            // Locking the provider serializes every add and remove call, so the lazy Init, the
            // list and the connection point always change together.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Every subscription gets its own sink and its own Advise. Adding the same
                // delegate twice therefore makes two connections, the handler runs twice per
                // event, and two removes are needed to detach it.
                _DPDFViewerEvents_SinkHelper sinkHelper = new _DPDFViewerEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the list add, so if Advise throws, nothing is recorded for
                // this handler.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPrintDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        public void remove_OnPrint(_DPDFViewerEvents_OnPrintEventHandler value)
        {
            lock (this)
            {
                // A null list means nothing was added since the provider was created or since the
                // last release, so there is nothing to disconnect.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is read before removal, so count == 1 below means the list is now
                    // empty.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DPDFViewerEvents_SinkHelper helper = (_DPDFViewerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            // Delegate equality compares target and method, so a separate delegate
                            // instance for the same method on the same object still matches. The
                            // search stops at the first match, which removes one subscription per
                            // call.
                            if (helper.m_OnPrintDelegate != null && helper.m_OnPrintDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise with the stored cookie stops the viewer from calling
                                // this sink.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    // Example: after adding A and then B, the list holds two
                                    // sinks. Removing A sees count 2 and keeps the connection.
                                    // Removing B then sees count 1, so the connection point is
                                    // released and both fields become null, which makes the next
                                    // add call Init again.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            index++;
                            // If no sink matches, nothing changes, so removing a handler that was
                            // never added does nothing.
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        public void add_OnMouseWheel(_DPDFViewerEvents_OnMouseWheelEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DPDFViewerEvents_SinkHelper sinkHelper = new _DPDFViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Same steps as add_OnPrint, with the handler stored in the mouse wheel field so
                // that only this sink forwards wheel events.
                sinkHelper.m_OnMouseWheelDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        public void remove_OnMouseWheel(_DPDFViewerEvents_OnMouseWheelEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DPDFViewerEvents_SinkHelper helper = (_DPDFViewerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            // Matches only sinks made by add_OnMouseWheel, because the other sinks
                            // leave this field null.
                            if (helper.m_OnMouseWheelDelegate != null && helper.m_OnMouseWheelDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        public void add_MMouseButtonDblClk(_DPDFViewerEvents_MMouseButtonDblClkEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DPDFViewerEvents_SinkHelper sinkHelper = new _DPDFViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Same steps as add_OnPrint, with the handler stored in the double-click field.
                sinkHelper.m_MMouseButtonDblClkDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        public void remove_MMouseButtonDblClk(_DPDFViewerEvents_MMouseButtonDblClkEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DPDFViewerEvents_SinkHelper helper = (_DPDFViewerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            // Finds the first sink whose double-click delegate equals the handler;
                            // the release when the list empties matches remove_OnPrint.
                            if (helper.m_MMouseButtonDblClkDelegate != null && helper.m_MMouseButtonDblClkDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        public void add_MMouseButtonUp(_DPDFViewerEvents_MMouseButtonUpEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DPDFViewerEvents_SinkHelper sinkHelper = new _DPDFViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Same steps as add_OnPrint, with the handler stored in the button-up field.
                sinkHelper.m_MMouseButtonUpDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        public void remove_MMouseButtonUp(_DPDFViewerEvents_MMouseButtonUpEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DPDFViewerEvents_SinkHelper helper = (_DPDFViewerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            // Only sinks made by add_MMouseButtonUp can match here. Removing the
                            // last sink of any kind releases the shared connection point.
                            if (helper.m_MMouseButtonUpDelegate != null && helper.m_MMouseButtonUpDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        public void add_MMouseButtonDown(_DPDFViewerEvents_MMouseButtonDownEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DPDFViewerEvents_SinkHelper sinkHelper = new _DPDFViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Same steps as add_OnPrint, with the handler stored in the button-down field.
                sinkHelper.m_MMouseButtonDownDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        public void remove_MMouseButtonDown(_DPDFViewerEvents_MMouseButtonDownEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DPDFViewerEvents_SinkHelper helper = (_DPDFViewerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            // Finds the first sink whose button-down delegate equals the handler;
                            // a second equal subscription needs a second call.
                            if (helper.m_MMouseButtonDownDelegate != null && helper.m_MMouseButtonDownDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
		/// Creates the provider for the given connection point container.
		/// </summary>
		public _DPDFViewerEvents_EventProvider(object container)
        {
            // The cast queries the viewer for IConnectionPointContainer and throws
            // InvalidCastException if the viewer does not support it. No connection is made until
            // the first add.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
        
        /// <summary>
		/// Dispose the object.
		/// </summary>
		public void Dispose()
        {
            this.Finalize();
            // Finalize is a plain method that only this call runs; the garbage collector never
            // does, so SuppressFinalize has no second run to stop.
            GC.SuppressFinalize(this);
        }
    }
}
