#pragma warning disable CS1591

namespace ISPICRECLib
{
    /// <summary>
    /// FHidden hides the sink helper from type library browsers. ClassInterfaceType.None stops the
    /// runtime from generating a class interface, so COM clients see the helper only through the
    /// interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DISPICRECEvents_SinkHelper : _DISPICRECEvents
    {
        /// <summary>
        /// The field is public so code outside the class can store and read the cookie. It starts
        /// at zero, and nothing in this file changes it afterwards.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink helper.
        /// </summary>
        internal _DISPICRECEvents_SinkHelper()
        {
            // Zero is already the default for an int field, so this line only makes the starting
            // state explicit.
            m_dwCookie = 0;
        }
    }

    /// <summary>
    /// ComImport with a Guid means that new ISPICRECClass() asks COM to create the object
    /// registered under that class id, and creation fails if no such class is registered. The
    /// ComSourceInterfaces string holds event interface names, each ending in a null character,
    /// with one more null closing the list; here it holds a single name. FCanCreate together with
    /// FControl marks the class as a creatable control.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("13B049BB-F462-4525-A4A4-D37FF048C201"), System.Runtime.InteropServices.ComSourceInterfaces("ISPICRECLib._DISPICRECEvents\0\0"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    public class ISPICRECClass : _DISPICREC, ISPICREC, _DISPICRECEvents_Event
    {
        /// <summary>
        /// Each InternalCall extern member has no managed body, and the runtime routes the call to
        /// the COM object. Load passes the file name as a BSTR and returns a bool. Its DispId, 19,
        /// has to equal the id on the same member of _DISPICREC.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(19)]
        public virtual extern bool Load([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string pszFileName);
        /// <summary>
        /// The meaning of the values nFlag accepts is defined by the control, not by this binding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(20)]
        public virtual extern bool Recognize([System.Runtime.InteropServices.In] int nFlag);
        /// <summary>
        /// GetTrust returns one float for the given index. The valid range of nIndex is decided by
        /// the control, not checked here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(21)]
        public virtual extern float GetTrust([System.Runtime.InteropServices.In] int nIndex);
        /// <summary>
        /// The accepted values of nImgType belong to the control. This binding passes them through
        /// unchanged, and the same holds for ExportImage below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(22)]
        public virtual extern bool SavePlateImage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string pszFileName, [System.Runtime.InteropServices.In] int nImgType);
        /// <summary>
        /// Init takes no arguments and reports its outcome only through the returned bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(23)]
        public virtual extern bool Init();
        /// <summary>
        /// ExportImage takes a frame number as well as a file name and image type, so it can name
        /// which frame to write.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(24)]
        public virtual extern bool ExportImage([System.Runtime.InteropServices.In] int nFrame, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string pszFileName, [System.Runtime.InteropServices.In] int nImgType);
        /// <summary>
        /// LoadBuf passes the image location as a plain int together with width, height, stride and
        /// bit count. The memory behind pImage is not managed by this binding, so the caller has to
        /// keep it valid while the call runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(25)]
        public virtual extern bool LoadBuf([System.Runtime.InteropServices.In] int pImage, [System.Runtime.InteropServices.In] int nWidth, [System.Runtime.InteropServices.In] int nHeight, [System.Runtime.InteropServices.In] int nStride, [System.Runtime.InteropServices.In] int nBitCount);
        /// <summary>
        /// WriteString sends x and y as ints and the text as a BSTR, and returns a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(26)]
        public virtual extern bool WriteString([System.Runtime.InteropServices.In] int x, [System.Runtime.InteropServices.In] int y, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string str);
        /// <summary>
        /// RotateImage and ZoomImage return void, so the caller gets no status value back from
        /// either call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(27)]
        public virtual extern void RotateImage([System.Runtime.InteropServices.In] int nRotateType);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(28)]
        public virtual extern void ZoomImage([System.Runtime.InteropServices.In] double fZoom);
        /// <summary>
        /// -552 is the dispatch id reserved for the about box of OLE controls, which is why it sits
        /// outside the 1 to 28 range used by the other members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// Plate, ImageWidth and ImageHeight declare only a getter, so managed code can read them
        /// but not assign them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern string Plate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// RecoTime and the properties that follow it up to RecoBottom declare only a setter.
        /// Managed code cannot read them back, so a caller that needs the value later has to keep
        /// its own copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern int RecoTime { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern int RecoLeft { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern int RecoTop { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern int RecoRight { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern int RecoBottom { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern int ImageWidth { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern int ImageHeight { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// FontSize, FontColor and FontBackColor are also setter-only. The packing of the int
        /// colour values is defined by the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern float FontSize { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern int FontColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern int FontBackColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// InterfaceIsIDispatch marks this as a pure dispatch interface, so member order does not matter but
    /// every DispId must equal the matching one on the class.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("59B89522-ABAC-4D46-847F-A6598DA19F83"), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DISPICREC
    {
        /// <summary>
        /// InterfaceIsIDispatch makes every call through this interface go through IDispatch by
        /// dispatch id. If an id here differs from the control's own id, the call reaches a
        /// different member or fails at run time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(19)]
        bool Load([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string pszFileName);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(20)]
        bool Recognize([System.Runtime.InteropServices.In] int nFlag);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(21)]
        float GetTrust([System.Runtime.InteropServices.In] int nIndex);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(22)]
        bool SavePlateImage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string pszFileName, [System.Runtime.InteropServices.In] int nImgType);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(23)]
        bool Init();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(24)]
        bool ExportImage([System.Runtime.InteropServices.In] int nFrame, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string pszFileName, [System.Runtime.InteropServices.In] int nImgType);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(25)]
        bool LoadBuf([System.Runtime.InteropServices.In] int pImage, [System.Runtime.InteropServices.In] int nWidth, [System.Runtime.InteropServices.In] int nHeight, [System.Runtime.InteropServices.In] int nStride, [System.Runtime.InteropServices.In] int nBitCount);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(26)]
        bool WriteString([System.Runtime.InteropServices.In] int x, [System.Runtime.InteropServices.In] int y, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string str);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(27)]
        void RotateImage([System.Runtime.InteropServices.In] int nRotateType);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(28)]
        void ZoomImage([System.Runtime.InteropServices.In] double fZoom);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(-552)]
        void AboutBox();
        /// <summary>
        /// The properties reuse ids 1 to 11 from the class and declare the same accessors. Because
        /// RecoTime and the others below have only a setter here too, reading them through this
        /// interface does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        string Plate { get; }
        [System.Runtime.InteropServices.DispId(2)]
        int RecoTime { set; }
        [System.Runtime.InteropServices.DispId(3)]
        int RecoLeft { set; }
        [System.Runtime.InteropServices.DispId(4)]
        int RecoTop { set; }
        [System.Runtime.InteropServices.DispId(5)]
        int RecoRight { set; }
        [System.Runtime.InteropServices.DispId(6)]
        int RecoBottom { set; }
        [System.Runtime.InteropServices.DispId(7)]
        int ImageWidth { get; }
        [System.Runtime.InteropServices.DispId(8)]
        int ImageHeight { get; }
        [System.Runtime.InteropServices.DispId(9)]
        float FontSize { set; }
        [System.Runtime.InteropServices.DispId(10)]
        int FontColor { set; }
        [System.Runtime.InteropServices.DispId(11)]
        int FontBackColor { set; }
    }
}
#pragma warning restore CS1591
