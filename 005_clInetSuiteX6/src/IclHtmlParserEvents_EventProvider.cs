namespace clInetSuiteX6 {
using System;
using System.Runtime.InteropServices;
using System.Collections;

//
// The IclHtmlParserEvents interface of class clHtmlParserEvents defines the next publicly visible class:
//
//    IclHtmlParserEvents_EventProvider
//
// an implementation of the events generating interface. This class has the following public members:
//
//    void add_OnParseTag(IclHtmlParserEvents_OnParseTagEventHandler value);
//    void remove_OnParseTag(IclHtmlParserEvents_OnParseTagEventHandler value);
//
//    void add_OnParseAttribute(IclHtmlParserEvents_OnParseAttributeEventHandler value);
//    void remove_OnParseAttribute(IclHtmlParserEvents_OnParseAttributeEventHandler value);
//
//    void add_OnParseForm(IclHtmlParserEvents_OnParseFormEventHandler value);
//    void remove_OnParseForm(IclHtmlParserEvents_OnParseFormEventHandler value);
//
//    void add_OnParseLink(IclHtmlParserEvents_OnParseLinkEventHandler value);
//    void remove_OnParseLink(IclHtmlParserEvents_OnParseLinkEventHandler value);
//
//    void add_OnParseImage(IclHtmlParserEvents_OnParseImageEventHandler value);
//    void remove_OnParseImage(IclHtmlParserEvents_OnParseImageEventHandler value);
//
//    void add_OnParseFormControl(IclHtmlParserEvents_OnParseFormControlEventHandler value);
//    void remove_OnParseFormControl(IclHtmlParserEvents_OnParseFormControlEventHandler value);
//
//    void add_OnParseFrame(IclHtmlParserEvents_OnParseFrameEventHandler value);
//    void remove_OnParseFrame(IclHtmlParserEvents_OnParseFrameEventHandler value);
//
//    void add_OnParseTable(IclHtmlParserEvents_OnParseTableEventHandler value);
//    void remove_OnParseTable(IclHtmlParserEvents_OnParseTableEventHandler value);
//
//    void add_OnParseTableRow(IclHtmlParserEvents_OnParseTableRowEventHandler value);
//    void remove_OnParseTableRow(IclHtmlParserEvents_OnParseTableRowEventHandler value);
//
//    void add_OnParseTableCell(IclHtmlParserEvents_OnParseTableCellEventHandler value);
//    void remove_OnParseTableCell(IclHtmlParserEvents_OnParseTableCellEventHandler value);
//
//    void add_OnParseTableCellTag(IclHtmlParserEvents_OnParseTableCellTagEventHandler value);
//    void remove_OnParseTableCellTag(IclHtmlParserEvents_OnParseTableCellTagEventHandler value);
//

internal sealed partial class IclHtmlParserEvents_EventProvider : IclHtmlParserEvents_Event, IDisposable
{

/// <summary>
/// Null before the first add and after the last sink is removed. Init sets it together with
/// m_aEventSinkHelpers, so both are null or both are set.
/// </summary>
private System.Runtime.InteropServices.ComTypes.IConnectionPoint			m_ConnectionPoint;
private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer	m_ConnectionPointContainer;

/// <summary>
/// Holds one IclHtmlParserEvents_SinkHelper per active subscription across all eleven events. It is
/// guarded by the lock on this instance.
/// </summary>
private ArrayList m_aEventSinkHelpers;

private void Init()
{
	System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
	// These bytes form the interface ID passed to FindConnectionPoint. Sinks advised on the
	// resulting point are IclHtmlParserEvents_SinkHelper instances.
	Guid riid = new Guid(new Byte[] {0xF0, 0x7, 0x73, 0xFF, 0xFC, 0x71, 0xA1, 0x42, 0x8b, 0x43, 0xFB, 0x1, 0x78, 0x7, 0x05, 0xE1});

	// If this throws, neither field is assigned, so the next add calls Init again.
	m_ConnectionPointContainer.FindConnectionPoint(ref riid,
													out tmp);

	m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tmp;

	// Each Init makes a fresh list. The previous list was dropped when the last removal released
	// the connection point.
	m_aEventSinkHelpers = new ArrayList();
}

/// <summary>
/// Subscribes value by advising a new sink helper on the connection point. The other add methods
/// differ only in the delegate field they set.
/// </summary>
public void add_OnParseTag(IclHtmlParserEvents_OnParseTagEventHandler value)
{
    // Every accessor locks this instance, so the list, the cookies and the connection point change
    // one subscription at a time.
    lock (this)
    {

        // Init runs on the first add, and again on the first add after the last removal.
        if (null == m_ConnectionPoint){
            Init();
        }

        // Each add gets its own sink and its own Advise cookie. A handler added twice runs twice
        // per event and needs two removals.
        IclHtmlParserEvents_SinkHelper eventSink = new IclHtmlParserEvents_SinkHelper();
        int cookie;

        // Advise comes before the list is touched. If it throws, the list is unchanged and lock
        // releases the monitor.
        m_ConnectionPoint.Advise(eventSink, out cookie);
        
        eventSink.m_dwCookie = cookie;
        // Set after Advise, so an event fired in between finds the field null and is skipped.
        eventSink.m_OnParseTagDelegate = value;
        
        m_aEventSinkHelpers.Add(eventSink);
    }
}

/// <summary>
/// Ends one earlier add of value. The other remove methods differ only in the delegate field they
/// compare.
/// </summary>
public void remove_OnParseTag(IclHtmlParserEvents_OnParseTagEventHandler value)
{
    lock (this)
    {

        // Null when nothing was ever added or the last sink was removed. Removing then does
        // nothing.
        if (null == m_aEventSinkHelpers){
            return;
        }

        // Read once. The loop breaks right after RemoveAt, so this earlier count never indexes the
        // shortened list. With a count of 0 the body never runs.
        int eventCount = m_aEventSinkHelpers.Count;
        for (int index = 0 ; index != eventCount; index++)
        {
            IclHtmlParserEvents_SinkHelper eventSink = (IclHtmlParserEvents_SinkHelper) m_aEventSinkHelpers[index];
            // Only the first sink whose delegate equals value is removed, compared by
            // Delegate.Equals on target and method. An unmatched or null value changes nothing.
            if ((null != eventSink.m_OnParseTagDelegate) && ((eventSink.m_OnParseTagDelegate).Equals(value)))
            {

                // The sink leaves the list before Unadvise, so a throwing Unadvise does not keep
                // it listed.
                m_aEventSinkHelpers.RemoveAt(index);

                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                // eventCount covers sinks of all eleven events, so the connection point is
                // released only when this was the last sink of any kind. Nulling both fields makes
                // the next add run Init.
                if (1 == eventCount){
                    Marshal.ReleaseComObject(m_ConnectionPoint);

                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }

                break;
            }
        }
    }
}

/// <summary>
/// Same pattern as add_OnParseTag, using m_OnParseAttributeDelegate.
/// </summary>
public void add_OnParseAttribute(IclHtmlParserEvents_OnParseAttributeEventHandler value)
{
    lock (this)
    {

        if (null == m_ConnectionPoint){
            Init();
        }

        IclHtmlParserEvents_SinkHelper eventSink = new IclHtmlParserEvents_SinkHelper();
        int cookie;

        m_ConnectionPoint.Advise(eventSink, out cookie);
        
        eventSink.m_dwCookie = cookie;
        eventSink.m_OnParseAttributeDelegate = value;
        
        m_aEventSinkHelpers.Add(eventSink);
    }
}

/// <summary>
/// Same pattern as remove_OnParseTag, matching on m_OnParseAttributeDelegate.
/// </summary>
public void remove_OnParseAttribute(IclHtmlParserEvents_OnParseAttributeEventHandler value)
{
    lock (this)
    {

        if (null == m_aEventSinkHelpers){
            return;
        }

        int eventCount = m_aEventSinkHelpers.Count;
        for (int index = 0 ; index != eventCount; index++)
        {
            IclHtmlParserEvents_SinkHelper eventSink = (IclHtmlParserEvents_SinkHelper) m_aEventSinkHelpers[index];
            if ((null != eventSink.m_OnParseAttributeDelegate) && ((eventSink.m_OnParseAttributeDelegate).Equals(value)))
            {

                m_aEventSinkHelpers.RemoveAt(index);

                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                if (1 == eventCount){
                    Marshal.ReleaseComObject(m_ConnectionPoint);

                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }

                break;
            }
        }
    }
}

/// <summary>
/// Same pattern as add_OnParseTag, using m_OnParseFormDelegate.
/// </summary>
public void add_OnParseForm(IclHtmlParserEvents_OnParseFormEventHandler value)
{
    lock (this)
    {

        if (null == m_ConnectionPoint){
            Init();
        }

        IclHtmlParserEvents_SinkHelper eventSink = new IclHtmlParserEvents_SinkHelper();
        int cookie;

        m_ConnectionPoint.Advise(eventSink, out cookie);
        
        eventSink.m_dwCookie = cookie;
        eventSink.m_OnParseFormDelegate = value;
        
        m_aEventSinkHelpers.Add(eventSink);
    }
}

/// <summary>
/// Same pattern as remove_OnParseTag, matching on m_OnParseFormDelegate.
/// </summary>
public void remove_OnParseForm(IclHtmlParserEvents_OnParseFormEventHandler value)
{
    lock (this)
    {

        if (null == m_aEventSinkHelpers){
            return;
        }

        int eventCount = m_aEventSinkHelpers.Count;
        for (int index = 0 ; index != eventCount; index++)
        {
            IclHtmlParserEvents_SinkHelper eventSink = (IclHtmlParserEvents_SinkHelper) m_aEventSinkHelpers[index];
            if ((null != eventSink.m_OnParseFormDelegate) && ((eventSink.m_OnParseFormDelegate).Equals(value)))
            {

                m_aEventSinkHelpers.RemoveAt(index);

                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                if (1 == eventCount){
                    Marshal.ReleaseComObject(m_ConnectionPoint);

                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }

                break;
            }
        }
    }
}

/// <summary>
/// Same pattern as add_OnParseTag, using m_OnParseLinkDelegate.
/// </summary>
public void add_OnParseLink(IclHtmlParserEvents_OnParseLinkEventHandler value)
{
    lock (this)
    {

        if (null == m_ConnectionPoint){
            Init();
        }

        IclHtmlParserEvents_SinkHelper eventSink = new IclHtmlParserEvents_SinkHelper();
        int cookie;

        m_ConnectionPoint.Advise(eventSink, out cookie);
        
        eventSink.m_dwCookie = cookie;
        eventSink.m_OnParseLinkDelegate = value;
        
        m_aEventSinkHelpers.Add(eventSink);
    }
}

/// <summary>
/// Same pattern as remove_OnParseTag, matching on m_OnParseLinkDelegate.
/// </summary>
public void remove_OnParseLink(IclHtmlParserEvents_OnParseLinkEventHandler value)
{
    lock (this)
    {

        if (null == m_aEventSinkHelpers){
            return;
        }

        int eventCount = m_aEventSinkHelpers.Count;
        for (int index = 0 ; index != eventCount; index++)
        {
            IclHtmlParserEvents_SinkHelper eventSink = (IclHtmlParserEvents_SinkHelper) m_aEventSinkHelpers[index];
            if ((null != eventSink.m_OnParseLinkDelegate) && ((eventSink.m_OnParseLinkDelegate).Equals(value)))
            {

                m_aEventSinkHelpers.RemoveAt(index);

                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                if (1 == eventCount){
                    Marshal.ReleaseComObject(m_ConnectionPoint);

                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }

                break;
            }
        }
    }
}

/// <summary>
/// Same pattern as add_OnParseTag, using m_OnParseImageDelegate.
/// </summary>
public void add_OnParseImage(IclHtmlParserEvents_OnParseImageEventHandler value)
{
    lock (this)
    {

        if (null == m_ConnectionPoint){
            Init();
        }

        IclHtmlParserEvents_SinkHelper eventSink = new IclHtmlParserEvents_SinkHelper();
        int cookie;

        m_ConnectionPoint.Advise(eventSink, out cookie);
        
        eventSink.m_dwCookie = cookie;
        eventSink.m_OnParseImageDelegate = value;
        
        m_aEventSinkHelpers.Add(eventSink);
    }
}

/// <summary>
/// Same pattern as remove_OnParseTag, matching on m_OnParseImageDelegate.
/// </summary>
public void remove_OnParseImage(IclHtmlParserEvents_OnParseImageEventHandler value)
{
    lock (this)
    {

        if (null == m_aEventSinkHelpers){
            return;
        }

        int eventCount = m_aEventSinkHelpers.Count;
        for (int index = 0 ; index != eventCount; index++)
        {
            IclHtmlParserEvents_SinkHelper eventSink = (IclHtmlParserEvents_SinkHelper) m_aEventSinkHelpers[index];
            if ((null != eventSink.m_OnParseImageDelegate) && ((eventSink.m_OnParseImageDelegate).Equals(value)))
            {

                m_aEventSinkHelpers.RemoveAt(index);

                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                if (1 == eventCount){
                    Marshal.ReleaseComObject(m_ConnectionPoint);

                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }

                break;
            }
        }
    }
}

/// <summary>
/// Same pattern as add_OnParseTag, using m_OnParseFormControlDelegate.
/// </summary>
public void add_OnParseFormControl(IclHtmlParserEvents_OnParseFormControlEventHandler value)
{
    lock (this)
    {

        if (null == m_ConnectionPoint){
            Init();
        }

        IclHtmlParserEvents_SinkHelper eventSink = new IclHtmlParserEvents_SinkHelper();
        int cookie;

        m_ConnectionPoint.Advise(eventSink, out cookie);
        
        eventSink.m_dwCookie = cookie;
        eventSink.m_OnParseFormControlDelegate = value;
        
        m_aEventSinkHelpers.Add(eventSink);
    }
}

/// <summary>
/// Same pattern as remove_OnParseTag, matching on m_OnParseFormControlDelegate.
/// </summary>
public void remove_OnParseFormControl(IclHtmlParserEvents_OnParseFormControlEventHandler value)
{
    lock (this)
    {

        if (null == m_aEventSinkHelpers){
            return;
        }

        int eventCount = m_aEventSinkHelpers.Count;
        for (int index = 0 ; index != eventCount; index++)
        {
            IclHtmlParserEvents_SinkHelper eventSink = (IclHtmlParserEvents_SinkHelper) m_aEventSinkHelpers[index];
            if ((null != eventSink.m_OnParseFormControlDelegate) && ((eventSink.m_OnParseFormControlDelegate).Equals(value)))
            {

                m_aEventSinkHelpers.RemoveAt(index);

                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                if (1 == eventCount){
                    Marshal.ReleaseComObject(m_ConnectionPoint);

                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }

                break;
            }
        }
    }
}

/// <summary>
/// Same pattern as add_OnParseTag, using m_OnParseFrameDelegate.
/// </summary>
public void add_OnParseFrame(IclHtmlParserEvents_OnParseFrameEventHandler value)
{
    lock (this)
    {

        if (null == m_ConnectionPoint){
            Init();
        }

        IclHtmlParserEvents_SinkHelper eventSink = new IclHtmlParserEvents_SinkHelper();
        int cookie;

        m_ConnectionPoint.Advise(eventSink, out cookie);
        
        eventSink.m_dwCookie = cookie;
        eventSink.m_OnParseFrameDelegate = value;
        
        m_aEventSinkHelpers.Add(eventSink);
    }
}

/// <summary>
/// Same pattern as remove_OnParseTag, matching on m_OnParseFrameDelegate.
/// </summary>
public void remove_OnParseFrame(IclHtmlParserEvents_OnParseFrameEventHandler value)
{
    lock (this)
    {

        if (null == m_aEventSinkHelpers){
            return;
        }

        int eventCount = m_aEventSinkHelpers.Count;
        for (int index = 0 ; index != eventCount; index++)
        {
            IclHtmlParserEvents_SinkHelper eventSink = (IclHtmlParserEvents_SinkHelper) m_aEventSinkHelpers[index];
            if ((null != eventSink.m_OnParseFrameDelegate) && ((eventSink.m_OnParseFrameDelegate).Equals(value)))
            {

                m_aEventSinkHelpers.RemoveAt(index);

                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                if (1 == eventCount){
                    Marshal.ReleaseComObject(m_ConnectionPoint);

                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }

                break;
            }
        }
    }
}

/// <summary>
/// Same pattern as add_OnParseTag, using m_OnParseTableDelegate.
/// </summary>
public void add_OnParseTable(IclHtmlParserEvents_OnParseTableEventHandler value)
{
    lock (this)
    {

        if (null == m_ConnectionPoint){
            Init();
        }

        IclHtmlParserEvents_SinkHelper eventSink = new IclHtmlParserEvents_SinkHelper();
        int cookie;

        m_ConnectionPoint.Advise(eventSink, out cookie);
        
        eventSink.m_dwCookie = cookie;
        eventSink.m_OnParseTableDelegate = value;
        
        m_aEventSinkHelpers.Add(eventSink);
    }
}

/// <summary>
/// Same pattern as remove_OnParseTag, matching on m_OnParseTableDelegate.
/// </summary>
public void remove_OnParseTable(IclHtmlParserEvents_OnParseTableEventHandler value)
{
    lock (this)
    {

        if (null == m_aEventSinkHelpers){
            return;
        }

        int eventCount = m_aEventSinkHelpers.Count;
        for (int index = 0 ; index != eventCount; index++)
        {
            IclHtmlParserEvents_SinkHelper eventSink = (IclHtmlParserEvents_SinkHelper) m_aEventSinkHelpers[index];
            if ((null != eventSink.m_OnParseTableDelegate) && ((eventSink.m_OnParseTableDelegate).Equals(value)))
            {

                m_aEventSinkHelpers.RemoveAt(index);

                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                if (1 == eventCount){
                    Marshal.ReleaseComObject(m_ConnectionPoint);

                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }

                break;
            }
        }
    }
}

/// <summary>
/// Same pattern as add_OnParseTag, using m_OnParseTableRowDelegate.
/// </summary>
public void add_OnParseTableRow(IclHtmlParserEvents_OnParseTableRowEventHandler value)
{
    lock (this)
    {

        if (null == m_ConnectionPoint){
            Init();
        }

        IclHtmlParserEvents_SinkHelper eventSink = new IclHtmlParserEvents_SinkHelper();
        int cookie;

        m_ConnectionPoint.Advise(eventSink, out cookie);
        
        eventSink.m_dwCookie = cookie;
        eventSink.m_OnParseTableRowDelegate = value;
        
        m_aEventSinkHelpers.Add(eventSink);
    }
}

/// <summary>
/// Same pattern as remove_OnParseTag, matching on m_OnParseTableRowDelegate.
/// </summary>
public void remove_OnParseTableRow(IclHtmlParserEvents_OnParseTableRowEventHandler value)
{
    lock (this)
    {

        if (null == m_aEventSinkHelpers){
            return;
        }

        int eventCount = m_aEventSinkHelpers.Count;
        for (int index = 0 ; index != eventCount; index++)
        {
            IclHtmlParserEvents_SinkHelper eventSink = (IclHtmlParserEvents_SinkHelper) m_aEventSinkHelpers[index];
            if ((null != eventSink.m_OnParseTableRowDelegate) && ((eventSink.m_OnParseTableRowDelegate).Equals(value)))
            {

                m_aEventSinkHelpers.RemoveAt(index);

                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                if (1 == eventCount){
                    Marshal.ReleaseComObject(m_ConnectionPoint);

                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }

                break;
            }
        }
    }
}

/// <summary>
/// Same pattern as add_OnParseTag, using m_OnParseTableCellDelegate.
/// </summary>
public void add_OnParseTableCell(IclHtmlParserEvents_OnParseTableCellEventHandler value)
{
    lock (this)
    {

        if (null == m_ConnectionPoint){
            Init();
        }

        IclHtmlParserEvents_SinkHelper eventSink = new IclHtmlParserEvents_SinkHelper();
        int cookie;

        m_ConnectionPoint.Advise(eventSink, out cookie);
        
        eventSink.m_dwCookie = cookie;
        eventSink.m_OnParseTableCellDelegate = value;
        
        m_aEventSinkHelpers.Add(eventSink);
    }
}

/// <summary>
/// Same pattern as remove_OnParseTag, matching on m_OnParseTableCellDelegate.
/// </summary>
public void remove_OnParseTableCell(IclHtmlParserEvents_OnParseTableCellEventHandler value)
{
    lock (this)
    {

        if (null == m_aEventSinkHelpers){
            return;
        }

        int eventCount = m_aEventSinkHelpers.Count;
        for (int index = 0 ; index != eventCount; index++)
        {
            IclHtmlParserEvents_SinkHelper eventSink = (IclHtmlParserEvents_SinkHelper) m_aEventSinkHelpers[index];
            if ((null != eventSink.m_OnParseTableCellDelegate) && ((eventSink.m_OnParseTableCellDelegate).Equals(value)))
            {

                m_aEventSinkHelpers.RemoveAt(index);

                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                if (1 == eventCount){
                    Marshal.ReleaseComObject(m_ConnectionPoint);

                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }

                break;
            }
        }
    }
}

/// <summary>
/// Same pattern as add_OnParseTag, using m_OnParseTableCellTagDelegate.
/// </summary>
public void add_OnParseTableCellTag(IclHtmlParserEvents_OnParseTableCellTagEventHandler value)
{
    lock (this)
    {

        if (null == m_ConnectionPoint){
            Init();
        }

        IclHtmlParserEvents_SinkHelper eventSink = new IclHtmlParserEvents_SinkHelper();
        int cookie;

        m_ConnectionPoint.Advise(eventSink, out cookie);
        
        eventSink.m_dwCookie = cookie;
        eventSink.m_OnParseTableCellTagDelegate = value;
        
        m_aEventSinkHelpers.Add(eventSink);
    }
}

/// <summary>
/// Same pattern as remove_OnParseTag, matching on m_OnParseTableCellTagDelegate.
/// </summary>
public void remove_OnParseTableCellTag(IclHtmlParserEvents_OnParseTableCellTagEventHandler value)
{
    lock (this)
    {

        if (null == m_aEventSinkHelpers){
            return;
        }

        int eventCount = m_aEventSinkHelpers.Count;
        for (int index = 0 ; index != eventCount; index++)
        {
            IclHtmlParserEvents_SinkHelper eventSink = (IclHtmlParserEvents_SinkHelper) m_aEventSinkHelpers[index];
            if ((null != eventSink.m_OnParseTableCellTagDelegate) && ((eventSink.m_OnParseTableCellTagDelegate).Equals(value)))
            {

                m_aEventSinkHelpers.RemoveAt(index);

                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                if (1 == eventCount){
                    Marshal.ReleaseComObject(m_ConnectionPoint);

                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }

                break;
            }
        }
    }
}

/// <summary>
/// The cast queries the COM object for IConnectionPointContainer and throws InvalidCastException if
/// it is not supported. Nothing is advised until the first add.
/// </summary>
public IclHtmlParserEvents_EventProvider(Object container)
{
    m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
}


    public void Dispose()
    {
        // Invoke dispatches virtually, so this runs the most derived Finalize of the instance.
        // SuppressFinalize then keeps the collector from running it a second time.
        typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        GC.SuppressFinalize(this);
    }

}
}
