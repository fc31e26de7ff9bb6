/*
 * Declares a read-only COM interface reporting a news group's name, article count, first and last
 * article numbers, and whether posting is allowed; only getters are exposed, so managed code
 * cannot change these values through it.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("CA955C40-947D-4EE1-BD97-1C0AE2BC2BA2")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IclNewsGroupInfo
    {
        
        [DispId(1)]
        string GroupName
        {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(2)]
        int ArticleCount
        {
            [DispId(2)]
            get;
        }
        
        [DispId(3)]
        int LastArticle
        {
            [DispId(3)]
            get;
        }
        
        [DispId(4)]
        int FirstArticle
        {
            [DispId(4)]
            get;
        }
        
        /// <summary>
        /// With no MarshalAs, this bool crosses as the COM default VARIANT_BOOL.
        /// </summary>
        [DispId(5)]
        bool AllowPost
        {
            [DispId(5)]
            get;
        }
    }
}
