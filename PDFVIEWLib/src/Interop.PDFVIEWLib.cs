/*
 * Declares the managed interop layer for a COM PDF viewer control. A dispatch interface lists the
 * control's 42 methods by dispatch ID, and a coclass interface plus a ComImport class let the
 * runtime create the control and forward every call to it. Calls on PdfviewClass or on Pdfview
 * reach the control through IDispatch using each member's DispId, so the ids in the class and in
 * _DPdfview must match pair by pair. Event hookup runs from _DPdfviewEvents_Event to
 * _DPdfviewEvents_EventProvider. The provider wraps the object's IConnectionPointContainer, looks
 * up a connection point in Init and keeps a list for sink helpers. Since the event dispinterface
 * has no members, nothing is raised through it.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace PDFVIEWLib
{
    /// <summary>
    /// The control's event dispinterface. Its IID is the one _DPdfviewEvents_EventProvider.Init
    /// looks up; the control raises no event that this sample handles, so it has no members.
    /// </summary>
    [ComImport()]
    [Guid("BECD7021-851A-4C21-9CD6-BF97DA046B95")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DPdfviewEvents
    {
    }
    /// <summary>
    /// The runtime reads this attribute to find the provider class that carries out event hookup
    /// for _DPdfviewEvents. FHidden and ComVisible(false) keep the interface out of type-library
    /// listings and away from COM. With no members, it offers nothing to subscribe to.
    /// </summary>
    [ComEventInterface(typeof(_DPdfviewEvents), typeof(_DPdfviewEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DPdfviewEvents_Event
    {
    }
    /// <summary>
    /// The coclass interface: it shares _DPdfview's IID, and creating it creates PdfviewClass.
    /// </summary>
    [ComImport()]
    [Guid("284C477D-342D-41E0-A5D1-8A29E4EFEBA0")]
    [CoClass(typeof(PdfviewClass))]
    public interface Pdfview : _DPdfview, _DPdfviewEvents_Event
    {
    }
    /// <summary>
    /// Sink object for the empty event dispinterface. ClassInterface None means COM sees only
    /// _DPdfviewEvents on it, and FHidden keeps it out of type-library listings.
    /// </summary>
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DPdfviewEvents_SinkHelper : _DPdfviewEvents
    {
        /// <summary>
        /// Set to 0 by the constructor. It is a public field, so any code holding the helper can
        /// replace the value.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Internal, so only code inside this assembly can construct a sink helper.
        /// </summary>
        internal _DPdfviewEvents_SinkHelper() { m_dwCookie = 0; }
    }
    internal sealed partial class _DPdfviewEvents_EventProvider : _DPdfviewEvents_Event, IDisposable
    {
        /// <summary>
        /// Supplied once by the constructor and read by Init to look up the connection point.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until Init runs, which replaces it with a new empty list.
        /// </summary>
        System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init succeeds; Init assigns whatever FindConnectionPoint returned through its
        /// out parameter.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Must run after construction, because it reads m_ConnectionPointContainer set by the
        /// constructor. Calling it again replaces the stored connection point and swaps any earlier
        /// list for a new empty one.
        /// </summary>
        void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The Guid(byte[]) constructor needs exactly sixteen bytes and throws
            // ArgumentException for any other length. The value sits in a local because the
            // ComTypes signature takes it by ref.
            Guid g1 = new Guid(new byte[]{ 33, 112, 205, 190, 26, 133, 33, 76, 156, 214, 191, 151, 218, 4, 107, 149 });
            // FindConnectionPoint returns nothing itself, so a failing HRESULT surfaces as an
            // exception. In that case the two assignments below do not run, leaving the earlier
            // field values in place.
            m_ConnectionPointContainer.FindConnectionPoint(ref g1, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Only stores the object, and the connection point is not fetched until Init. The cast
        /// throws InvalidCastException when the argument does not implement
        /// IConnectionPointContainer, and a null argument is stored as null.
        /// </summary>
        public _DPdfviewEvents_EventProvider(object ConnectionPointContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ConnectionPointContainer;
        }
        public void Dispose()
        {
            // Finalize is protected on object, so it is found with Instance | NonPublic and then
            // invoked on this instance through reflection.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Runs after the explicit Finalize call so the garbage collector does not finalize the
            // object a second time. If the Invoke above throws, this line is skipped.
            GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// No class interface is generated, so COM sees only the listed interfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("433268D7-2CD4-43E6-AA24-2188672E7252")]
    [ComSourceInterfaces("PDFVIEWLib._DPdfviewEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComImport()]
    public class PdfviewClass : _DPdfview, Pdfview, _DPdfviewEvents_Event
    {
        /// <summary>
        /// Each extern member here has no managed body: the runtime forwards the call to the COM
        /// object, matched by this DispId. Here the three strings are marshaled as BSTRs and the
        /// bool result comes back from the control.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool OpenPDF([MarshalAs(UnmanagedType.BStr)] string lpszPDFFile, [MarshalAs(UnmanagedType.BStr)] string lpszUserPwd, [MarshalAs(UnmanagedType.BStr)] string lpszOwnerPwd);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void ClosePDF();
        /// <summary>
        /// The four ints are passed unchanged and the int result is returned as the control gives
        /// it. Which codes are accepted is decided by the control, not by this declaration.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int RunCommand(int nCode, int nPara1, int nPara2, int nPara3);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void SetFindText([MarshalAs(UnmanagedType.BStr)] string lpszFindText);
        /// <summary>
        /// Takes the mode as a plain int, while the ViewMode* members with DispIds 19 to 22 and 39
        /// take no argument.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void SetViewMode(int nViewMode);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void RotateViewLeft();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void RotateViewRight();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void ViewNextPage();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void ViewPreviousPage();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void ViewFirstPage();
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void ViewLastPage();
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void ViewPage();
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void FindPreviousText();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void FindNextText();
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void ZoomFitPage();
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void ZoomActualPage();
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void ZoomFitWidth();
        /// <summary>
        /// Passes a single-precision float, the same type GetCurrentZoom (DispId 31) returns.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Zoom(float nZoom);
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void ViewModeSinglePage();
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void ViewModeFacing();
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void ViewModeContinuous();
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void ViewModeContinuousFacing();
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void ShowHideBookmarks();
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void SetRegCode([MarshalAs(UnmanagedType.BStr)] string lpszRegCode);
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void ZoomIn();
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void ZoomOut();
        /// <summary>
        /// Takes an int index and returns nothing, whereas SetGotoPageNumber (DispId 28) takes the
        /// same kind of argument and returns an int.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void ViewGotoPage(int nPageIndex);
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int SetGotoPageNumber(int nPageIndex);
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int GetCurrentPage();
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int GetPageTotalCount();
        /// <summary>
        /// Returns the float the control reports, with no conversion on the managed side.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern float GetCurrentZoom();
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void SetMsgCallbackWnd(int hMsgWnd);
        /// <summary>
        /// Both strings are marshaled as BSTRs, and the int result is handed back unchanged.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int FlattenPDF([MarshalAs(UnmanagedType.BStr)] string lpszInPDF, [MarshalAs(UnmanagedType.BStr)] string lpszOutPDF);
        /// <summary>
        /// Takes and returns bool, whereas EnableLaunchLink and EnableMouseWhellInFacingMode
        /// (DispIds 36 and 37) take their flag as an int and return an int.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool EnableAnnotations(bool bEnable);
        /// <summary>
        /// The first two arguments are ints passed as they are, and the two strings go as BSTRs
        /// like the last two of OpenPDF.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool OpenPDFFromMem(int lpPDFData, int nPDFDataLen, [MarshalAs(UnmanagedType.BStr)] string lpszUserPwd, [MarshalAs(UnmanagedType.BStr)] string lpszOwnerPwd);
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int EnableLaunchLink(int bEnable);
        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int EnableMouseWhellInFacingMode(int bEnable);
        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int GetScrollBar();
        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void ViewModeBook();
        /// <summary>
        /// Takes a bool and returns an int. IsScrollBarShown (DispId 41) returns a bool, so the two
        /// results are not the same type.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int ShowScrollBar(bool bShow);
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool IsScrollBarShown();
        /// <summary>
        /// -552 is the standard OLE dispatch ID for a control's About box, which is why it sits
        /// outside the 1 to 41 range of the other members.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void AboutBox();
    }
    /// <summary>
    /// Dispatch-only interface: with InterfaceIsIDispatch each call goes through IDispatch::Invoke
    /// using the DispId, so the ids, not the order of declaration, select the control's method. It
    /// has the same GUID as Pdfview, and FHidden keeps it out of type-library listings.
    /// </summary>
    [ComImport()]
    [Guid("284C477D-342D-41E0-A5D1-8A29E4EFEBA0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DPdfview
    {
        /// <summary>
        /// Every signature and DispId here must stay identical to the PdfviewClass member of the
        /// same name, since that class implements this interface.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool OpenPDF([MarshalAs(UnmanagedType.BStr)] string lpszPDFFile, [MarshalAs(UnmanagedType.BStr)] string lpszUserPwd, [MarshalAs(UnmanagedType.BStr)] string lpszOwnerPwd);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ClosePDF();
        /// <summary>
        /// Four ints in and one int out, passed through IDispatch without any managed checks on the
        /// values.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        int RunCommand(int nCode, int nPara1, int nPara2, int nPara3);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void SetFindText([MarshalAs(UnmanagedType.BStr)] string lpszFindText);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void SetViewMode(int nViewMode);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void RotateViewLeft();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void RotateViewRight();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ViewNextPage();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ViewPreviousPage();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ViewFirstPage();
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ViewLastPage();
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ViewPage();
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void FindPreviousText();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void FindNextText();
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ZoomFitPage();
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ZoomActualPage();
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ZoomFitWidth();
        /// <summary>
        /// The float argument travels as a single-precision value inside the dispatch call.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Zoom(float nZoom);
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ViewModeSinglePage();
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ViewModeFacing();
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ViewModeContinuous();
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ViewModeContinuousFacing();
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ShowHideBookmarks();
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void SetRegCode([MarshalAs(UnmanagedType.BStr)] string lpszRegCode);
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ZoomIn();
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ZoomOut();
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ViewGotoPage(int nPageIndex);
        /// <summary>
        /// Same argument shape as ViewGotoPage but with an int result, so the two members cannot be
        /// swapped by DispId.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        int SetGotoPageNumber(int nPageIndex);
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        int GetCurrentPage();
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        int GetPageTotalCount();
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        float GetCurrentZoom();
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void SetMsgCallbackWnd(int hMsgWnd);
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        int FlattenPDF([MarshalAs(UnmanagedType.BStr)] string lpszInPDF, [MarshalAs(UnmanagedType.BStr)] string lpszOutPDF);
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool EnableAnnotations(bool bEnable);
        /// <summary>
        /// Two ints followed by two BSTR strings, the same order PdfviewClass declares for DispId
        /// 35.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool OpenPDFFromMem(int lpPDFData, int nPDFDataLen, [MarshalAs(UnmanagedType.BStr)] string lpszUserPwd, [MarshalAs(UnmanagedType.BStr)] string lpszOwnerPwd);
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        int EnableLaunchLink(int bEnable);
        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        int EnableMouseWhellInFacingMode(int bEnable);
        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        int GetScrollBar();
        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ViewModeBook();
        /// <summary>
        /// Takes a bool and returns an int, matching PdfviewClass at DispId 40.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        int ShowScrollBar(bool bShow);
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool IsScrollBarShown();
        /// <summary>
        /// Uses the standard About box dispatch ID -552, the same value PdfviewClass declares.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void AboutBox();
    }
}
