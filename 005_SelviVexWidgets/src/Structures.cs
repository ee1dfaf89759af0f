using System;
using System.Windows.Forms;

namespace SelviVex.Widgets
{
    public delegate void CreateEventHandler(object sender, CustomRulerEvents e);
    public delegate void NumericButtonSet_ClickAllHandler(object sender);
    /// <summary>
    /// Handlers return a verdict to the raiser through the ref valid flag.
    /// </summary>
    public delegate void NumericButtonSet_ClickAllPreviewHandler(object sender, ref bool valid);
    public delegate void NumericButtonSet_ClickPreviewHandler(RowSetItem item, ref bool valid);
    public delegate void NumericButtonSet_CopyHandler(RowSetItem source, RowSetItem target);
    public delegate void NumericButtonSet_ItemActionHandler(RowSetItem item, bool changeTap);
    public delegate void timedOut(object sender, EventArgs e);
}
