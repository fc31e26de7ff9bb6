/*
 * Gives .NET code a typed view of the component's NNTP COM interface, callable early-bound through
 * the vtable or late-bound through IDispatch by DispId. No member has a managed body: the runtime
 * forwards each call to the COM object. Along the way it marshals strings as BSTRs, object
 * parameters as VARIANTs and list results as IclReadonlyStrings interface pointers, and it turns a
 * failing HRESULT into an exception. The first seven members repeat the connection and raw-command
 * members of IclNntp. The rest take group names, article numbers or message objects.
 */
namespace clInetSuiteX6
{
    /// <summary>
    /// TypeLibType combines the dispatchable and dual flags, so the interface is also reached
    /// through its vtable. COM interop does not lay out inherited members, so the base IclNntp
    /// members that appear here are redeclared with new, and the member order fixes the vtable
    /// slots. Adding, removing or reordering members shifts every slot after the change.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("C61C1BC8-DC6D-439D-830C-9BF4C42EC3C6")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IclNntpControl : IclNntp
    {
        /// <summary>
        /// Late-bound callers use the DispId, so each id must stay equal to the one in the
        /// component's type library. Unlike the vtable slot, the DispId does not depend on where
        /// the member sits in this list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        new void Open();

        /// <summary>
        /// No member here preserves the raw HRESULT, so a failure reported by the component reaches
        /// the caller as an exception rather than a return code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        new void Close();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        new void StartTls();

        /// <summary>
        /// ACommand is marshaled as a BSTR. The runtime allocates the native copy for the duration
        /// of the call and frees it afterwards, so the component never takes ownership of the
        /// managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        new void SendCommand([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ACommand);

        /// <summary>
        /// AOkResponses is typed object and marshaled as a VARIANT. Any value the interop marshaler
        /// can convert (an int, a string, an array as a SAFEARRAY) is passed through, and which
        /// shapes are accepted is decided on the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        new void SendCommandSync([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ACommand, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object AOkResponses);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        new void SendMultipleLines([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ALines);

        /// <summary>
        /// ATotalBytes is a 32-bit int, so a count above 2,147,483,647 cannot be expressed through
        /// this member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        new void WaitMultipleLines([System.Runtime.InteropServices.In] int ATotalBytes);

        /// <summary>
        /// This is the first member not redeclared from IclNntp. Its DispId jumps from 23 to 41,
        /// but that gap has no effect on the vtable, where this member takes the slot right after
        /// WaitMultipleLines. Its parameters have the same shape as SendCommandSync.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(41)]
        void SendNntpCommand([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ACommand, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object AOkResponses);

        /// <summary>
        /// COM interop marshals ADetails as a VARIANT_BOOL by default, where true is -1 and false
        /// is 0. The result arrives as an IclReadonlyStrings interface pointer that the runtime
        /// wraps; the entries themselves come from the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(42)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IclReadonlyStrings GetGroups([System.Runtime.InteropServices.In] bool ADetails);

        /// <summary>
        /// ADate is marshaled as an OLE Automation DATE: a double counting whole days, with the
        /// fraction for time of day, so noon is the day count plus 0.5. Sub-millisecond precision
        /// is lost, and the DateTime's Kind does not cross, which is why the separate AGMT flag
        /// travels with it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(43)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IclReadonlyStrings GetNewGroups([System.Runtime.InteropServices.In] System.DateTime ADate, [System.Runtime.InteropServices.In] bool AGMT, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ADistributions, [System.Runtime.InteropServices.In] bool ADetails);

        /// <summary>
        /// This takes the same ADate and AGMT pair as GetNewGroups, but in second and third place
        /// after ANewsGroups. Positional callers must not copy the GetNewGroups argument order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(44)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IclReadonlyStrings GetNewArticles([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ANewsGroups, [System.Runtime.InteropServices.In] System.DateTime ADate, [System.Runtime.InteropServices.In] bool AGMT, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ADistributions);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(45)]
        void SelectGroup([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AName);

        /// <summary>
        /// The article number is an int here, while GetArticle and the other ArticleNo members take
        /// an object marshaled as a VARIANT. Passing a C# int to those produces a VARIANT holding a
        /// 4-byte integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(46)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SelectArticle([System.Runtime.InteropServices.In] int ArticleNo);

        /// <summary>
        /// Next and Prev take no arguments and return a BSTR. The runtime copies it into a managed
        /// string and frees the native one, so the caller holds only the managed copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(47)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Next();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(48)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Prev();

        /// <summary>
        /// Article crosses as a COM interface pointer, so the object passed must implement
        /// IclMailMessage for the runtime to hand out that interface. PostArticleFromStr takes the
        /// article as a single BSTR instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(49)]
        void PostArticle([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IclMailMessage Article);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(50)]
        void PostArticleFromStr([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Article);

        /// <summary>
        /// The order is message, then AReference, then ANewsGroup. Both strings are BSTRs of the
        /// same managed type, so swapping them compiles without warning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(51)]
        void PostArticleTo([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IclMailMessage Article, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AReference, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ANewsGroup);

        /// <summary>
        /// The Current members take no argument, while their counterparts take ArticleNo as a
        /// VARIANT. The To members pass an IclMailMessage in instead of returning a BSTR; since it
        /// is marked In only, the caller's reference is never replaced by the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(52)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCurrentArticle();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(53)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetArticle([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ArticleNo);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(54)]
        void GetCurrentArticleTo([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IclMailMessage Article);

        /// <summary>
        /// Here ArticleNo precedes the message object, and GetHeaderTo uses the same order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(55)]
        void GetArticleTo([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ArticleNo, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IclMailMessage Article);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(56)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCurrentHeader();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(57)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetHeader([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ArticleNo);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(58)]
        void GetCurrentHeaderTo([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IclMailMessage AHeader);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(59)]
        void GetHeaderTo([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ArticleNo, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IclMailMessage AHeader);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(60)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCurrentBody();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(61)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetBody([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ArticleNo);

        /// <summary>
        /// IHave and TakeThis share one signature, a message id followed by the article text, both
        /// as BSTRs. Whatever separates them happens inside the component, not in marshaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(62)]
        void IHave([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AMessageID, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Article);

        /// <summary>
        /// ArticleIDs is a single BSTR rather than an array, so several ids must be packed into one
        /// string in whatever layout the component parses. The answer comes back as an
        /// IclReadonlyStrings list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(63)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IclReadonlyStrings Check([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ArticleIDs);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(64)]
        void TakeThis([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AMessageID, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Article);

        /// <summary>
        /// Both arguments are plain BSTRs, and the matches come back as an IclReadonlyStrings list
        /// rather than one string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(65)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IclReadonlyStrings GetHeaderValue([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AHeaderName, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AParameters);

        /// <summary>
        /// DispIds 66 to 68 belong to no member of this interface. Ids need not be contiguous, and
        /// the vtable ignores them because slot positions come only from declaration order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(69)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IclReadonlyStrings GetOverviewFormat();

        /// <summary>
        /// The range is two ints, and nothing in the signature orders them, so a first number
        /// greater than the last reaches the component unchanged. GroupOverviewAll, declared next,
        /// takes no bounds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(70)]
        void GroupOverview([System.Runtime.InteropServices.In] int AFirstArticle, [System.Runtime.InteropServices.In] int ALastArticle);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(71)]
        void GroupOverviewAll();

        /// <summary>
        /// This is the last declared member, so it holds the final vtable slot. A member appended
        /// after it leaves every earlier slot intact, while one inserted anywhere above shifts all
        /// slots that follow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(72)]
        void Authenticate();
    }
}
