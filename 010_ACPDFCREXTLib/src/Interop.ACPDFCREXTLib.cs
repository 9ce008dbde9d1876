/*
 * Declares the managed COM interop surface for a native type library of controls, dialogs and
 * formatting objects: dual interfaces, creatable coclass wrappers, dispatch-only event source
 * interfaces with matching delegates, and integer constant enums. Managed code creates a coclass
 * with new, and the runtime then activates the native object registered under that class's GUID.
 * Calls on the extern InternalCall members are forwarded by the runtime to the native object, by
 * vtable slot for dual interfaces or by DISPID for dispatch-only ones. Adding an event handler
 * makes the runtime advise the native connection point for the source interface the class names.
 * No state is kept on the managed side; all of it lives in the native objects.
 */
namespace ACPDFCREXTLib
{
    
    
    /// <summary>
    /// Dual interface: without an InterfaceType attribute a ComImport interface is treated as dual,
    /// so the runtime calls through vtable slots in declaration order after the IDispatch slots,
    /// and reordering or inserting members would make each call reach a different native method. It
    /// extends IEnumerable so a foreach over the object enumerates through the DISPID -4 member
    /// below.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C57D77E6-297E-4681-9026-50F4CDCB2603")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IacFormatter : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Takes no arguments and returns a BSTR that the marshaler turns into a managed string; a
        /// null BSTR arrives as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string EnumCategories();
        
        /// <summary>
        /// Category is passed by value as a 32-bit integer and the result comes back as a
        /// BSTR-marshaled string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string EnumFormats([System.Runtime.InteropServices.InAttribute()] int Category);
        
        /// <summary>
        /// Format travels as a BSTR and Data as a VARIANT, so any managed value the marshaler can
        /// put in a VARIANT, such as an int, double, string or null, may be passed; the formatted
        /// text returns as a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string FormatData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Format, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Data);
        
        /// <summary>
        /// The name goes in as a BSTR and the result comes back as a VARIANT unwrapped into a
        /// managed object, so the caller must cast it to whatever type the native object actually
        /// returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCategoryName);
        
        /// <summary>
        /// Takes a 32-bit category ID and returns nothing; any failure HRESULT from the native side
        /// surfaces as a managed exception rather than a return code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void Remove([System.Runtime.InteropServices.InAttribute()] int lCategoryID);
        
        /// <summary>
        /// DISPID -4 is the standard new-enum identifier; the custom marshaler wraps the native
        /// IEnumVARIANT as an IEnumerator, so each item arrives as an object converted from a
        /// VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
            "mMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Dual interface with one member, so its vtable holds just that slot after the IDispatch ones.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("076B9A50-7F09-4579-A190-30AC51EA7838")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IacGridUnitsDlg
    {
        
        /// <summary>
        /// Parameterless and void; the native call returns only once the native method itself
        /// returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void DoModal();
    }

    /// <summary>
    /// Dual interface exposing a single integer-returning member.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DCDD650D-53E4-467D-AF0E-24FE8DD659B4")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IacPropCtrl
    {
        
        /// <summary>
        /// Returns the native result as a plain 32-bit integer; no conversion to bool or enum is
        /// applied here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int Closing();
    }

    /// <summary>
    /// Dual interface whose members take window handles as VARIANTs and names as BSTRs; the
    /// declaration order below fixes the vtable slots.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("31BD0563-DEF7-4442-ABC0-E38E3A4CE2B5")]
    public interface IacPropertiesDlg
    {
        
        /// <summary>
        /// hWndParent is marshaled as a VARIANT, so callers can pass a boxed integer or IntPtr
        /// handle, or null, and the native side reads whatever VARIANT type results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void DoModal([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object hWndParent);
        
        /// <summary>
        /// Same VARIANT marshaling for hWndParent as DoModal, under a different DISPID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void DoModeless([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object hWndParent);
        
        /// <summary>
        /// No arguments and no result; it sits between DoModeless and AddObject in vtable order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void InitObjectList();
        
        /// <summary>
        /// The name is sent as a BSTR; a null managed string becomes a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void AddObject([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// Dual interface for the status control, with an initialize call and a reset call.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("837E46DA-E72A-42E5-9D07-B025FE198837")]
    public interface IacStatusCtrl
    {
        
        /// <summary>
        /// The argument is marshaled as an IDispatch pointer, so the object passed must expose
        /// IDispatch to COM; a managed object that cannot be exposed that way fails at the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Initialize([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pPDFCreactiveX);
        
        /// <summary>
        /// Parameterless void call with DISPID 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Reset();
    }

    /// <summary>
    /// Dual interface whose methods mirror those declared on acThumbnailCtrlClass, with matching
    /// DISPIDs.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("39374D3A-CD4A-4613-B91E-69A0267BF2BF")]
    public interface IacThumbnailCtrl
    {
        
        /// <summary>
        /// Marshaled as IDispatch and marked In, so the native side receives the pointer and
        /// nothing is copied back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispatch);
        
        /// <summary>
        /// Parameterless void call with DISPID 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Reset();
        
        /// <summary>
        /// The page number passes as an input 32-bit integer; range checking, if any, happens in
        /// native code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void ScrollPageThumbIntoView([System.Runtime.InteropServices.InAttribute()] int page);
        
        /// <summary>
        /// DISPID 7, parameterless and void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void RedrawAllThumbs();
    }

    /// <summary>
    /// Unit constants stored as 32-bit integers; the same names and values also appear in
    /// __MIDL_IacStatusCtrlConst_0001.
    /// </summary>
    public enum StatusCtrlUnitsOfMeasure : int
    {
        /// <summary>
        /// Values 0, 1 and 2 must stay equal to the native constants, because only the integer
        /// crosses the COM boundary.
        /// </summary>
        acStatusCtrlTwips = 0,
        acStatusCtrlMillimeter = 1,
        acStatusCtrlInches = 2,
    }

    /// <summary>
    /// Dispatch-only event source interface: the native object raises these by DISPID through
    /// IDispatch::Invoke, so DISPIDs rather than declaration order must match the native
    /// definition.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("497D7852-6F1F-4501-97A4-1F367DF398E9")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IacBookmarkCtrlEvents
    {
        
        /// <summary>
        /// Raised with DISPID 1 and no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void DoubleClick();
        
        /// <summary>
        /// Raised with DISPID 2 and no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void SizeToZero();
    }

    /// <summary>
    /// Hidden from COM; it exists only so managed code can subscribe to the DoubleClick event with
    /// a parameterless handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IacBookmarkCtrlEvents_DoubleClickEventHandler();

    /// <summary>
    /// Managed-only handler type for the parameterless SizeToZero event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IacBookmarkCtrlEvents_SizeToZeroEventHandler();

    /// <summary>
    /// Dispatch-only event source with three parameterless events identified by DISPIDs 1 to 3.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("76238F0F-0D67-4CC3-8FA1-DD0B02854091")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IacPropCtrlEvents
    {
        
        /// <summary>
        /// DISPID 1, no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OpeningChildDialog();
        
        /// <summary>
        /// DISPID 2, no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void ClosingChildDialog();
        
        /// <summary>
        /// DISPID 3, no arguments; the handler gets no information about the new selection and must
        /// query the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void SelectedObjectChanged();
    }

    /// <summary>
    /// Managed-only delegate matching the parameterless ClosingChildDialog event; the three
    /// delegates below it differ only in name.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IacPropCtrlEvents_ClosingChildDialogEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IacPropCtrlEvents_OpeningChildDialogEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IacPropCtrlEvents_SelectedObjectChangedEventHandler();

    /// <summary>
    /// Dispatch-only source of thumbnail events; two of them pass an integer by reference so a
    /// handler can send a value back to the native sender.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("10212EB4-DA3C-4AC0-AECA-EBE447D50442")]
    public interface _IacThumbnailCtrlEvents
    {
        
        /// <summary>
        /// page is input only, while Continue is In and Out: the handler sees the native value and
        /// whatever it stores is copied back when the handler returns, for example setting Continue
        /// to 0 returns 0 to the native caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void ThumbActivated([System.Runtime.InteropServices.InAttribute()] int page, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Continue);
        
        /// <summary>
        /// Only the by-reference Continue integer is passed, with the same in-and-out copy-back as
        /// ThumbActivated.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void DeleteSelectedPages([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Continue);
        
        /// <summary>
        /// Notification only: page comes in by value and nothing is returned to the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void ThumbSelected([System.Runtime.InteropServices.InAttribute()] int page);
        
        /// <summary>
        /// message arrives as acThumbnailCtrlShowMsgConsts, so a value of 2 is seen as
        /// acThumbnailCtrlShowMsgConsts_DelAllForbidden; ShowDefault is copied back after the
        /// handler returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void ShowMessage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("ACPDFCREXTLib.acThumbnailCtrlShowMsgConsts")] acThumbnailCtrlShowMsgConsts message, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int ShowDefault);
    }

    /// <summary>
    /// Its ref int parameter keeps the In and Out marshaling of the interface method, so
    /// assignments in a subscriber reach the native caller.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IacThumbnailCtrlEvents_DeleteSelectedPagesEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Continue);

    /// <summary>
    /// Mirrors the ShowMessage signature exactly; changing the parameter types would break the
    /// match with the event interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IacThumbnailCtrlEvents_ShowMessageEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("ACPDFCREXTLib.acThumbnailCtrlShowMsgConsts")] acThumbnailCtrlShowMsgConsts message, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int ShowDefault);

    /// <summary>
    /// page by value plus a by-reference Continue, matching ThumbActivated on the event interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IacThumbnailCtrlEvents_ThumbActivatedEventHandler([System.Runtime.InteropServices.InAttribute()] int page, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Continue);

    /// <summary>
    /// Single by-value page parameter, matching ThumbSelected.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IacThumbnailCtrlEvents_ThumbSelectedEventHandler([System.Runtime.InteropServices.InAttribute()] int page);

    /// <summary>
    /// Same names and values as acThumbnailCtrlShowMsgConsts, so a cast converts between them
    /// without changing the integer.
    /// </summary>
    public enum __MIDL_IacPDFCrExtConst_0001 : int
    {
        acThumbnailCtrlShowMsgConsts_None = 0,
        acThumbnailCtrlShowMsgConsts_NonCntForbidden = 1,
        acThumbnailCtrlShowMsgConsts_DelAllForbidden = 2,
    }

    /// <summary>
    /// Duplicates StatusCtrlUnitsOfMeasure member for member; casting acStatusCtrlInches from one
    /// to the other yields acStatusCtrlInches with value 2.
    /// </summary>
    public enum __MIDL_IacStatusCtrlConst_0001 : int
    {
        acStatusCtrlTwips = 0,
        acStatusCtrlMillimeter = 1,
        acStatusCtrlInches = 2,
    }

    /// <summary>
    /// Creatable wrapper: new activates the native class registered under this GUID, and because
    /// ClassInterfaceType.None is set, members are reached only through the interfaces it lists.
    /// The source interface string is a null-separated list ended by a double null, here naming one
    /// source.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ACPDFCREXTLib._IacBookmarkCtrlEvents\x00\x00")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("02CA005A-5208-4455-910A-8F916C878AEA")]
    public class acBookmarkCtrlClass : IacBookmarkCtrl, acBookmarkCtrl, _IacBookmarkCtrlEvents_Event
    {
        /// <summary>
        /// Extern events: adding the first handler makes the runtime connect to the native
        /// connection point and removing handlers disconnects it, so handlers run on calls from the
        /// native object.
        /// </summary>
        public virtual extern event _IacBookmarkCtrlEvents_DoubleClickEventHandler DoubleClick;
        public virtual extern event _IacBookmarkCtrlEvents_SizeToZeroEventHandler SizeToZero;
        
        /// <summary>
        /// The dispatch argument is marshaled as IDispatch and marked In.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispatch);
        
        /// <summary>
        /// DISPID 2, parameterless and void.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        
        /// <summary>
        /// Var travels as a VARIANT, so the same call accepts any VARIANT-convertible value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitializeV([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Var);
    }

    /// <summary>
    /// Collection wrapper with no FCanCreate flag, unlike the creatable classes here; foreach over
    /// it uses the DISPID -4 enumerator.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("CE67D948-C7F6-4172-BAAA-EE3B13791220")]
    public class acCategoryClass : IacCategory, acCategory, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// The format string goes in as a BSTR and the VARIANT result is returned as an object the
        /// caller must cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFormatString);
        
        /// <summary>
        /// Takes a 32-bit format ID and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] int lFormatID);
        
        /// <summary>
        /// Standard new-enum DISPID; the custom marshaler adapts IEnumVARIANT to IEnumerator so
        /// foreach works.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
            "mMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Marked special-name as an accessor; it takes a format ID and returns the element as a
        /// VARIANT-converted object, under DISPID 7.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Formats([System.Runtime.InteropServices.InAttribute()] int lFormatID);
    }

    /// <summary>
    /// Creatable formatter wrapper; its members repeat IacFormatter's with the same DISPIDs so
    /// calls through either the class or the interface reach the same native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("210BE69A-5EDF-4541-A92A-4AD391724695")]
    public class acFormatterClass : IacFormatter, acFormatter, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Returns a BSTR-marshaled string with DISPID 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string EnumCategories();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string EnumFormats([System.Runtime.InteropServices.InAttribute()] int Category);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string FormatData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Format, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Data);
        
        /// <summary>
        /// Category name as BSTR, VARIANT result returned as object; DISPID 7 as on IacFormatter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCategoryName);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] int lCategoryID);
        
        /// <summary>
        /// DISPID -4 enumerator, adapted from IEnumVARIANT so a foreach over a formatter instance
        /// yields VARIANT-converted objects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
            "mMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Creatable wrapper exposing a single parameterless call.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("CB606433-6A88-438E-82CF-C4BAF1FF3BD9")]
    public class acGridUnitsDlgClass : IacGridUnitsDlg, acGridUnitsDlg
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DoModal();
    }

    /// <summary>
    /// Creatable control wrapper that also sources the three property-control events through its
    /// connection point.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ACPDFCREXTLib._IacPropCtrlEvents\x00\x00")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("03A08E51-58AD-4173-B3A5-3F6B795EC9B2")]
    public class acPropCtrlClass : IacPropCtrl, acPropCtrl, _IacPropCtrlEvents_Event
    {
        /// <summary>
        /// Each extern event is bound to the matching DISPID on the event interface, so a handler
        /// is called when the native object fires that DISPID.
        /// </summary>
        public virtual extern event _IacPropCtrlEvents_OpeningChildDialogEventHandler OpeningChildDialog;
        public virtual extern event _IacPropCtrlEvents_ClosingChildDialogEventHandler ClosingChildDialog;
        public virtual extern event _IacPropCtrlEvents_SelectedObjectChangedEventHandler SelectedObjectChanged;
        
        /// <summary>
        /// Returns a plain 32-bit integer, matching IacPropCtrl.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Closing();
    }

    /// <summary>
    /// Creatable dialog wrapper whose four members keep the DISPIDs of IacPropertiesDlg.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("5740088E-FC50-4CC2-86F5-A59A3536C823")]
    public class acPropertiesDlgClass : IacPropertiesDlg, acPropertiesDlg
    {
        
        /// <summary>
        /// hWndParent marshaled as a VARIANT, so a boxed handle or null may be passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DoModal([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object hWndParent);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DoModeless([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object hWndParent);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitObjectList();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddObject([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// Creatable wrapper with a window-handle call and an IDispatch initialization call.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("2564493B-2077-420E-B205-54C4ED338B0E")]
    public class acDocSettingsDlgClass : IacDocSettingsDlg, acDocSettingsDlg
    {
        
        /// <summary>
        /// hWndParent again crosses as a VARIANT, under DISPID 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DoModal([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object hWndParent);
        
        /// <summary>
        /// The argument is marshaled as IDispatch and marked In, so only the pointer goes to native
        /// code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pPDFCreactiveX);
    }

    /// <summary>
    /// Creatable wrapper for the status control; it declares no events.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("67E6EB4E-A429-4D10-84E1-443D6BE717CE")]
    public class acStatusCtrlClass : IacStatusCtrl, acStatusCtrl
    {
        
        /// <summary>
        /// IDispatch-marshaled argument under DISPID 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pPDFCreactiveX);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
    }

    /// <summary>
    /// Creatable thumbnail control wrapper that sources the four thumbnail events; handlers with
    /// by-reference parameters can pass values back to the native sender.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ACPDFCREXTLib._IacThumbnailCtrlEvents\x00\x00")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("0E63BB9E-7A41-4441-99D0-23BAC684AD36")]
    public class acThumbnailCtrlClass : IacThumbnailCtrl, acThumbnailCtrl, _IacThumbnailCtrlEvents_Event
    {
        /// <summary>
        /// Four extern events; ThumbActivated, DeleteSelectedPages and ShowMessage copy their
        /// by-reference integers back after the handler returns, while ThumbSelected is
        /// notification only.
        /// </summary>
        public virtual extern event _IacThumbnailCtrlEvents_ThumbActivatedEventHandler ThumbActivated;
        public virtual extern event _IacThumbnailCtrlEvents_DeleteSelectedPagesEventHandler DeleteSelectedPages;
        public virtual extern event _IacThumbnailCtrlEvents_ThumbSelectedEventHandler ThumbSelected;
        public virtual extern event _IacThumbnailCtrlEvents_ShowMessageEventHandler ShowMessage;
        
        /// <summary>
        /// IDispatch-marshaled input argument under DISPID 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispatch);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ScrollPageThumbIntoView([System.Runtime.InteropServices.InAttribute()] int page);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RedrawAllThumbs();
    }

    /// <summary>
    /// The enum type used by the ShowMessage event; its values 0, 1 and 2 must match the native
    /// constants because only the integer is passed.
    /// </summary>
    public enum acThumbnailCtrlShowMsgConsts : int
    {
        acThumbnailCtrlShowMsgConsts_None = 0,
        acThumbnailCtrlShowMsgConsts_NonCntForbidden = 1,
        acThumbnailCtrlShowMsgConsts_DelAllForbidden = 2,
    }
}
