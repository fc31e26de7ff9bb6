/*
 * Declares the .NET view of a dual COM interface for a multipart message body. It adds header text
 * properties, an encoding, read-only Boundary and Index values and a child Bodies collection to
 * IclMessageBody, and every call goes to the COM object behind the runtime callable wrapper.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// This IID is what QueryInterface asks for when a COM object is cast to this type, so it must
    /// match the server's registration or the cast throws InvalidCastException.
    /// </summary>
    [Guid("232EB815-0D2E-48EE-934E-2365451DF8A4")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IclMultipartBody : IclMessageBody
    {
        [DispId(1)]
        void Clear();
        
        [DispId(2)]
        clInetSuiteX6.IclStrings ExtraFields
        {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(3)]
        string ContentType
        {
            // Getter and setter share DispId 3 because IDispatch tells a read from a write by
            // invoke flags, not by id.
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(3)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(4)]
        clInetSuiteX6.EclEncodeMethod Encoding
        {
            [DispId(4)]
            get;
            [DispId(4)]
            [param: In()]
            set;
        }
        
        [DispId(5)]
        int Index
        {
            [DispId(5)]
            get;
        }
        
        [DispId(6)]
        string ContentDisposition
        {
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(6)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(20)]
        string Boundary
        {
            [DispId(20)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(21)]
        clInetSuiteX6.IclMessageBodies Bodies
        {
            [DispId(21)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(22)]
        string ContentSubType
        {
            [DispId(22)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(22)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
    }
}
