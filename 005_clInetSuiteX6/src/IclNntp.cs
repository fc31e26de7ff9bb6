/*
 * Declares the dual COM interface through which .NET code drives an NNTP client object:
 * connecting, sending raw commands, listing and selecting groups, moving between articles,
 * fetching articles, headers and bodies, posting, and requesting overviews. Each member is a
 * direct call into the COM server, so results and errors come from there. Strings cross as BSTRs,
 * lists come back as IclReadonlyStrings interface pointers, and object parameters travel as
 * VARIANTs. Although it derives from IclTcpCommandClient in C#, the CLR lays out the vtable of a
 * ComImport interface only from the members declared here, in declaration order.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Runtime.InteropServices;
    /// <summary>
    /// Client NNTP
    ///  The NNTP client is used to retrieve/post USENET messages from a news server.
    /// </summary>
    [Guid("F649D063-AC14-4525-AC35-77AB02DE3A26")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IclNntp : clInetSuiteX6.IclTcpCommandClient
    {
        
        /// <summary>
        /// Reordering, inserting or removing any declaration here shifts the vtable slots after it
        /// and makes early-bound calls invoke the wrong server method; DispIds protect only
        /// late-bound callers.
        /// </summary>
        [DispId(1)]
        void Open();
        
        [DispId(2)]
        void Close();
        
        [DispId(3)]
        void StartTls();
        
        [DispId(20)]
        void SendCommand([MarshalAs(UnmanagedType.BStr)] [In()] string ACommand);
        
        /// <summary>
        /// AOkResponses is marshaled as a VARIANT, so the caller picks its managed type and the
        /// server interprets it.
        /// </summary>
        [DispId(21)]
        void SendCommandSync([MarshalAs(UnmanagedType.BStr)] [In()] string ACommand, [MarshalAs(UnmanagedType.Struct)] [In()] object AOkResponses);
        
        [DispId(22)]
        void SendMultipleLines([MarshalAs(UnmanagedType.BStr)] [In()] string ALines);
        
        [DispId(23)]
        void WaitMultipleLines([In()] int ATotalBytes);
        
        [DispId(41)]
        void SendNntpCommand([MarshalAs(UnmanagedType.BStr)] [In()] string ACommand, [MarshalAs(UnmanagedType.Struct)] [In()] object AOkResponses);
        
        [DispId(42)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clInetSuiteX6.IclReadonlyStrings GetGroups([In()] bool ADetails);
        
        /// <summary>
        /// DateTime with no MarshalAs crosses as an OLE Automation DATE, and both bools cross as
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clInetSuiteX6.IclReadonlyStrings GetNewGroups([In()] System.DateTime ADate, [In()] bool AGMT, [MarshalAs(UnmanagedType.BStr)] [In()] string ADistributions, [In()] bool ADetails);
        
        [DispId(44)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clInetSuiteX6.IclReadonlyStrings GetNewArticles([MarshalAs(UnmanagedType.BStr)] [In()] string ANewsGroups, [In()] System.DateTime ADate, [In()] bool AGMT, [MarshalAs(UnmanagedType.BStr)] [In()] string ADistributions);
        
        [DispId(45)]
        void SelectGroup([MarshalAs(UnmanagedType.BStr)] [In()] string AName);
        
        [DispId(46)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SelectArticle([In()] int ArticleNo);
        
        [DispId(47)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Next();
        
        [DispId(48)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Prev();
        
        [DispId(49)]
        void PostArticle([MarshalAs(UnmanagedType.Interface)] [In()] clInetSuiteX6.IclMailMessage Article);
        
        [DispId(50)]
        void PostArticleFromStr([MarshalAs(UnmanagedType.BStr)] [In()] string Article);
        
        [DispId(51)]
        void PostArticleTo([MarshalAs(UnmanagedType.Interface)] [In()] clInetSuiteX6.IclMailMessage Article, [MarshalAs(UnmanagedType.BStr)] [In()] string AReference, [MarshalAs(UnmanagedType.BStr)] [In()] string ANewsGroup);
        
        [DispId(52)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrentArticle();
        
        /// <summary>
        /// ArticleNo is packed into a VARIANT from whatever boxed value the caller passes; the same
        /// holds for the other ArticleNo parameters below.
        /// </summary>
        [DispId(53)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetArticle([MarshalAs(UnmanagedType.Struct)] [In()] object ArticleNo);
        
        [DispId(54)]
        void GetCurrentArticleTo([MarshalAs(UnmanagedType.Interface)] [In()] clInetSuiteX6.IclMailMessage Article);
        
        /// <summary>
        /// The IclMailMessage argument goes out as an interface pointer to the caller's own object,
        /// so any changes the server makes through it show up on that same object after the call.
        /// </summary>
        [DispId(55)]
        void GetArticleTo([MarshalAs(UnmanagedType.Struct)] [In()] object ArticleNo, [MarshalAs(UnmanagedType.Interface)] [In()] clInetSuiteX6.IclMailMessage Article);
        
        [DispId(56)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrentHeader();
        
        [DispId(57)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHeader([MarshalAs(UnmanagedType.Struct)] [In()] object ArticleNo);
        
        [DispId(58)]
        void GetCurrentHeaderTo([MarshalAs(UnmanagedType.Interface)] [In()] clInetSuiteX6.IclMailMessage AHeader);
        
        [DispId(59)]
        void GetHeaderTo([MarshalAs(UnmanagedType.Struct)] [In()] object ArticleNo, [MarshalAs(UnmanagedType.Interface)] [In()] clInetSuiteX6.IclMailMessage AHeader);
        
        [DispId(60)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrentBody();
        
        [DispId(61)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBody([MarshalAs(UnmanagedType.Struct)] [In()] object ArticleNo);
        
        [DispId(62)]
        void IHave([MarshalAs(UnmanagedType.BStr)] [In()] string AMessageID, [MarshalAs(UnmanagedType.BStr)] [In()] string Article);
        
        [DispId(63)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clInetSuiteX6.IclReadonlyStrings Check([MarshalAs(UnmanagedType.BStr)] [In()] string ArticleIDs);
        
        [DispId(64)]
        void TakeThis([MarshalAs(UnmanagedType.BStr)] [In()] string AMessageID, [MarshalAs(UnmanagedType.BStr)] [In()] string Article);
        
        [DispId(65)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clInetSuiteX6.IclReadonlyStrings GetHeaderValue([MarshalAs(UnmanagedType.BStr)] [In()] string AHeaderName, [MarshalAs(UnmanagedType.BStr)] [In()] string AParameters);
        
        /// <summary>
        /// DispIds skip from 65 to 69; late-bound callers depend on each number, not on the
        /// member's position, so none may be renumbered.
        /// </summary>
        [DispId(69)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clInetSuiteX6.IclReadonlyStrings GetOverviewFormat();
        
        [DispId(70)]
        void GroupOverview([In()] int AFirstArticle, [In()] int ALastArticle);
        
        [DispId(71)]
        void GroupOverviewAll();
        
        /// <summary>
        /// As the last declaration it holds the final vtable slot; appending new members after it
        /// leaves every existing slot unchanged.
        /// </summary>
        [DispId(72)]
        void Authenticate();
    }
}
