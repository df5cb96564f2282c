/*
 * Compares the interop types by reflection: the wrapper's methods and properties against
 * _DPDFViewer, the coclass members and their DispIds against the interface, the CLSID and coclass
 * links, and the event delegates against the source interface methods. Signatures are reduced to
 * strings and sorted, so any member that is missing, extra or retyped shows up as a plain
 * difference.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxPDFViewerLib;
using PDFViewerLib;
using Xunit;

/// <summary>
/// Reads the bindings of both assemblies by reflection: a member, a signature or a DispId out of
/// step between AxPDFViewer, _DPDFViewer and PDFViewerClass fails here.
/// </summary>
public class BindingTests
{
    const BindingFlags Declared = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;

    /// <summary>
    /// Builds text such as "System.Int16 GoToPage(System.Int16)" from the return type, name and
    /// parameter types, so members of different types can be compared as strings.
    /// </summary>
    static string Signature(MethodInfo m) =>
        m.ReturnType + " " + m.Name + "(" + string.Join(",", m.GetParameters().Select(p => p.ParameterType)) + ")";

    /// <summary>
    /// GetCustomAttribute returns null when a member has no DispId, and the .Value access then
    /// throws, failing the test at that member.
    /// </summary>
    static int DispIdOf(MemberInfo m) => m.GetCustomAttribute<DispIdAttribute>().Value;

    [Fact]
    public void EveryAxPDFViewerMemberForwardsToAMatchingInterfaceMember()
    {
        // Sorting both lists makes the comparison independent of declaration order.
        var wrapperMethods = typeof(AxPDFViewer).GetMethods(Declared).Where(m => !m.IsSpecialName).Select(Signature).OrderBy(s => s);
        var interfaceMethods = typeof(_DPDFViewer).GetMethods().Where(m => !m.IsSpecialName).Select(Signature).OrderBy(s => s);
        Assert.Equal(interfaceMethods, wrapperMethods);

        var wrapperProperties = typeof(AxPDFViewer).GetProperties(Declared);
        Assert.Equal(typeof(_DPDFViewer).GetProperties().Select(p => p.Name).OrderBy(n => n), wrapperProperties.Select(p => p.Name).OrderBy(n => n));
        foreach (PropertyInfo wrapper in wrapperProperties)
        {
            PropertyInfo inner = typeof(_DPDFViewer).GetProperty(wrapper.Name);
            // BackgroudColor is the one property whose wrapper type differs: Color on AxPDFViewer
            // against uint on the interface, which the assertion after the loop pins down.
            Assert.Equal(wrapper.Name == "BackgroudColor" ? typeof(Color) : inner.PropertyType, wrapper.PropertyType);
            Assert.True(inner.CanRead && inner.CanWrite && wrapper.CanRead && wrapper.CanWrite, wrapper.Name);
            Assert.True(DispIdOf(inner) == DispIdOf(wrapper), wrapper.Name);
        }
        Assert.Equal(typeof(uint), typeof(_DPDFViewer).GetProperty("BackgroudColor").PropertyType);
    }

    [Fact]
    public void PDFViewerClassImplementsEveryInterfaceMemberWithItsDispId()
    {
        foreach (MethodInfo inner in typeof(_DPDFViewer).GetMethods().Where(m => !m.IsSpecialName))
        {
            // GetMethod with exact parameter types returns null when PDFViewerClass has no member
            // with that signature, and the assertion below reports the name.
            MethodInfo outer = typeof(PDFViewerClass).GetMethod(inner.Name, inner.GetParameters().Select(p => p.ParameterType).ToArray());
            Assert.True(outer != null && outer.ReturnType == inner.ReturnType, inner.Name);
            Assert.True(DispIdOf(inner) == DispIdOf(outer), inner.Name);
        }
        foreach (PropertyInfo inner in typeof(_DPDFViewer).GetProperties())
        {
            PropertyInfo outer = typeof(PDFViewerClass).GetProperty(inner.Name);
            Assert.True(outer != null && outer.PropertyType == inner.PropertyType && outer.CanWrite, inner.Name);
            Assert.True(DispIdOf(inner) == DispIdOf(outer), inner.Name);
        }
    }

    [Fact]
    public void ControlClassCoclassAndEventInterfaceAreJoined()
    {
        // The ClsidAttribute string is parsed into a Guid, so letter case and braces do not affect
        // the comparison with the class GUID.
        string clsid = typeof(AxPDFViewer).GetCustomAttribute<AxHost.ClsidAttribute>().Value;
        Assert.Equal(typeof(PDFViewerClass).GUID, new Guid(clsid));
        Assert.Equal(typeof(PDFViewerClass), typeof(PDFViewer).GetCustomAttribute<CoClassAttribute>().CoClass);
        Assert.Equal(typeof(_DPDFViewer).GUID, typeof(PDFViewer).GUID);
        Assert.Contains(typeof(_DPDFViewerEvents_Event), typeof(PDFViewerClass).GetInterfaces());

        var events = typeof(_DPDFViewerEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
        Assert.Equal(typeof(_DPDFViewerEvents), events.SourceInterface);
        Assert.Equal("_DPDFViewerEvents_EventProvider", events.EventProvider.Name);
        Assert.True(typeof(_DPDFViewerEvents_Event).IsAssignableFrom(events.EventProvider));
        Assert.True(typeof(IDisposable).IsAssignableFrom(events.EventProvider));
    }

    [Fact]
    public void EachEventDelegateMirrorsItsSourceMethod()
    {
        var sourceMethods = typeof(_DPDFViewerEvents).GetMethods();
        Assert.Equal(sourceMethods.Select(m => m.Name).OrderBy(n => n), typeof(_DPDFViewerEvents_Event).GetEvents().Select(e => e.Name).OrderBy(n => n));
        foreach (MethodInfo source in sourceMethods)
        {
            MethodInfo invoke = typeof(_DPDFViewerEvents_Event).GetEvent(source.Name).EventHandlerType.GetMethod("Invoke");
            // Renaming the delegate's Invoke to the source method's name leaves only the return
            // and parameter types to compare.
            Assert.Equal(Signature(source), Signature(invoke).Replace("Invoke(", source.Name + "("));
            Assert.NotNull(typeof(AxPDFViewer).GetEvent(source.Name, Declared));
        }
    }
}
