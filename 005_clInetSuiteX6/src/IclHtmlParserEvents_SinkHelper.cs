/*
 * Turns each HTML parser callback into a call on its own public delegate field, passing the
 * arguments unchanged. Eleven callback methods map one to one onto eleven delegate fields. A field
 * left null makes its callback do nothing, so one instance can serve a single event or many.
 * m_dwCookie holds the registration cookie for whoever advises the sink, and the internal
 * constructor keeps creation inside this assembly.
 */
namespace clInetSuiteX6 {
    using System.Runtime.InteropServices;

    /// <summary>
    /// No class interface is generated, so COM reaches the sink only through IclHtmlParserEvents,
    /// and FHidden keeps the type out of type-library browsers.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class IclHtmlParserEvents_SinkHelper : IclHtmlParserEvents {
        /// <summary>
        /// Each handler field is public so registration code can assign it directly; null means the
        /// matching event is dropped.
        /// </summary>
        public IclHtmlParserEvents_OnParseTagEventHandler m_OnParseTagDelegate;
        public IclHtmlParserEvents_OnParseAttributeEventHandler m_OnParseAttributeDelegate;
        public IclHtmlParserEvents_OnParseFormEventHandler m_OnParseFormDelegate;
        public IclHtmlParserEvents_OnParseLinkEventHandler m_OnParseLinkDelegate;
        public IclHtmlParserEvents_OnParseImageEventHandler m_OnParseImageDelegate;
        public IclHtmlParserEvents_OnParseFormControlEventHandler m_OnParseFormControlDelegate;
        public IclHtmlParserEvents_OnParseFrameEventHandler m_OnParseFrameDelegate;
        public IclHtmlParserEvents_OnParseTableEventHandler m_OnParseTableDelegate;
        public IclHtmlParserEvents_OnParseTableRowEventHandler m_OnParseTableRowDelegate;
        public IclHtmlParserEvents_OnParseTableCellEventHandler m_OnParseTableCellDelegate;
        public IclHtmlParserEvents_OnParseTableCellTagEventHandler m_OnParseTableCellTagDelegate;
        /// <summary>
        /// Cookie from Advise, kept for Unadvise; it stays 0 until it is set.
        /// </summary>
        public int m_dwCookie;
    
        /// <summary>
        /// Called for each tag, and passes the tag through only when a handler is set.
        /// </summary>
        public void OnParseTag(IclHtmlTag tag) {
            if ((this.m_OnParseTagDelegate != null)) {
                this.m_OnParseTagDelegate(tag);
            }
        }
    
        public void OnParseAttribute(IclHtmlTag tag, IclHtmlAttribute attribute) {
            if ((this.m_OnParseAttributeDelegate != null)) {
                this.m_OnParseAttributeDelegate(tag, attribute);
            }
        }
    
        public void OnParseForm(IclHtmlForm form) {
            if ((this.m_OnParseFormDelegate != null)) {
                this.m_OnParseFormDelegate(form);
            }
        }
    
        public void OnParseLink(IclHtmlLink link) {
            if ((this.m_OnParseLinkDelegate != null)) {
                this.m_OnParseLinkDelegate(link);
            }
        }
    
        public void OnParseImage(IclHtmlImage image) {
            if ((this.m_OnParseImageDelegate != null)) {
                this.m_OnParseImageDelegate(image);
            }
        }
    
        /// <summary>
        /// The control tag goes out with the form it is paired with, in the same order as the
        /// delegate.
        /// </summary>
        public void OnParseFormControl(IclHtmlForm form, IclHtmlTag control) {
            if ((this.m_OnParseFormControlDelegate != null)) {
                this.m_OnParseFormControlDelegate(form, control);
            }
        }
    
        public void OnParseFrame(IclHtmlFrame frame) {
            if ((this.m_OnParseFrameDelegate != null)) {
                this.m_OnParseFrameDelegate(frame);
            }
        }
    
        public void OnParseTable(IclHtmlTable table) {
            if ((this.m_OnParseTableDelegate != null)) {
                this.m_OnParseTableDelegate(table);
            }
        }
    
        /// <summary>
        /// The row handler also gets the table, like the cell callbacks below.
        /// </summary>
        public void OnParseTableRow(IclHtmlTable table, IclHtmlTableRow row) {
            if ((this.m_OnParseTableRowDelegate != null)) {
                this.m_OnParseTableRowDelegate(table, row);
            }
        }
    
        public void OnParseTableCell(IclHtmlTable table, IclHtmlTableRow row, IclHtmlTableCell cell) {
            if ((this.m_OnParseTableCellDelegate != null)) {
                this.m_OnParseTableCellDelegate(table, row, cell);
            }
        }
    
        /// <summary>
        /// The most specific callback, which forwards table, row, cell and the tag, in that order.
        /// </summary>
        public void OnParseTableCellTag(IclHtmlTable table, IclHtmlTableRow row, IclHtmlTableCell cell, IclHtmlTag tag) {
            if ((this.m_OnParseTableCellTagDelegate != null)) {
                this.m_OnParseTableCellTagDelegate(table, row, cell, tag);
            }
        }
        /// <summary>
        /// Sets the cookie to zero and clears all eleven handlers, the same values as the field
        /// defaults, so no event fires until a field is assigned.
        /// </summary>
        internal IclHtmlParserEvents_SinkHelper() {
            this.m_dwCookie = 0;
            m_OnParseTagDelegate = null;
            m_OnParseAttributeDelegate = null;
            m_OnParseFormDelegate = null;
            m_OnParseLinkDelegate = null;
            m_OnParseImageDelegate = null;
            m_OnParseFormControlDelegate = null;
            m_OnParseFrameDelegate = null;
            m_OnParseTableDelegate = null;
            m_OnParseTableRowDelegate = null;
            m_OnParseTableCellDelegate = null;
            m_OnParseTableCellTagDelegate = null;
        }
    }
}
