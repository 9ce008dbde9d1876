// The interfaces that the declarations in this folder name but no file declared: the dual
// interfaces IacBookmarkCtrl, IacCategory and IacDocSettingsDlg, and the managed event interfaces
// of the three controls that raise events. Each is written from its uses: the members, DispIds and
// marshalling of the matching coclass in Interop.ACPDFCREXTLib.cs, and the event delegates there.
// The three dual interfaces' GUIDs are not in this tree: the ones below are placeholders, to be
// replaced by the component's own interface identifiers before a cast against the real control.
namespace ACPDFCREXTLib
{
    /// <summary>
    /// Dual interface of the bookmark control; members in the order and with the DispIds of
    /// acBookmarkCtrlClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("5A4C7D1E-3B2F-4E8A-9C61-0D2B7E4F8A13")]
    public interface IacBookmarkCtrl
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispatch);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Refresh();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void InitializeV([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Var);
    }

    /// <summary>
    /// Dual interface of a formatter category: a collection of formats, enumerable, with the
    /// indexed Formats property read through get_Formats (DispId 7), as acCategoryClass has it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("8E1D3F62-7A9B-4C05-B4E2-6F1A9C3D5B27")]
    public interface IacCategory : System.Collections.IEnumerable
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFormatString);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void Remove([System.Runtime.InteropServices.InAttribute()] int lFormatID);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
            "mMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_Formats([System.Runtime.InteropServices.InAttribute()] int lFormatID);
    }

    /// <summary>
    /// Dual interface of the document-settings dialog; DoModal (DispId 1) and Initialize (DispId 2)
    /// as acDocSettingsDlgClass has them.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("C3B85A47-1E6D-4F29-8A70-2D9E4B6C1F58")]
    public interface IacDocSettingsDlg
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void DoModal([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object hWndParent);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pPDFCreactiveX);
    }

    /// <summary>
    /// Managed events of the bookmark control, one per member of _IacBookmarkCtrlEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _IacBookmarkCtrlEvents_Event
    {
        event _IacBookmarkCtrlEvents_DoubleClickEventHandler DoubleClick;
        event _IacBookmarkCtrlEvents_SizeToZeroEventHandler SizeToZero;
    }

    /// <summary>
    /// Managed events of the property control, one per member of _IacPropCtrlEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _IacPropCtrlEvents_Event
    {
        event _IacPropCtrlEvents_OpeningChildDialogEventHandler OpeningChildDialog;
        event _IacPropCtrlEvents_ClosingChildDialogEventHandler ClosingChildDialog;
        event _IacPropCtrlEvents_SelectedObjectChangedEventHandler SelectedObjectChanged;
    }

    /// <summary>
    /// Managed events of the thumbnail control, one per member of _IacThumbnailCtrlEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _IacThumbnailCtrlEvents_Event
    {
        event _IacThumbnailCtrlEvents_ThumbActivatedEventHandler ThumbActivated;
        event _IacThumbnailCtrlEvents_DeleteSelectedPagesEventHandler DeleteSelectedPages;
        event _IacThumbnailCtrlEvents_ThumbSelectedEventHandler ThumbSelected;
        event _IacThumbnailCtrlEvents_ShowMessageEventHandler ShowMessage;
    }
}
