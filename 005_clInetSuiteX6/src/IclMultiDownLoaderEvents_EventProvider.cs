/*
 * Bridges a COM connection point to .NET event-style add and remove methods, with one pair per
 * callback kind. The constructor only stores the container, and the first add call runs Init,
 * which finds the connection point and creates the sink list. Each add wraps its handler in a new
 * sink helper, advises it and records it with the returned cookie. Each remove finds the first
 * helper holding an equal handler for that callback, unadvises it and, when that helper was the
 * only one listed, releases the connection point so the next add starts over. These methods, and
 * the finalizer that Dispose runs, all lock the provider instance around the shared fields.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace clInetSuiteX6
{
    internal sealed partial class IclMultiDownLoaderEvents_EventProvider : IclMultiDownLoaderEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared, so Init can run again against the same
        /// container after a full release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers that are currently advised, across every callback kind, in the order they
        /// were added. It is null before the first add and again after the last listed helper is
        /// removed. Either way it is rebuilt by Init together with the connection point.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point found through the container. A null value is the signal every add
        /// method uses to run Init before advising. Remove and the finalizer set it back to null
        /// after releasing it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for one interface ID and starts an empty sink list.
        /// Callers invoke it only while holding the instance lock and only when m_ConnectionPoint
        /// is null, so it never replaces a live connection or discards advised helpers.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cp = null;
            // These 16 bytes form the interface identifier passed to FindConnectionPoint. The
            // container must expose a connection point for exactly this ID, or the lookup fails.
            System.Guid riid = new System.Guid(new byte[]
            {
                82,
                148,
                142,
                231,
                140,
                232,
                115,
                78,
                132,
                167,
                0,
                191,
                4,
                63,
                41,
                33
            });
            // FindConnectionPoint on the interop interface reports a failing result as an
            // exception. In that case neither field is assigned, m_ConnectionPoint stays null, and
            // the next add call tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out cp);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)cp;
            // The list is created only after the connection point is obtained, so a failed lookup
            // does not leave an empty list paired with a null connection point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call creates its own sink helper and its own Advise cookie, even when the same
        /// handler is added again. Adding h twice gives two listed helpers, and it takes two remove
        /// calls to detach both.
        /// </summary>
        public void add_OnIsBusyChanged(IclMultiDownLoaderEvents_OnIsBusyChangedEventHandler h)
        {
            // lockTaken turns true only once the monitor is actually held, so the finally block
            // never calls Exit on a lock this thread failed to enter.
            bool lockTaken = false;
            try
            {
                // Locking the instance puts every add, every remove and the finalizer on the same
                // monitor, which protects the ArrayList and the connection point field from
                // concurrent change.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Lazy setup: nothing touches the COM container until the first handler of any
                // kind is added, and again after a remove has released everything.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A fresh helper starts with all delegate fields null, so after this method only
                // the OnIsBusyChanged field is set. Remove calls for other kinds skip it, because
                // they test only their own field.
                IclMultiDownLoaderEvents_SinkHelper sinkHelper = new IclMultiDownLoaderEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is listed. If it throws, the helper is never
                // recorded, the lock is still released by the finally block, and the list stays as
                // it was.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is the only key Unadvise accepts, so it is stored on the helper that
                // the remove methods and the finalizer later read it from.
                sinkHelper.m_dwCookie = cookie;
                // Combining a null field with h returns h itself, so the helper carries just this
                // one handler. If h is null, the field stays null: the helper is still advised and
                // listed, but no remove call can match it, and only the finalizer unadvises it.
                sinkHelper.m_OnIsBusyChangedDelegate = (IclMultiDownLoaderEvents_OnIsBusyChangedEventHandler)System.Delegate.Combine(sinkHelper.m_OnIsBusyChangedDelegate, h);
                // Listing the helper after Advise succeeds keeps the list limited to helpers that
                // really hold a cookie.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // The release sits in finally so that an exception from Init, Advise or the list
                // leaves the monitor free.
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches at most one helper per call: the first listed helper whose OnIsBusyChanged
        /// delegate equals h. If nothing matches, or nothing was ever added, the call does nothing
        /// and throws nothing.
        /// </summary>
        public void remove_OnIsBusyChanged(IclMultiDownLoaderEvents_OnIsBusyChangedEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list means no connection point is held, so there is nothing to unadvise.
                // This also covers a remove that comes before any add.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is the size before any removal. It bounds the loop and later decides
                    // whether this removal empties the list.
                    int count = this.m_aEventSinkHelpers.Count;
                    // index advances in step with i on every non-matching entry, and the loop
                    // breaks on the first match, so RemoveAt always receives the position of the
                    // matched helper.
                    int index = 0;
                    for (int i = 0; i < count; i++)
                    {
                        // Every element was added as a sink helper by one of the add methods, so
                        // the cast holds for every entry.
                        IclMultiDownLoaderEvents_SinkHelper sinkHelper = (IclMultiDownLoaderEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same instance method matches the one that was added. Helpers
                        // added for other kinds have this field null and are skipped.
                        if (sinkHelper.m_OnIsBusyChangedDelegate != null && (sinkHelper.m_OnIsBusyChangedDelegate.Equals(h) == true))
                        {
                            // The helper leaves the list before Unadvise runs. If Unadvise throws,
                            // the helper is already gone from the list while the connection point
                            // may still hold it.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Because count was taken before RemoveAt, count <= 1 means the list
                            // is now empty. For example, with one helper, count is 1 and the whole
                            // connection is torn down; with three, count is 3 and it stays open.
                            if (count <= 1)
                            {
                                // The COM reference is released once no helper remains, and both
                                // fields are nulled so the next add runs Init from scratch.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stopping here limits each call to one helper and keeps the loop from
                            // reading past the shortened list.
                            break;
                        }
                        else
                        {
                            // Only non-matching entries advance index. For example, if entries 0
                            // and 1 do not match and entry 2 does, index is 2 when RemoveAt runs.
                            index++;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Like every add method here, this one registers a separate helper, so OnStatusChanged
        /// helpers share the single list and connection point with helpers of every other kind.
        /// </summary>
        public void add_OnStatusChanged(IclMultiDownLoaderEvents_OnStatusChangedEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IclMultiDownLoaderEvents_SinkHelper sinkHelper = new IclMultiDownLoaderEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnStatusChangedDelegate = (IclMultiDownLoaderEvents_OnStatusChangedEventHandler)System.Delegate.Combine(sinkHelper.m_OnStatusChangedDelegate, h);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Worked case: with the list [A (OnIsBusyChanged), B (OnStatusChanged h)], i = 0 skips A
        /// because its status field is null, and index becomes 1. At i = 1, B matches, so
        /// RemoveAt(1) runs and B's cookie is unadvised. count was 2, so the connection point is
        /// kept for A.
        /// </summary>
        public void remove_OnStatusChanged(IclMultiDownLoaderEvents_OnStatusChangedEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (int i = 0; i < count; i++)
                    {
                        IclMultiDownLoaderEvents_SinkHelper sinkHelper = (IclMultiDownLoaderEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnStatusChangedDelegate != null && (sinkHelper.m_OnStatusChangedDelegate.Equals(h) == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        else
                        {
                            index++;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers h for OnGetResourceInfo through the same lock, lazy Init, Advise and list
        /// steps. Only the OnGetResourceInfo field of the new helper is filled.
        /// </summary>
        public void add_OnGetResourceInfo(IclMultiDownLoaderEvents_OnGetResourceInfoEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IclMultiDownLoaderEvents_SinkHelper sinkHelper = new IclMultiDownLoaderEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGetResourceInfoDelegate = (IclMultiDownLoaderEvents_OnGetResourceInfoEventHandler)System.Delegate.Combine(sinkHelper.m_OnGetResourceInfoDelegate, h);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removal is matched by the OnGetResourceInfo field alone. A handler added under a
        /// different kind is never found here, even if it is the same delegate object.
        /// </summary>
        public void remove_OnGetResourceInfo(IclMultiDownLoaderEvents_OnGetResourceInfoEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (int i = 0; i < count; i++)
                    {
                        IclMultiDownLoaderEvents_SinkHelper sinkHelper = (IclMultiDownLoaderEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnGetResourceInfoDelegate != null && (sinkHelper.m_OnGetResourceInfoDelegate.Equals(h) == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        else
                        {
                            index++;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnDataItemProceed helper. If Init fails here because the container lacks the
        /// connection point, the exception reaches the caller and no helper is created.
        /// </summary>
        public void add_OnDataItemProceed(IclMultiDownLoaderEvents_OnDataItemProceedEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IclMultiDownLoaderEvents_SinkHelper sinkHelper = new IclMultiDownLoaderEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDataItemProceedDelegate = (IclMultiDownLoaderEvents_OnDataItemProceedEventHandler)System.Delegate.Combine(sinkHelper.m_OnDataItemProceedDelegate, h);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first OnDataItemProceed helper equal to h. Later helpers holding an equal
        /// delegate stay advised until further remove calls.
        /// </summary>
        public void remove_OnDataItemProceed(IclMultiDownLoaderEvents_OnDataItemProceedEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (int i = 0; i < count; i++)
                    {
                        IclMultiDownLoaderEvents_SinkHelper sinkHelper = (IclMultiDownLoaderEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnDataItemProceedDelegate != null && (sinkHelper.m_OnDataItemProceedDelegate.Equals(h) == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        else
                        {
                            index++;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnError helper. Each added handler costs one Advise on the connection point and
        /// one list entry, whatever kind it is.
        /// </summary>
        public void add_OnError(IclMultiDownLoaderEvents_OnErrorEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IclMultiDownLoaderEvents_SinkHelper sinkHelper = new IclMultiDownLoaderEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnErrorDelegate = (IclMultiDownLoaderEvents_OnErrorEventHandler)System.Delegate.Combine(sinkHelper.m_OnErrorDelegate, h);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Worked case: with the list [C (OnError h), D (OnError h)], the first call removes C at
        /// index 0. count was 2, so the connection stays open. A second call then sees count 1,
        /// removes D, and releases the connection point.
        /// </summary>
        public void remove_OnError(IclMultiDownLoaderEvents_OnErrorEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (int i = 0; i < count; i++)
                    {
                        IclMultiDownLoaderEvents_SinkHelper sinkHelper = (IclMultiDownLoaderEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnErrorDelegate != null && (sinkHelper.m_OnErrorDelegate.Equals(h) == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        else
                        {
                            index++;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnUrlParsing helper under the instance lock. A concurrent remove cannot observe
        /// the helper before its cookie is stored, because listing happens last under the same
        /// lock.
        /// </summary>
        public void add_OnUrlParsing(IclMultiDownLoaderEvents_OnUrlParsingEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IclMultiDownLoaderEvents_SinkHelper sinkHelper = new IclMultiDownLoaderEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnUrlParsingDelegate = (IclMultiDownLoaderEvents_OnUrlParsingEventHandler)System.Delegate.Combine(sinkHelper.m_OnUrlParsingDelegate, h);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first matching OnUrlParsing helper. If m_aEventSinkHelpers was nulled by an
        /// earlier teardown, the call is a no-op.
        /// </summary>
        public void remove_OnUrlParsing(IclMultiDownLoaderEvents_OnUrlParsingEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (int i = 0; i < count; i++)
                    {
                        IclMultiDownLoaderEvents_SinkHelper sinkHelper = (IclMultiDownLoaderEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnUrlParsingDelegate != null && (sinkHelper.m_OnUrlParsingDelegate.Equals(h) == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        else
                        {
                            index++;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnChanged helper. After a full teardown by any remove method, this call re-runs
        /// Init and starts a new list with this helper as its only entry.
        /// </summary>
        public void add_OnChanged(IclMultiDownLoaderEvents_OnChangedEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IclMultiDownLoaderEvents_SinkHelper sinkHelper = new IclMultiDownLoaderEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnChangedDelegate = (IclMultiDownLoaderEvents_OnChangedEventHandler)System.Delegate.Combine(sinkHelper.m_OnChangedDelegate, h);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnChanged helper matched by delegate equality. When this helper was the only
        /// entry, the connection point is released even though other kinds may be added later.
        /// </summary>
        public void remove_OnChanged(IclMultiDownLoaderEvents_OnChangedEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (int i = 0; i < count; i++)
                    {
                        IclMultiDownLoaderEvents_SinkHelper sinkHelper = (IclMultiDownLoaderEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnChangedDelegate != null && (sinkHelper.m_OnChangedDelegate.Equals(h) == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        else
                        {
                            index++;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnProcessCompleted helper. The stored cookie is specific to this helper's Advise
        /// call and is not shared with any other entry.
        /// </summary>
        public void add_OnProcessCompleted(IclMultiDownLoaderEvents_OnProcessCompletedEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IclMultiDownLoaderEvents_SinkHelper sinkHelper = new IclMultiDownLoaderEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnProcessCompletedDelegate = (IclMultiDownLoaderEvents_OnProcessCompletedEventHandler)System.Delegate.Combine(sinkHelper.m_OnProcessCompletedDelegate, h);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first OnProcessCompleted helper equal to h and unadvises it with its own
        /// stored cookie.
        /// </summary>
        public void remove_OnProcessCompleted(IclMultiDownLoaderEvents_OnProcessCompletedEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (int i = 0; i < count; i++)
                    {
                        IclMultiDownLoaderEvents_SinkHelper sinkHelper = (IclMultiDownLoaderEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnProcessCompletedDelegate != null && (sinkHelper.m_OnProcessCompletedDelegate.Equals(h) == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        else
                        {
                            index++;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnGetCertificate helper. As with the other kinds, Combine with the helper's null
        /// field yields h alone.
        /// </summary>
        public void add_OnGetCertificate(IclMultiDownLoaderEvents_OnGetCertificateEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IclMultiDownLoaderEvents_SinkHelper sinkHelper = new IclMultiDownLoaderEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGetCertificateDelegate = (IclMultiDownLoaderEvents_OnGetCertificateEventHandler)System.Delegate.Combine(sinkHelper.m_OnGetCertificateDelegate, h);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Scans the list in insertion order for an OnGetCertificate match. Entries added earlier
        /// for other kinds are passed over, and index grows by one for each of them.
        /// </summary>
        public void remove_OnGetCertificate(IclMultiDownLoaderEvents_OnGetCertificateEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (int i = 0; i < count; i++)
                    {
                        IclMultiDownLoaderEvents_SinkHelper sinkHelper = (IclMultiDownLoaderEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnGetCertificateDelegate != null && (sinkHelper.m_OnGetCertificateDelegate.Equals(h) == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        else
                        {
                            index++;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnDataTextProceed helper. If Advise throws, the connection point found by Init
        /// stays held with whatever entries the list already has.
        /// </summary>
        public void add_OnDataTextProceed(IclMultiDownLoaderEvents_OnDataTextProceedEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IclMultiDownLoaderEvents_SinkHelper sinkHelper = new IclMultiDownLoaderEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDataTextProceedDelegate = (IclMultiDownLoaderEvents_OnDataTextProceedEventHandler)System.Delegate.Combine(sinkHelper.m_OnDataTextProceedDelegate, h);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first OnDataTextProceed helper equal to h. With count 0 the loop body never
        /// runs, so an empty list is left as it is.
        /// </summary>
        public void remove_OnDataTextProceed(IclMultiDownLoaderEvents_OnDataTextProceedEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (int i = 0; i < count; i++)
                    {
                        IclMultiDownLoaderEvents_SinkHelper sinkHelper = (IclMultiDownLoaderEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnDataTextProceedDelegate != null && (sinkHelper.m_OnDataTextProceedDelegate.Equals(h) == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        else
                        {
                            index++;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnCanProcessGrabbedUrl helper following the same lock, Init, Advise, store
        /// cookie, then list order used by every add method.
        /// </summary>
        public void add_OnCanProcessGrabbedUrl(IclMultiDownLoaderEvents_OnCanProcessGrabbedUrlEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IclMultiDownLoaderEvents_SinkHelper sinkHelper = new IclMultiDownLoaderEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnCanProcessGrabbedUrlDelegate = (IclMultiDownLoaderEvents_OnCanProcessGrabbedUrlEventHandler)System.Delegate.Combine(sinkHelper.m_OnCanProcessGrabbedUrlDelegate, h);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first matching OnCanProcessGrabbedUrl helper. Because only one entry is
        /// removed per call, the list shrinks by at most one.
        /// </summary>
        public void remove_OnCanProcessGrabbedUrl(IclMultiDownLoaderEvents_OnCanProcessGrabbedUrlEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (int i = 0; i < count; i++)
                    {
                        IclMultiDownLoaderEvents_SinkHelper sinkHelper = (IclMultiDownLoaderEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnCanProcessGrabbedUrlDelegate != null && (sinkHelper.m_OnCanProcessGrabbedUrlDelegate.Equals(h) == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        else
                        {
                            index++;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnExtractUrls helper, with its own cookie and its own list entry.
        /// </summary>
        public void add_OnExtractUrls(IclMultiDownLoaderEvents_OnExtractUrlsEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IclMultiDownLoaderEvents_SinkHelper sinkHelper = new IclMultiDownLoaderEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnExtractUrlsDelegate = (IclMultiDownLoaderEvents_OnExtractUrlsEventHandler)System.Delegate.Combine(sinkHelper.m_OnExtractUrlsDelegate, h);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first OnExtractUrls helper equal to h. A null h matches nothing, because
        /// entries with a null field are skipped before Equals is reached.
        /// </summary>
        public void remove_OnExtractUrls(IclMultiDownLoaderEvents_OnExtractUrlsEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (int i = 0; i < count; i++)
                    {
                        IclMultiDownLoaderEvents_SinkHelper sinkHelper = (IclMultiDownLoaderEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnExtractUrlsDelegate != null && (sinkHelper.m_OnExtractUrlsDelegate.Equals(h) == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        else
                        {
                            index++;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnProcessNextUrl helper. The lock is entered with the lockTaken flag, so the
        /// finally block releases only a lock that was really acquired.
        /// </summary>
        public void add_OnProcessNextUrl(IclMultiDownLoaderEvents_OnProcessNextUrlEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IclMultiDownLoaderEvents_SinkHelper sinkHelper = new IclMultiDownLoaderEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnProcessNextUrlDelegate = (IclMultiDownLoaderEvents_OnProcessNextUrlEventHandler)System.Delegate.Combine(sinkHelper.m_OnProcessNextUrlDelegate, h);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first OnProcessNextUrl helper equal to h, and tears down the connection when
        /// count shows it was the last listed helper.
        /// </summary>
        public void remove_OnProcessNextUrl(IclMultiDownLoaderEvents_OnProcessNextUrlEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (int i = 0; i < count; i++)
                    {
                        IclMultiDownLoaderEvents_SinkHelper sinkHelper = (IclMultiDownLoaderEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnProcessNextUrlDelegate != null && (sinkHelper.m_OnProcessNextUrlDelegate.Equals(h) == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        else
                        {
                            index++;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnFileExists helper through the same lazily initialised connection point shared
        /// by all kinds.
        /// </summary>
        public void add_OnFileExists(IclMultiDownLoaderEvents_OnFileExistsEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IclMultiDownLoaderEvents_SinkHelper sinkHelper = new IclMultiDownLoaderEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFileExistsDelegate = (IclMultiDownLoaderEvents_OnFileExistsEventHandler)System.Delegate.Combine(sinkHelper.m_OnFileExistsDelegate, h);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first OnFileExists helper equal to h. After teardown, the next add of any
        /// kind runs Init again against the stored container.
        /// </summary>
        public void remove_OnFileExists(IclMultiDownLoaderEvents_OnFileExistsEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (int i = 0; i < count; i++)
                    {
                        IclMultiDownLoaderEvents_SinkHelper sinkHelper = (IclMultiDownLoaderEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnFileExistsDelegate != null && (sinkHelper.m_OnFileExistsDelegate.Equals(h) == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        else
                        {
                            index++;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Casting the container here makes a wrong object fail at construction rather than at the
        /// first add. No COM call is made until Init runs.
        /// </summary>
        public IclMultiDownLoaderEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Unadvises every sink still attached and releases the connection point. Dispose runs it,
        /// and so does the garbage collector for a provider that was never disposed.
        /// </summary>
        ~IclMultiDownLoaderEvents_EventProvider()
        {
            // Any exception from Unadvise or the release is swallowed. If one occurs partway
            // through, the fields keep the values they had at that point.
            try
            {
                // Taking the same monitor as the add and remove methods keeps teardown from
                // overlapping a registration still in progress.
                lock (this)
                {
                    // A null connection point means no handler is attached or teardown already
                    // happened, so a second run, such as Dispose followed by collection, does
                    // nothing.
                    if (m_ConnectionPoint != null)
                    {
                        // Every listed helper is unadvised, whatever its kind, using the cookie it
                        // stored when it was added.
                        foreach (IclMultiDownLoaderEvents_SinkHelper sink in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        // After all cookies are unadvised, the COM reference is released and both
                        // fields are cleared, which is the same end state as the last remove.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Runs the finalizer body now, then stops the collector from running it again.
        /// </summary>
        public void Dispose()
        {
            // Object.Finalize is fetched by reflection and invoked on this instance. The call
            // dispatches virtually, so it runs the destructor above and its teardown executes
            // immediately.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // Once teardown has run, the finalizer is suppressed. Even without this call, a second
            // run would stop at the null connection point check.
            GC.SuppressFinalize(this);
        }
    }
}
