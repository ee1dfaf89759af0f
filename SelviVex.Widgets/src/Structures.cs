/*
 * Declares two event delegate types, one carrying CustomRulerEvents data.
 */
using System;
using System.Windows.Forms;

namespace SelviVex.Widgets
{
    public delegate void CreateEventHandler(object sender, CustomRulerEvents e);
    public delegate void timedOut(object sender, EventArgs e);
}
