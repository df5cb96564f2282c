/*
 * Drives the AxPDFViewer wrapper without a live control. Every member called through reflection
 * must fail with InvalidActiveXStateException naming its member and invoke kind. The multicaster
 * is then called directly, in the role of the control's event source, to check that each event
 * reaches the viewer's handlers with its values and that raising with no handler does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxPDFViewerLib;
using Xunit;

/// <summary>
/// AxPDFViewer without a live control (Mono's AxHost hosts none): every wrapper must refuse with
/// the exception that names it, and the multicaster must carry the control's events to its handlers.
/// </summary>
public class AxPDFViewerTests
{
    /// <summary>
    /// DeclaredOnly keeps inherited AxHost and Control members out, so only the wrapper's own
    /// members are exercised.
    /// </summary>
    const BindingFlags Declared = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;

    static void AssertRefused(string name, AxHost.ActiveXInvokeKind kind, Action call)
    {
        // MethodInfo.Invoke and PropertyInfo.GetValue/SetValue wrap a thrown exception in
        // TargetInvocationException; unwrapping it lets reflected calls and the direct
        // ShowAboutBox call be checked alike.
        Exception thrown = Record.Exception(call);
        if (thrown is TargetInvocationException)
        {
            thrown = thrown.InnerException;
        }
        Assert.IsType<AxHost.InvalidActiveXStateException>(thrown);
        // Mono's AxHost writes the invoke kind and the member as "Invoke:Name", "PropertyGet:Name", ...
        string how = kind == AxHost.ActiveXInvokeKind.MethodInvoke ? "Invoke" : kind.ToString();
        // For example, a method call to LoadPDFFile is expected to give "Invoke:LoadPDFFile", and
        // reading Zoom is expected to give "PropertyGet:Zoom".
        Assert.Equal(how + ":" + name, thrown.ToString());
    }

    [Fact]
    public void EveryMemberRefusesWithItsNameAndInvokeKindWhileNoControlIsLive()
    {
        using (var viewer = new AxPDFViewer())
        {
            foreach (MethodInfo method in typeof(AxPDFViewer).GetMethods(Declared).Where(m => !m.IsSpecialName))
            {
                // Value-type parameters get their default (0 or false) because Invoke cannot pass
                // null for them; reference types such as string get null.
                object[] args = method.GetParameters().Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
                AssertRefused(method.Name, AxHost.ActiveXInvokeKind.MethodInvoke, () => method.Invoke(viewer, args));
            }
            foreach (PropertyInfo property in typeof(AxPDFViewer).GetProperties(Declared))
            {
                AssertRefused(property.Name, AxHost.ActiveXInvokeKind.PropertyGet, () => property.GetValue(viewer));
                // Each property setter is given the default of its type, such as 0 for Zoom or
                // null for a string.
                object value = property.PropertyType.IsValueType ? Activator.CreateInstance(property.PropertyType) : null;
                AssertRefused(property.Name, AxHost.ActiveXInvokeKind.PropertySet, () => property.SetValue(viewer, value));
            }
            // The About box is routed to AboutBox by the delegate that the constructor sets.
            AssertRefused("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke, () => viewer.ShowAboutBox());
        }
    }

    [Fact]
    public void MulticasterRaisesEachEventOnTheControlWithItsValues()
    {
        using (var viewer = new AxPDFViewer())
        {
            // The test calls the multicaster's methods itself, in the role of the control raising
            // its events.
            var multicaster = new AxPDFViewerEventMulticaster(viewer);
            var seen = new List<string>();
            _DPDFViewerEvents_OnPrintEvent print = null;
            _DPDFViewerEvents_OnMouseWheelEvent wheel = null;
            viewer.OnPrint += (sender, e) => { Assert.Same(viewer, sender); print = e; };
            viewer.OnMouseWheel += (sender, e) => { Assert.Same(viewer, sender); wheel = e; };
            viewer.MMouseButtonDblClk += (sender, e) => { Assert.Same(viewer, sender); seen.Add("DblClk"); };
            viewer.MMouseButtonUp += (sender, e) => { Assert.Same(viewer, sender); seen.Add("Up"); };
            viewer.MMouseButtonDown += (sender, e) => { Assert.Same(viewer, sender); seen.Add("Down"); };

            multicaster.OnPrint(7, 31, true);
            // The event fields are Int16, so the expected values are short literals; a boxed int 7
            // would not equal a boxed short 7.
            Assert.Equal(new object[] { (short)7, (short)31, true }, new object[] { print.iPage, print.iTotalPage, print.bIsFinish });

            // One button state set at a time, so that any two of the five flags swapped shows.
            for (int down = 0; down < 5; down++)
            {
                // With down == 2 only the third flag is true, so bMButtonDown alone must be true;
                // if the multicaster passed the flags in another order, a different field would be
                // true and the comparison would fail.
                multicaster.OnMouseWheel(down == 0, down == 1, down == 2, down == 3, down == 4, -120, 300, 400);
                Assert.Equal(new[] { down == 0, down == 1, down == 2, down == 3, down == 4 }, new[] { wheel.bControlDown, wheel.bLButtonDown, wheel.bMButtonDown, wheel.bRButtonDown, wheel.bShitfDown });
                Assert.Equal(new short[] { -120, 300, 400 }, new[] { wheel.iDelta, wheel.iX, wheel.iY });
            }

            multicaster.MMouseButtonDown();
            multicaster.MMouseButtonUp();
            multicaster.MMouseButtonDblClk();
            // The list follows the order the events were raised (Down, Up, DblClk), not the order
            // the handlers were attached.
            Assert.Equal(new[] { "Down", "Up", "DblClk" }, seen);
        }
    }

    [Fact]
    public void MulticasterCallsWithNoHandlerAttachedDoNothing()
    {
        using (var viewer = new AxPDFViewer())
        {
            var multicaster = new AxPDFViewerEventMulticaster(viewer);
            // With no handler attached, each raise must return without throwing, and the test
            // passes by completing.
            multicaster.OnPrint(1, 2, false);
            multicaster.OnMouseWheel(true, true, true, true, true, 1, 2, 3);
            multicaster.MMouseButtonDblClk();
            multicaster.MMouseButtonUp();
            multicaster.MMouseButtonDown();
        }
    }
}
