/*
 * Wraps a COM PDF viewer ActiveX control in a Windows Forms AxHost so it can be placed on a form
 * and called from managed code. Once AxHost has created the control, AttachInterfaces casts the
 * OCX to the _DPdfview dispatch interface and stores it in ocx. Every public method then checks
 * that field and forwards its arguments unchanged to the same-named COM method, returning its
 * result. CreateSink connects an AxPdfviewEventMulticaster to the control's _DPdfviewEvents
 * connection point and keeps the cookie, and DetachSink uses that cookie to disconnect. Calls made
 * before the interface is attached, or after attaching failed, throw InvalidActiveXStateException
 * rather than reaching COM.
 */
namespace AxPDFVIEWLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// The class id in this attribute matches the string given to the base constructor; keep the
    /// two in step when changing either.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{433268d7-2cd4-43e6-aa24-2188672e7252}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxPdfview : System.Windows.Forms.AxHost
    { 
        /// <summary>
        /// Typed dispatch interface of the live control. It is null until AttachInterfaces
        /// succeeds, and the null check at the top of each wrapper method depends on that.
        /// </summary>
        private PDFVIEWLib._DPdfview ocx;
        /// <summary>
        /// Sink object handed to the connection point in CreateSink; it holds a back reference to
        /// this host.
        /// </summary>
        private AxPdfviewEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the event connection made in CreateSink. DetachSink needs it to disconnect,
        /// and it stays null if connecting failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the class id as a string to AxHost, which creates the COM object later rather
        /// than here, so ocx is still null when this constructor returns.
        /// </summary>
        public AxPdfview() : 
                base("433268d7-2cd4-43e6-aa24-2188672e7252")
        {
            // Registers AboutBox with AxHost so the host's about-box request is routed to this
            // class's AboutBox, which in turn forwards to the control.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }

        public virtual int FlattenPDF(string lpszInPDF, string lpszOutPDF)
        {
            // Same guard used by every wrapper. With no attached interface the call fails fast
            // with InvalidActiveXStateException, naming the method and marking it as a method
            // invocation, instead of hitting a NullReferenceException.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FlattenPDF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Input and output paths are passed through unchanged, and the integer result comes
            // straight from the control with no interpretation here.
            int returnValue = this.ocx.FlattenPDF(lpszInPDF, lpszOutPDF);
            return returnValue;
        }

        /**
         * @returns VARIANT_BOOL
         */
        public virtual bool EnableAnnotations(bool bEnable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableAnnotations", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The COM VARIANT_BOOL result is marshaled to a managed bool by the interop interface,
            // so callers get plain true or false.
            bool returnValue = this.ocx.EnableAnnotations(bEnable);
            return returnValue;
        }

        /**
         * @returns VARIANT_BOOL
         */
        public virtual bool OpenPDFFromMem(int lpPDFData, int nPDFDataLen, string lpszUserPwd, string lpszOwnerPwd)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenPDFFromMem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The buffer location travels as an int together with its byte length. This wrapper
            // neither copies nor pins the data; it only forwards the two numbers and the password
            // strings.
            bool returnValue = this.ocx.OpenPDFFromMem(lpPDFData, nPDFDataLen, lpszUserPwd, lpszOwnerPwd);
            return returnValue;
        }

        public virtual int EnableLaunchLink(int bEnable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableLaunchLink", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes an int flag rather than a bool, so the value is forwarded exactly as given
            // with no conversion.
            int returnValue = this.ocx.EnableLaunchLink(bEnable);
            return returnValue;
        }

        public virtual int EnableMouseWhellInFacingMode(int bEnable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableMouseWhellInFacingMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Also an int flag, and the int result is returned without any check on this side.
            int returnValue = this.ocx.EnableMouseWhellInFacingMode(bEnable);
            return returnValue;
        }

        public virtual int GetScrollBar()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetScrollBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetScrollBar();
            return returnValue;
        }

        public virtual void ViewModeBook()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewModeBook", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ViewModeBook();
        }

        public virtual int ShowScrollBar(bool bShow)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowScrollBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Unlike EnableLaunchLink, the flag here is a bool and the result an int; each wrapper
            // keeps the exact signature of the COM method it calls.
            int returnValue = this.ocx.ShowScrollBar(bShow);
            return returnValue;
        }

        /**
         * @returns VARIANT_BOOL
         */
        public virtual bool IsScrollBarShown()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsScrollBarShown", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.IsScrollBarShown();
            return returnValue;
        }

        /// <summary>
        /// Reached both directly and through the delegate registered in the constructor.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                // Because of this guard, requesting the about box through the host before the
                // control is attached throws instead of doing nothing.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /**
         * @returns VARIANT_BOOL
         */
        public virtual bool OpenPDF(string lpszPDFFile, string lpszUserPwd, string lpszOwnerPwd)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenPDF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both passwords go to the control along with the file path; the bool result is the
            // control's own success flag, returned unchanged.
            bool returnValue = this.ocx.OpenPDF(lpszPDFFile, lpszUserPwd, lpszOwnerPwd);
            return returnValue;
        }

        public virtual void ClosePDF()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClosePDF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClosePDF();
        }

        public virtual int RunCommand(int nCode, int nPara1, int nPara2, int nPara3)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RunCommand", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // All four integers are forwarded as given. Their meaning is defined by the control
            // and is not checked here.
            int returnValue = this.ocx.RunCommand(nCode, nPara1, nPara2, nPara3);
            return returnValue;
        }

        public virtual void SetFindText(string lpszFindText)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFindText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // FindNextText and FindPreviousText take no text argument, so the search string
            // reaches the control only through this call.
            this.ocx.SetFindText(lpszFindText);
        }

        public virtual void SetViewMode(int nViewMode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetViewMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetViewMode(nViewMode);
        }

        public virtual void RotateViewLeft()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RotateViewLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Rotation is carried out by the control; this class keeps no rotation state of its
            // own.
            this.ocx.RotateViewLeft();
        }

        public virtual void RotateViewRight()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RotateViewRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RotateViewRight();
        }

        public virtual void ViewNextPage()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewNextPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ViewNextPage();
        }

        public virtual void ViewPreviousPage()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewPreviousPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ViewPreviousPage();
        }

        public virtual void ViewFirstPage()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewFirstPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ViewFirstPage();
        }

        public virtual void ViewLastPage()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewLastPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ViewLastPage();
        }

        public virtual void ViewPage()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // ViewPage takes no page number; ViewGotoPage and SetGotoPageNumber are the wrappers
            // that pass one.
            this.ocx.ViewPage();
        }

        public virtual void FindPreviousText()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindPreviousText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FindPreviousText();
        }

        public virtual void FindNextText()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindNextText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FindNextText();
        }

        public virtual void ZoomFitPage()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomFitPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomFitPage();
        }

        public virtual void ZoomActualPage()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomActualPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomActualPage();
        }

        public virtual void ZoomFitWidth()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomFitWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomFitWidth();
        }

        public virtual void Zoom(float nZoom)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Zoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The zoom value is a float passed unchanged, and GetCurrentZoom reads the current
            // value back as a float through the same interface.
            this.ocx.Zoom(nZoom);
        }

        public virtual void ViewModeSinglePage()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewModeSinglePage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ViewModeSinglePage();
        }

        public virtual void ViewModeFacing()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewModeFacing", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ViewModeFacing();
        }

        public virtual void ViewModeContinuous()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewModeContinuous", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ViewModeContinuous();
        }

        public virtual void ViewModeContinuousFacing()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewModeContinuousFacing", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ViewModeContinuousFacing();
        }

        public virtual void ShowHideBookmarks()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowHideBookmarks", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowHideBookmarks();
        }

        public virtual void SetRegCode(string lpszRegCode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetRegCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The registration string is forwarded as given; nothing is stored on the managed
            // side.
            this.ocx.SetRegCode(lpszRegCode);
        }

        public virtual void ZoomIn()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomIn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // ZoomIn and ZoomOut take no step size; Zoom is the wrapper that sets an exact level.
            this.ocx.ZoomIn();
        }

        public virtual void ZoomOut()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomOut();
        }

        public virtual void ViewGotoPage(int nPageIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewGotoPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The page index is passed straight through, with no range check here against
            // GetPageTotalCount.
            this.ocx.ViewGotoPage(nPageIndex);
        }

        public virtual int SetGotoPageNumber(int nPageIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetGotoPageNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetGotoPageNumber(nPageIndex);
            return returnValue;
        }

        public virtual int GetCurrentPage()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // GetCurrentPage and GetPageTotalCount ask the control on every call. Nothing is
            // cached in this class, so the values reflect the control at the moment of the call.
            int returnValue = this.ocx.GetCurrentPage();
            return returnValue;
        }

        public virtual int GetPageTotalCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageTotalCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetPageTotalCount();
            return returnValue;
        }

        /**
         * @returns real
         */
        public virtual float GetCurrentZoom()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentZoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Reads the zoom from the control each time, with no conversion beyond the interop
            // float.
            float returnValue = this.ocx.GetCurrentZoom();
            return returnValue;
        }

        public virtual void SetMsgCallbackWnd(int hMsgWnd)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMsgCallbackWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The window handle arrives as an int and is forwarded as given.
            this.ocx.SetMsgCallbackWnd(hMsgWnd);
        }

        /**
         * Create a sink that will broadcast to all registered delegates.
         */
        protected override void CreateSink()
        {
            // Any exception while building the sink or connecting it is caught and discarded. The
            // control still answers method calls but raises no events, and cookie is left unset.
            try
            {
                this.eventMulticaster = new AxPdfviewEventMulticaster(this);
                // Uses ocx as the connection point source, so this depends on AttachInterfaces
                // having already stored it. The cookie keeps the link so DetachSink can undo it
                // later.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(PDFVIEWLib._DPdfviewEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /**
         * Detach the sink from the OCX.
         */
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never set cookie, this throws a NullReferenceException, which the
                // empty catch absorbs, so detaching does nothing in that case.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /**
         * Attaches the interfaces used to interact with the OCX.
         */
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the underlying COM object, and the cast to _DPdfview fails if
                // that object does not expose the interface. In that case the exception is
                // swallowed and ocx stays null, so every wrapper throws
                // InvalidActiveXStateException.
                this.ocx = ((PDFVIEWLib._DPdfview)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
    }

    /**
     * Event sink for the _DPdfviewEvents interface.
     * This class supports the AxPdfview control, and is not intended to be used directly from your code.
     */
    [ClassInterface(ClassInterfaceType.None)]
    public class AxPdfviewEventMulticaster : PDFVIEWLib._DPdfviewEvents
    {
        /// <summary>
        /// Back reference to the host control, set once in the constructor and never changed.
        /// </summary>
        private AxPdfview parent;

        /// <summary>
        /// In the code here the sink is created only by CreateSink, which passes the owning
        /// control.
        /// </summary>
        public AxPdfviewEventMulticaster(AxPdfview parent)
        {
            this.parent = parent;
        }
    }
}
