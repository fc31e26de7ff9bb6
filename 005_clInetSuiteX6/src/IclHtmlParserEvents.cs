/*
 * Defines the HTML parser event contract: empty sink and event interfaces, plus one delegate type
 * for each parse event, all hidden from COM. Handlers receive the parsed item, and the form, table
 * and cell events also receive the items the signatures pair with it.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing event interface of the component; its sink helper implements it.
    /// </summary>
    public interface IclHtmlParserEvents
    {
    }

    /// <summary>
    /// Event interface of the coclass, implemented by its event provider.
    /// </summary>
    [ComVisible(false)]
    public interface IclHtmlParserEvents_Event
    {
    }

    /// <summary>
    /// The handler gets a tag together with an attribute.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclHtmlParserEvents_OnParseAttributeEventHandler(IclHtmlTag tag, IclHtmlAttribute attribute);

    /// <summary>
    /// The control arrives typed as IclHtmlTag, paired with its form.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclHtmlParserEvents_OnParseFormControlEventHandler(IclHtmlForm form, IclHtmlTag control);

    [ComVisible(false)]
    public delegate void IclHtmlParserEvents_OnParseFormEventHandler(IclHtmlForm form);

    [ComVisible(false)]
    public delegate void IclHtmlParserEvents_OnParseFrameEventHandler(IclHtmlFrame frame);

    [ComVisible(false)]
    public delegate void IclHtmlParserEvents_OnParseImageEventHandler(IclHtmlImage image);

    [ComVisible(false)]
    public delegate void IclHtmlParserEvents_OnParseLinkEventHandler(IclHtmlLink link);

    /// <summary>
    /// Passes the table, row and cell together, so a handler gets the table and row without
    /// tracking them itself.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclHtmlParserEvents_OnParseTableCellEventHandler(IclHtmlTable table, IclHtmlTableRow row, IclHtmlTableCell cell);

    /// <summary>
    /// Adds a tag to the same table, row and cell parameters, in that order.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclHtmlParserEvents_OnParseTableCellTagEventHandler(IclHtmlTable table, IclHtmlTableRow row, IclHtmlTableCell cell, IclHtmlTag tag);

    [ComVisible(false)]
    public delegate void IclHtmlParserEvents_OnParseTableEventHandler(IclHtmlTable table);

    /// <summary>
    /// The row comes with its table, so row handlers need no state of their own.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclHtmlParserEvents_OnParseTableRowEventHandler(IclHtmlTable table, IclHtmlTableRow row);

    [ComVisible(false)]
    public delegate void IclHtmlParserEvents_OnParseTagEventHandler(IclHtmlTag tag);
}
