/*
 * Builds the event provider named by ComEventInterface with a fake control as its connection
 * source, then watches the Advise and Unadvise calls it makes. Each handler added gets its own
 * sink and cookie, each removal releases exactly its own cookie, and Dispose releases whatever is
 * left and resets the provider, so the next subscription looks up the connection point again.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using PDFViewerLib;
using Xunit;

/// <summary>
/// The interop event provider, made as the runtime makes it, with the test playing the control:
/// a connection point container that records what it is asked and hands out cookies.
/// </summary>
public class EventProviderTests
{
    /// <summary>
    /// A single object serves as both container and connection point: FindConnectionPoint returns
    /// itself, so every lookup lands on the same advise table.
    /// </summary>
    class FakeControl : IConnectionPointContainer, IConnectionPoint
    {
        public readonly List<Guid> Requested = new List<Guid>();
        public readonly Dictionary<int, _DPDFViewerEvents> Sinks = new Dictionary<int, _DPDFViewerEvents>();
        public readonly List<int> Unadvised = new List<int>();
        /// <summary>
        /// Cookies start at 40 and rise by one per Advise, so five subscriptions receive 40 to 44.
        /// </summary>
        int nextCookie = 40;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Requested.Add(riid); ppCP = this; }
        /// <summary>
        /// The cast throws if the provider hands over a sink that does not implement
        /// _DPDFViewerEvents.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = nextCookie++; Sinks.Add(pdwCookie, (_DPDFViewerEvents)pUnkSink); }
        public void Unadvise(int dwCookie) { Unadvised.Add(dwCookie); Sinks.Remove(dwCookie); }
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        public void EnumConnections(out IEnumConnections ppenum) { throw new NotImplementedException(); }
    }

    readonly FakeControl control = new FakeControl();
    readonly _DPDFViewerEvents_Event events;

    public EventProviderTests()
    {
        Type provider = typeof(_DPDFViewerEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        // Activator passes the fake to the provider's constructor, which is the argument the
        // runtime would give it when it creates the provider.
        events = (_DPDFViewerEvents_Event)Activator.CreateInstance(provider, control);
    }

    [Fact]
    public void EachHandlerGetsItsOwnSinkOnTheEventConnectionPoint()
    {
        var calls = new List<string>();
        events.OnPrint += (page, total, finished) => calls.Add($"print {page} {total} {finished}");
        events.OnMouseWheel += (ctrl, left, middle, right, shift, delta, x, y) => calls.Add($"wheel {ctrl} {left} {middle} {right} {shift} {delta} {x} {y}");
        events.MMouseButtonDblClk += () => calls.Add("dblclk");
        events.MMouseButtonUp += () => calls.Add("up");
        events.MMouseButtonDown += () => calls.Add("down");

        // Five subscriptions produce only one lookup, because the provider finds the connection
        // point once and reuses it.
        Assert.Equal(new[] { typeof(_DPDFViewerEvents).GUID }, control.Requested);
        Assert.Equal(new[] { 40, 41, 42, 43, 44 }, control.Sinks.Keys);
        // Every sink is sent all five events, but only the method for its own handler adds to
        // calls, so each entry appears once.
        foreach (_DPDFViewerEvents sink in control.Sinks.Values)
        {
            sink.OnPrint(3, 12, true);
            sink.OnMouseWheel(true, false, false, true, false, -120, 15, 25);
            sink.MMouseButtonDblClk();
            sink.MMouseButtonUp();
            sink.MMouseButtonDown();
        }
        Assert.Equal(new[] { "print 3 12 True", "wheel True False False True False -120 15 25", "dblclk", "up", "down" }, calls);
    }

    [Fact]
    public void RemovingAHandlerUnadvisesExactlyItsCookie()
    {
        _DPDFViewerEvents_OnPrintEventHandler first = (page, total, finished) => { };
        _DPDFViewerEvents_OnPrintEventHandler second = (page, total, finished) => { };
        _DPDFViewerEvents_MMouseButtonUpEventHandler up = () => { };
        events.OnPrint += first;
        events.MMouseButtonUp += up;
        events.OnPrint += second;

        // A new lambda is a different delegate from any that was added, so removing it unadvises
        // nothing.
        events.OnPrint -= (page, total, finished) => { };
        events.MMouseButtonDown -= () => { };
        Assert.Empty(control.Unadvised);

        events.OnPrint -= second;
        events.MMouseButtonUp -= up;
        // The cookies were first 40, up 41 and second 42, so removing second and then up records
        // 42 followed by 41.
        Assert.Equal(new[] { 42, 41 }, control.Unadvised);
        Assert.Equal(new[] { 40 }, control.Sinks.Keys);
    }

    [Fact]
    public void DisposeUnadvisesEverySinkStillConnected()
    {
        _DPDFViewerEvents_MMouseButtonDblClkEventHandler dblclk = () => { };
        events.MMouseButtonDblClk += dblclk;
        events.OnMouseWheel += (ctrl, left, middle, right, shift, delta, x, y) => { };
        events.MMouseButtonDown += () => { };
        events.MMouseButtonDblClk -= dblclk;

        // Releasing the test's connection point fails, as it is no COM object: Dispose lets it pass.
        ((IDisposable)events).Dispose();
        // Cookie 40 comes from removing dblclk, and Dispose adds 41 and 42 for the wheel and down
        // sinks without releasing 40 a second time.
        Assert.Equal(new[] { 40, 41, 42 }, control.Unadvised);
        Assert.Empty(control.Sinks);

        // The provider is as before its first subscription: the next one looks up the point again.
        events.OnPrint += (page, total, finished) => { };
        // The count of 2 means one lookup before Dispose and a fresh one after it.
        Assert.Equal(2, control.Requested.Count);
    }
}
