/*
 * Enumerations for connector end arrows, single or three-phase connectors, and curve drawing
 * styles; their values follow declaration order.
 */
using System;

namespace SelviVex.Widgets.Data
{
    public enum ConnectorEndType
    {
        None,
        ArrowEnd,
        ArrowStart,
        ArrowEndStart
    }
    public enum ConnectorType
    {
        Single,
        Tri_Phase
    }
    public enum CurvesRendering
    {
        Line,
        Symbols,
        LineAndSymbols,
        SymbolsZValue,
        LineSpecial,
        Histogram
    }
}
