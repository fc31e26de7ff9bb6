/*
 * Binds the header object of a SOAP message for managed callers. Every header field is a BSTR
 * string property that is read and written on the native object. ExtraFields returns a string
 * list, and Clear, ParseHeader and AssignHeader act on the header as a whole. DispIds fall into
 * three groups: 1 to 17, 40 to 49, and 70 to 72. Each property uses one DispId for both accessors,
 * so late-bound callers tell a read from a write by the invoke kind, not by the number.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual, dispatchable COM interface, so calls go
    /// through the vtable in declaration order. Adding, removing or reordering members shifts every
    /// later slot and sends calls to the wrong native method, even when the DispIds stay correct.
    /// </summary>
    [ComImport]
    [Guid("E9706192-1CAE-435B-9341-8AB198325E99")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IclSoapMessageHeader : IclHttpRequestHeader
    {
        
        /// <summary>
        /// Because the setter is marked [In], the string is marshalled only toward the native side
        /// and never copied back.
        /// </summary>
        [DispId(1)]
        string Boundary { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(2)]
        string CacheControl { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(3)]
        string Connection { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(4)]
        string ContentEncoding { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(5)]
        string ContentLanguage { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// ContentLength is declared as a string, so callers pass and receive text. The managed
        /// side does no number conversion or checking.
        /// </summary>
        [DispId(6)]
        string ContentLength { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(7)]
        string ContentType { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(8)]
        string ContentVersion { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// Date, Expires and LastModified are plain strings as well, and marshalling does no
        /// DateTime conversion.
        /// </summary>
        [DispId(9)]
        string Date { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(10)]
        string Expires { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(11)]
        string LastModified { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(12)]
        string ProxyConnection { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(13)]
        string TransferEncoding { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// ExtraFields has only a getter, so this interface offers no way to assign a different
        /// list. Callers work with the IclStrings reference it returns.
        /// </summary>
        [DispId(14)]
        IclStrings ExtraFields { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Clear, ParseHeader and AssignHeader take DispIds 15, 16 (0x10) and 17 (0x11), directly
        /// after the fourteen properties. The mix of decimal and hex notation still names one
        /// contiguous range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void Clear();
        /// <summary>
        /// ParseHeader takes the whole header text as a single BSTR argument and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        void ParseHeader([In, MarshalAs(UnmanagedType.BStr)] string AHeader);
        /// <summary>
        /// AssignHeader returns an IclReadonlyStrings reference, a different type from the
        /// IclStrings that ExtraFields returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] [return: MarshalAs(UnmanagedType.Interface)]
        IclReadonlyStrings AssignHeader();

        
        /// <summary>
        /// The jump from DispId 17 to 40 leaves no hole in the vtable. Late-bound callers must use
        /// 40, while early-bound calls use the slot right after AssignHeader.
        /// </summary>
        [DispId(40)]
        string Accept { [DispId(40), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(40), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(41)]
        string AcceptCharSet { [DispId(41), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(41), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// Hex 0x2a through 0x31 are 42 through 49, so Accept through UserAgent form one unbroken
        /// run of ten ids.
        /// </summary>
        [DispId(0x2a)]
        string AcceptEncoding { [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(0x2b)]
        string AcceptLanguage { [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// Authorization and ProxyAuthorization are ordinary BSTR properties, and the value set is
        /// passed to the native object as given.
        /// </summary>
        [DispId(0x2c)]
        string Authorization { [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(0x2d)]
        string Host { [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(0x2e)]
        string ProxyAuthorization { [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// Range is plain text, and this interface does not split it into start and end values.
        /// </summary>
        [DispId(0x2f)]
        string Range { [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(0x30)]
        string Referer { [DispId(0x30), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x30), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(0x31)]
        string UserAgent { [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall)] set; }

        
        /// <summary>
        /// Hex 0x46 to 0x48 are 70 to 72, a third group of DispIds after the gap that follows 49.
        /// </summary>
        [DispId(0x46)]
        string Start { [DispId(0x46), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x46), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(0x47)]
        string SubType { [DispId(0x47), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x47), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// SoapAction is declared last, so it holds the highest vtable slot of this interface. Like
        /// every setter here, its setter marshals the new value in only.
        /// </summary>
        [DispId(0x48)]
        string SoapAction { [DispId(0x48), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x48), MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
