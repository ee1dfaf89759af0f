/*
 * Exposes designer properties of the CustomZedGraph control that forward chart settings to a
 * wrapped ZedGraph control. Most getters read the primary GraphPane, and most setters write it and
 * then copy the value to the secondary panes at MasterPane[1] and MasterPane[2] when
 * _sec1ChartEnabled and _sec2ChartEnabled allow. The extra named Y axis (YAxis2*) keeps its own
 * fields, so its settings survive while no such axis exists and are applied once it does. Setters
 * usually finish with _zedGraph.Invalidate() so the change is repainted; the histogram,
 * color-stamp and Y scale setters skip that step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using ZedGraph;

namespace SelviVex.Widgets.Data
{
   public partial class CustomZedGraph : Control
   {
      #region Chart Region Properties

      /// <summary>
      /// Chart-area settings below share one pattern: write the primary pane, then MasterPane[1]
      /// only when the first secondary chart is enabled, then MasterPane[2] only when both
      /// secondary flags are set.
      /// </summary>
      [Category("Charts")]
      [DefaultValue(typeof(Color), "White")]
      public Color ChartBackColor1
      {
         get
         {
            return _chartBackColor1;
         }
         set
         {
            // The field is stored before SetChartBackColor runs on each pane, so each call happens
            // after the new value is in place.
            _chartBackColor1 = value;
            SetChartBackColor(_zedGraph.GraphPane);

            if (_sec1ChartEnabled)
            {
               SetChartBackColor(_zedGraph.MasterPane[1]);
               if (_sec2ChartEnabled)
               {
                  SetChartBackColor(_zedGraph.MasterPane[2]);
               }
            }

            _zedGraph.Invalidate();
         }
      }

      [Category("Charts")]
      [DefaultValue(typeof(Color), "WhiteSmoke")]
      public Color ChartBackColor2
      {
         get
         {
            return _chartBackColor2;
         }
         set
         {
            // Same order as ChartBackColor1: store the field first, then call SetChartBackColor
            // for each enabled pane.
            _chartBackColor2 = value;
            SetChartBackColor(_zedGraph.GraphPane);

            if (_sec1ChartEnabled)
            {
               SetChartBackColor(_zedGraph.MasterPane[1]);
               if (_sec2ChartEnabled)
               {
                  SetChartBackColor(_zedGraph.MasterPane[2]);
               }
            }

            _zedGraph.Invalidate();
         }
      }

      [Category("Charts")]
      [DefaultValue(false)]
      public bool ScaleFonts
      {
         get
         {
            // Reads only the primary pane; the secondary panes are assumed to match because the
            // setter keeps them in step.
            return _zedGraph.GraphPane.IsFontsScaled;
         }
         set
         {
            _zedGraph.GraphPane.IsFontsScaled = value;

            if (_sec1ChartEnabled)
            {
               _zedGraph.MasterPane[1].IsFontsScaled = value;
               if (_sec2ChartEnabled)
               {
                  _zedGraph.MasterPane[2].IsFontsScaled = value;
               }
            }

            _zedGraph.Invalidate();
         }
      }

      [Category("Charts")]
      [DefaultValue(false)]
      public bool ShowBorder
      {
         get
         {
            return _zedGraph.GraphPane.Border.IsVisible;
         }
         set
         {
            _zedGraph.GraphPane.Border.IsVisible = value;

            if (_sec1ChartEnabled)
            {
               _zedGraph.MasterPane[1].Border.IsVisible = value;
               if (_sec2ChartEnabled)
               {
                  _zedGraph.MasterPane[2].Border.IsVisible = value;
               }
            }

            _zedGraph.Invalidate();
         }
      }

      [Category("Charts")]
      [DefaultValue(false)]
      public bool ShowLegend
      {
         get
         {
            return _zedGraph.GraphPane.Legend.IsVisible;
         }
         set
         {
            _zedGraph.GraphPane.Legend.IsVisible = value;

            if (_sec1ChartEnabled)
            {
               _zedGraph.MasterPane[1].Legend.IsVisible = value;
               if (_sec2ChartEnabled)
               {
                  _zedGraph.MasterPane[2].Legend.IsVisible = value;
               }
            }

            _zedGraph.Invalidate();
         }
      }

      [Category("Charts")]
      [Description("Gets or sets if grid must be shown")]
      [DefaultValue(true)]
      public bool ShowGridlines
      {
         get
         {
            // Only the X grid is read back, although the setter drives both the X and Y major
            // grids.
            return _zedGraph.GraphPane.XAxis.MajorGrid.IsVisible;
         }
         set
         {
            _zedGraph.GraphPane.XAxis.MajorGrid.IsVisible = value;
            _zedGraph.GraphPane.YAxis.MajorGrid.IsVisible = value;

            if (_sec1ChartEnabled)
            {
               _zedGraph.MasterPane[1].XAxis.MajorGrid.IsVisible = value;
               _zedGraph.MasterPane[1].YAxis.MajorGrid.IsVisible = value;
               if (_sec2ChartEnabled)
               {
                  _zedGraph.MasterPane[2].XAxis.MajorGrid.IsVisible = value;
                  _zedGraph.MasterPane[2].YAxis.MajorGrid.IsVisible = value;
               }
            }

            _zedGraph.Invalidate();
         }
      }

      [DefaultValue(typeof(Color), "Gainsboro")]
      [Description("Gets or sets the grid color")]
      [Category("Charts")]
      public Color GridlinesColor
      {
         get
         {
            return _gridLinesColor;
         }
         set
         {
            // The user's color is always stored, even when it is not the one drawn, so it comes
            // back into use once _useVisualStyle is false.
            _gridLinesColor = value;
            // With visual style on, _sGridlinesColor replaces the stored color on every pane, e.g.
            // GridlinesColor = Red still draws _sGridlinesColor.
            Color color = _useVisualStyle ? _sGridlinesColor : _gridLinesColor;
            _zedGraph.GraphPane.XAxis.MajorGrid.Color = color;
            _zedGraph.GraphPane.YAxis.MajorGrid.Color = color;

            if (_sec1ChartEnabled)
            {
               _zedGraph.MasterPane[1].XAxis.MajorGrid.Color = color;
               _zedGraph.MasterPane[1].YAxis.MajorGrid.Color = color;
               if (_sec2ChartEnabled)
               {
                  _zedGraph.MasterPane[2].XAxis.MajorGrid.Color = color;
                  _zedGraph.MasterPane[2].YAxis.MajorGrid.Color = color;
               }
            }

            _zedGraph.Invalidate();
         }
      }

      [Category("Charts")]
      [DefaultValue(true)]
      public bool YAxisVisible
      {
         get
         {
            return _zedGraph.GraphPane.YAxis.IsVisible;
         }
         set
         {
            _zedGraph.GraphPane.YAxis.IsVisible = value;

            if (_sec1ChartEnabled)
            {
               _zedGraph.MasterPane[1].YAxis.IsVisible = value;
               if (_sec2ChartEnabled)
               {
                  _zedGraph.MasterPane[2].YAxis.IsVisible = value;
               }
            }

            _zedGraph.Invalidate();
         }
      }

      [Category("Charts")]
      [DefaultValue(true)]
      public bool Y2AxisVisible
      {
         get
         {
            return _zedGraph.GraphPane.Y2Axis.IsVisible;
         }
         set
         {
            _zedGraph.GraphPane.Y2Axis.IsVisible = value;

            if (_sec1ChartEnabled)
            {
               _zedGraph.MasterPane[1].Y2Axis.IsVisible = value;
               if (_sec2ChartEnabled)
               {
                  _zedGraph.MasterPane[2].Y2Axis.IsVisible = value;
               }
            }

            _zedGraph.Invalidate();
         }
      }
      #endregion

      #region Primary Chart Properties

      /// <summary>
      /// Maps between this control's AxisType and ZedGraph.AxisType, because the two enums are
      /// separate types.
      /// </summary>
      [Category("Charts")]
      [DefaultValue(typeof(AxisType), "Date")]
      public AxisType XAxisType
      {
         get
         {
            switch (_zedGraph.GraphPane.XAxis.Type)
            {
               case ZedGraph.AxisType.Date:
                  return AxisType.Date;
               case ZedGraph.AxisType.DateAsOrdinal:
                  return AxisType.DateAsOrdinal;
               case ZedGraph.AxisType.Linear:
                  return AxisType.Linear;
               case ZedGraph.AxisType.LinearAsOrdinal:
                  return AxisType.LinearAsOrdinal;
               case ZedGraph.AxisType.Ordinal:
                  return AxisType.Ordinal;
            }
            // Any ZedGraph type outside the five mapped cases reports as LinearAsOrdinal.
            return AxisType.LinearAsOrdinal;
         }
         set
         {
            switch (value)
            {
               case AxisType.Linear:
                  _zedGraph.GraphPane.XAxis.Type = ZedGraph.AxisType.Linear;
                  break;
               case AxisType.Ordinal:
                  _zedGraph.GraphPane.XAxis.Type = ZedGraph.AxisType.Ordinal;
                  break;
               case AxisType.Date:
                  _zedGraph.GraphPane.XAxis.Type = ZedGraph.AxisType.Date;
                  break;
               case AxisType.LinearAsOrdinal:
                  _zedGraph.GraphPane.XAxis.Type = ZedGraph.AxisType.LinearAsOrdinal;
                  break;
               case AxisType.DateAsOrdinal:
                  _zedGraph.GraphPane.XAxis.Type = ZedGraph.AxisType.DateAsOrdinal;
                  break;

            }

            if (_sec1ChartEnabled)
            {
               // Secondary panes copy the type the primary pane ended up with, so all enabled
               // charts share one X axis type.
               _zedGraph.MasterPane[1].XAxis.Type = _zedGraph.GraphPane.XAxis.Type;
               if (_sec2ChartEnabled)
               {
                  _zedGraph.MasterPane[2].XAxis.Type = _zedGraph.GraphPane.XAxis.Type;
               }
            }

            _zedGraph.Invalidate();
         }
      }

      [Category("Charts")]
      [DefaultValue(true)]
      public bool ShowXTickValues
      {
         get
         {
            return _zedGraph.GraphPane.XAxis.Scale.IsVisible;
         }
         set
         {
            _zedGraph.GraphPane.XAxis.Scale.IsVisible = value;

            if (_sec1ChartEnabled)
            {
               _zedGraph.MasterPane[1].XAxis.Scale.IsVisible = value;
               if (_sec2ChartEnabled)
               {
                  _zedGraph.MasterPane[2].XAxis.Scale.IsVisible = value;
               }
            }

            _zedGraph.Invalidate();
         }
      }

      [Category("Charts")]
      [DefaultValue(true)]
      public bool ShowYTickValues
      {
         get
         {
            return _zedGraph.GraphPane.YAxis.Scale.IsVisible;
         }
         set
         {
            _zedGraph.GraphPane.YAxis.Scale.IsVisible = value;

            if (_sec1ChartEnabled)
            {
               _zedGraph.MasterPane[1].YAxis.Scale.IsVisible = value;
               if (_sec2ChartEnabled)
               {
                  _zedGraph.MasterPane[2].YAxis.Scale.IsVisible = value;
               }
            }

            _zedGraph.Invalidate();
         }
      }

      [Category("Charts")]
      [DefaultValue("HH:mm:ss")]
      public string XTickValuesFormat
      {
         get
         {
            return _zedGraph.GraphPane.XAxis.Scale.Format;
         }
         set
         {
            _zedGraph.GraphPane.XAxis.Scale.Format = value;

            if (_sec1ChartEnabled)
            {
               _zedGraph.MasterPane[1].XAxis.Scale.Format = value;
               if (_sec2ChartEnabled)
               {
                  _zedGraph.MasterPane[2].XAxis.Scale.Format = value;
               }
            }

            _zedGraph.Invalidate();
         }
      }

      [Category("Charts")]
      [DefaultValue(typeof(double), "0")]
      public double XAxisScaleMin
      {
         get
         {
            return _zedGraph.GraphPane.XAxis.Scale.Min;
         }
         set
         {
            // Unlike the flag-gated properties, X scale limits go to every pane in PaneList,
            // whatever the secondary chart flags are.
            foreach (GraphPane pane in _zedGraph.MasterPane.PaneList)
            {
               pane.XAxis.Scale.Min = value;
            }

            _zedGraph.Invalidate();
         }
      }

      [Category("Charts")]
      [DefaultValue(typeof(double), "1")]
      public double XAxisScaleMax
      {
         get
         {
            return _zedGraph.GraphPane.XAxis.Scale.Max;
         }
         set
         {
            foreach (GraphPane pane in _zedGraph.MasterPane.PaneList)
            {
               pane.XAxis.Scale.Max = value;
            }

            _zedGraph.Invalidate();
         }
      }

      [Category("Charts")]
      [DefaultValue(true)]
      public bool XAxisScaleAuto
      {
         get
         {
            // Only MaxAuto is read, since the setter always sets MinAuto and MaxAuto together.
            return _zedGraph.GraphPane.XAxis.Scale.MaxAuto;
         }
         set
         {
            foreach (GraphPane pane in _zedGraph.MasterPane.PaneList)
            {
               // Both auto flags get the same value, so the X range is either fully automatic or
               // fully fixed.
               pane.XAxis.Scale.MaxAuto = pane.XAxis.Scale.MinAuto = value;
            }

            _zedGraph.Invalidate();
         }
      }

      [Description("Gets or sets the space between the primary and secondary charts")]
      [Category("Charts")]
      [DefaultValue(10f)]
      public float ChartsGap
      {
         get
         {
            return _zedGraph.MasterPane.InnerPaneGap;
         }
         set
         {
            // InnerPaneGap is the space MasterPane leaves between its panes.
            _zedGraph.MasterPane.InnerPaneGap = value;
            // AxisChange recomputes the pane layout so the new gap is used before the repaint.
            _zedGraph.MasterPane.AxisChange();
            _zedGraph.Invalidate();
         }
      }

      /// <summary>
      /// True only when every Y and Y2 axis of the primary pane shows the curves color stamp;
      /// secondary panes are not read or written.
      /// </summary>
      public bool ShowCurvesColorStamp
      {
         get
         {
            bool show = false;
            // TrueForAll returns true on an empty list, so a pane with no extra axes counts as
            // showing the stamp.
            show =
                _zedGraph.GraphPane.YAxisList.TrueForAll(axis => axis.Scale.ShowCurvesColorStamp);

            // The Y2 list is checked only when all Y axes already passed.
            if (show)
            {
               show =
                   _zedGraph.GraphPane.Y2AxisList.TrueForAll(axis => axis.Scale.ShowCurvesColorStamp);
            }

            return show;
         }
         set
         {
            // Every Y and Y2 axis gets the value, including named axes added through YAxis2Name.
            foreach (var a in _zedGraph.GraphPane.YAxisList)
            {
               a.Scale.ShowCurvesColorStamp = value;
            }

            foreach (var a in _zedGraph.GraphPane.Y2AxisList)
            {
               a.Scale.ShowCurvesColorStamp = value;
            }
         }
      }
      #endregion

      #region Primary Chart Properties
      [Category("Primary Chart")]
      [Description("Gets or sets the title of the graph")]
      [DefaultValue("")]
      [Localizable(true)]
      public string Title
      {
         get
         {
            return _zedGraph.GraphPane.Title.Text;
         }
         set
         {
            // Title, XAxisName and YAxisName change only the primary pane.
            _zedGraph.GraphPane.Title.Text = value;
            _zedGraph.Invalidate();
         }
      }

      /// <summary>
      /// Only stored here; no property in this file reads it.
      /// </summary>
      [Description("Gets or sets the User defined HMI sampling frequency. Just informative")]
      [DefaultValue(1)]
      public int SamplingFreq
      {
         get
         {
            return this._samplingFreq;
         }
         set
         {
            this._samplingFreq = value;
         }
      }

      [Category("Primary Chart")]
      [DefaultValue("")]
      [Localizable(true)]
      public string XAxisName
      {
         get
         {
            return _zedGraph.GraphPane.XAxis.Title.Text;
         }
         set
         {
            _zedGraph.GraphPane.XAxis.Title.Text = value;
            _zedGraph.Invalidate();
         }
      }

      [Category("Primary Chart")]
      [DefaultValue(typeof(AxisType), "Linear")]
      public AxisType YAxesType
      {
         get
         {
            // Date has no case in either direction: a Date Y axis reads back as Linear, and
            // assigning Date leaves the type as it was.
            switch (_zedGraph.GraphPane.YAxis.Type)
            {
               case ZedGraph.AxisType.Linear:
                  return AxisType.Linear;
               case ZedGraph.AxisType.Ordinal:
                  return AxisType.Ordinal;
               case ZedGraph.AxisType.LinearAsOrdinal:
                  return AxisType.LinearAsOrdinal;
               case ZedGraph.AxisType.DateAsOrdinal:
                  return AxisType.DateAsOrdinal;
            }
            return AxisType.Linear;
         }
         set
         {
            switch (value)
            {
               case AxisType.Linear:
                  _zedGraph.GraphPane.YAxis.Type = ZedGraph.AxisType.Linear;
                  break;
               case AxisType.Ordinal:
                  _zedGraph.GraphPane.YAxis.Type = ZedGraph.AxisType.Ordinal;
                  break;
               case AxisType.LinearAsOrdinal:
                  _zedGraph.GraphPane.YAxis.Type = ZedGraph.AxisType.LinearAsOrdinal;
                  break;
               case AxisType.DateAsOrdinal:
                  _zedGraph.GraphPane.YAxis.Type = ZedGraph.AxisType.DateAsOrdinal;
                  break;

            }
            _zedGraph.Invalidate();
         }
      }

      [Category("Primary Chart")]
      [DefaultValue("0.###")]
      public string YTickValuesFormat
      {
         get
         {
            return _zedGraph.GraphPane.YAxis.Scale.Format;
         }
         set
         {
            // The chained assignment gives the Y and Y2 axes the same tick format.
            _zedGraph.GraphPane.YAxis.Scale.Format =
                _zedGraph.GraphPane.Y2Axis.Scale.Format = value;

            _zedGraph.Invalidate();
         }
      }

      public bool XHistogramVisible
      {
         get
         {
            // Reports only the primary X axis; the setter also touches only that axis.
            return _zedGraph.GraphPane.XAxis.ScaleHistogram.IsVisible;
         }
         set
         {
            _zedGraph.GraphPane.XAxis.ScaleHistogram.IsVisible = value;
         }
      }

      public int XHistogramNBins
      {
         get
         {
            return _zedGraph.GraphPane.XAxis.ScaleHistogram.NBin;
         }
         set
         {
            _zedGraph.GraphPane.XAxis.ScaleHistogram.NBin = value;
         }
      }

      public bool YHistogramVisible
      {
         get
         {
            // Reports only the primary Y axis, while the setter below sets every Y and Y2 axis.
            return _zedGraph.GraphPane.YAxis.ScaleHistogram.IsVisible;
         }
         set
         {
            // Index loops cover all axes, so a named axis added by YAxis2Name is included.
            for (int i = 0; i < _zedGraph.GraphPane.YAxisList.Count; i++)
            {
               _zedGraph.GraphPane.YAxisList[i].ScaleHistogram.IsVisible = value;
            }

            for (int i = 0; i < _zedGraph.GraphPane.Y2AxisList.Count; i++)
            {
               _zedGraph.GraphPane.Y2AxisList[i].ScaleHistogram.IsVisible = value;
            }
         }
      }

      public int YHistogramNBins
      {
         get
         {
            // Reads the primary Y axis; the setter writes the same bin count to every Y and Y2
            // axis.
            return _zedGraph.GraphPane.YAxis.ScaleHistogram.NBin;
         }
         set
         {
            for (int i = 0; i < _zedGraph.GraphPane.YAxisList.Count; i++)
            {
               _zedGraph.GraphPane.YAxisList[i].ScaleHistogram.NBin = value;
            }

            for (int i = 0; i < _zedGraph.GraphPane.Y2AxisList.Count; i++)
            {
               _zedGraph.GraphPane.Y2AxisList[i].ScaleHistogram.NBin = value;
            }
         }
      }

      public bool ZHistogramVisible
      {
         get
         {
            // Z histogram settings act on the color axis of the primary pane alone.
            return _zedGraph.GraphPane.ZColorAxis.ScaleHistogram.IsVisible;
         }
         set
         {
            _zedGraph.GraphPane.ZColorAxis.ScaleHistogram.IsVisible = value;
         }
      }

      public int ZHistogramNBins
      {
         get
         {
            return _zedGraph.GraphPane.ZColorAxis.ScaleHistogram.NBin;
         }

         set
         {
            _zedGraph.GraphPane.ZColorAxis.ScaleHistogram.NBin = value;
         }
      }

      [Category("Primary Chart")]
      [DefaultValue("")]
      [Localizable(true)]
      public string YAxisName
      {
         get
         {
            return _zedGraph.GraphPane.YAxis.Title.Text;
         }
         set
         {
            _zedGraph.GraphPane.YAxis.Title.Text = value;
            _zedGraph.Invalidate();
         }
      }

      /// <summary>
      /// Cutoff for filtering curves on the primary Y axis; 0 means no filter.
      /// </summary>
      [Category("Primary Chart")]
      [DefaultValue(0.0)]
      public double YAxisFreqFilter
      {
         get
         {
            return _yAxisFreqFilter;
         }

         set
         {
            // Nothing happens when the value is unchanged, so curves are not filtered again for
            // the same cutoff.
            if (value != _yAxisFreqFilter)
            {
               // Values in (0, 1000] are kept and anything else becomes 0, e.g. 50 stays 50 while
               // 1500 or -5 become 0.
               if ((value > 0) && (value <= 1000))
               {
                  _yAxisFreqFilter = value;
               }
               else
               {
                  _yAxisFreqFilter = 0.0;
               }

               // Filtering runs only when curves exist; the stored cutoff still takes effect for
               // later calls.
               if (HasCurves)
               {
                  // Curves are picked by YAxisName, so only those bound to the primary Y axis are
                  // filtered.
                  FilterAllCurvesAt(_zedGraph.GraphPane, _yAxisFreqFilter, YAxisName);
               }
            }
         }
      }

      [Category("Primary Chart")]
      [DefaultValue(true)]
      public bool YAxisScaleAuto
      {
         get
         {
            return _zedGraph.GraphPane.YAxis.Scale.MaxAuto;
         }
         set
         {
            // Min and max auto are set together, as on the X axis.
            _zedGraph.GraphPane.YAxis.Scale.MaxAuto = _zedGraph.GraphPane.YAxis.Scale.MinAuto = value;

            // An empty Y2 title with a visible Y2 axis means the primary Y axis also serves Y2, so
            // the same setting is passed on.
            if (string.IsNullOrEmpty(Y2AxisName) && (Y2AxisVisible))
            {
               // Primary y-axis serves also Y2 Axis
               this.Y2AxisScaleAuto = value;
            }
         }
      }

      [Category("Primary Chart")]
      [DefaultValue(typeof(double), "0")]
      public double YAxisScaleMin
      {
         get
         {
            return _zedGraph.GraphPane.YAxis.Scale.Min;
         }
         set
         {
            // Passed to the Y2 side under the same condition as YAxisScaleAuto.
            _zedGraph.GraphPane.YAxis.Scale.Min = value;
            if (string.IsNullOrEmpty(Y2AxisName) && (Y2AxisVisible))
            {
               // Primary y-axis serves also Y2 Axis
               this.Y2AxisScaleMin = value;
            }
         }
      }

      [Category("Primary Chart")]
      [DefaultValue(typeof(double), "1.2")]
      public double YAxisScaleMax
      {
         get
         {
            return _zedGraph.GraphPane.YAxis.Scale.Max;
         }
         set
         {
            // Passed to the Y2 side under the same condition as YAxisScaleAuto.
            _zedGraph.GraphPane.YAxis.Scale.Max = value;

            if (string.IsNullOrEmpty(Y2AxisName) && (Y2AxisVisible))
            {
               // Primary y-axis serves also Y2 Axis
               this.Y2AxisScaleMax = value;
            }
         }
      }

      /// <summary>
      /// Name of an extra Y axis added to the primary pane's YAxisList; the name is also its lookup
      /// key.
      /// </summary>
      [Category("Primary Chart")]
      [DefaultValue("")]
      [Localizable(true)]
      public string YAxis2Name
      {
         get
         {
            return _YAxis2Name;
         }
         set
         {
            // Rulers are gathered from the old axis before it is removed, so they can move to the
            // new one.
            List<Ruler> myRulers = new List<Ruler>();

            // The old axis is looked up by the name still in _YAxis2Name, so the field must stay
            // unchanged until after the removal.
            if (_YAxis2Name != null &&
                _YAxis2Name.Length > 0)
            {
               foreach (Ruler ruler in _zedGraph.GraphPane.YAxisList[_YAxis2Name].Scale.Rulers)
               {
                  // Each ruler is copied through the Ruler copy constructor rather than reused
                  // from the removed axis.
                  myRulers.Add(new Ruler(ruler));
               }
               _zedGraph.GraphPane.YAxisList.Remove(_zedGraph.GraphPane.YAxisList[_YAxis2Name]);
            }

            // An empty or null value only removes the old axis, and its rulers are dropped.
            if (!string.IsNullOrEmpty(value))
            {
               _zedGraph.GraphPane.AddYAxis(value);
               // The new axis starts with the primary Y axis's histogram visibility; rulers are
               // the only other settings carried over.
               _zedGraph.GraphPane.YAxisList[value].ScaleHistogram.IsVisible =
                         _zedGraph.GraphPane.YAxis.ScaleHistogram.IsVisible;
               foreach (Ruler ruler in myRulers)
               {
                  _zedGraph.GraphPane.YAxisList[value].Scale.Rulers.Add(ruler);
               }

               // Font is reassigned after the new axis is added, so whatever the Font setter
               // applies also runs after the axis exists.
               Font = base.Font;
            }

            // Assigning the same name again removes and re-adds the axis, keeping its rulers.
            _YAxis2Name = value;

            _zedGraph.Invalidate();
         }
      }

      [Category("Primary Chart")]
      [DefaultValue(true)]
      public bool YAxis2Visible
      {
         get
         {
            return _YAxis2Visible;
         }
         set
         {
            // Stored first, so the flag is kept even when no pane has the named axis yet.
            _YAxis2Visible = value;

            // IndexOf returns a negative index when no axis has that name, and that pane is then
            // skipped.
            int tAxisListIndex = _zedGraph.GraphPane.YAxisList.IndexOf(_YAxis2Name);
            if (tAxisListIndex >= 0)
            {
               _zedGraph.GraphPane.YAxisList[tAxisListIndex].IsVisible = value;
            }

            if (_sec1ChartEnabled)
            {
               tAxisListIndex = _zedGraph.MasterPane[1].YAxisList.IndexOf(_YAxis2Name);
               if (tAxisListIndex >= 0)
               {
                  _zedGraph.MasterPane[1].YAxisList[tAxisListIndex].IsVisible = value;
               }
            }

            // Unlike the chart-area properties, the second secondary pane is checked here without
            // requiring _sec1ChartEnabled.
            if (_sec2ChartEnabled)
            {
               tAxisListIndex = _zedGraph.MasterPane[2].YAxisList.IndexOf(_YAxis2Name);
               if (tAxisListIndex >= 0)
               {
                  _zedGraph.MasterPane[2].YAxisList[tAxisListIndex].IsVisible = value;
               }
            }

            _zedGraph.Invalidate();
         }
      }

      /// <summary>
      /// Same range rules as YAxisFreqFilter: (0, 1000] is kept, anything else becomes 0.
      /// </summary>
      [Category("Primary Chart")]
      [DefaultValue(0.0)]
      public double YAxis2FreqFilter
      {
         get
         {
            return _yAxis2FreqFilter;
         }

         set
         {
            if (value != _yAxis2FreqFilter)
            {
               if ((value > 0) && (value <= 1000))
               {
                  _yAxis2FreqFilter = value;
               }
               else
               {
                  _yAxis2FreqFilter = 0.0;
               }

               if (HasCurves)
               {
                  // Filters the curves bound to the named extra axis, looked up through
                  // YAxis2Name.
                  FilterAllCurvesAt(_zedGraph.GraphPane, _yAxis2FreqFilter, YAxis2Name);
               }
            }
         }
      }

      [Category("Primary Chart")]
      [DefaultValue(true)]
      public bool YAxis2ScaleAuto
      {
         get
         {
            // With a named axis the live axis value is returned; otherwise the stored field.
            if (!string.IsNullOrEmpty(_YAxis2Name))
            {
               return _zedGraph.GraphPane.YAxisList[_YAxis2Name].Scale.MaxAuto;
            }
            else
            {
               // If there is no Y2 Axis ... just return stored setting
               return _YAxis2ScaleAuto;
            }
         }
         set
         {
            // The field is always updated so the value is kept while no named axis exists.
            _YAxis2ScaleAuto = value;

            if (!string.IsNullOrEmpty(_YAxis2Name))
            {
               _zedGraph.GraphPane.YAxisList[_YAxis2Name].Scale.MaxAuto =
                   _zedGraph.GraphPane.YAxisList[_YAxis2Name].Scale.MinAuto = value;
            }
         }
      }

      [Category("Primary Chart")]
      [DefaultValue(typeof(double), "0")]
      public double YAxis2ScaleMin
      {
         get
         {
            if (!string.IsNullOrEmpty(_YAxis2Name))
            {
               return _zedGraph.GraphPane.YAxisList[_YAxis2Name].Scale.Min;
            }
            else
            {
               // If there is no Y2 Axis ... just return stored setting
               return _YAxis2ScaleMin;
            }
         }
         set
         {
            // Stored even without a named axis, and then read back by the getter's fallback
            // branch.
            _YAxis2ScaleMin = value;

            if (!string.IsNullOrEmpty(_YAxis2Name))
            {
               _zedGraph.GraphPane.YAxisList[_YAxis2Name].Scale.Min = _YAxis2ScaleMin;
            }
         }
      }

      [Category("Primary Chart")]
      [DefaultValue(typeof(double), "1.2")]
      public double YAxis2ScaleMax
      {
         get
         {
            if (!string.IsNullOrEmpty(_YAxis2Name))
            {
               return _zedGraph.GraphPane.YAxisList[_YAxis2Name].Scale.Max;
            }
            else
            {
               // If there is no Y2 Axis ... just return stored setting
               return _YAxis2ScaleMax;
            }
         }
         set
         {
            // Stored even without a named axis, and then read back by the getter's fallback
            // branch.
            _YAxis2ScaleMax = value;

            if (!string.IsNullOrEmpty(_YAxis2Name))
            {
               _zedGraph.GraphPane.YAxisList[_YAxis2Name].Scale.Max = _YAxis2ScaleMax;
            }
         }
      }

      /// <summary>
      /// Title text of the pane's built-in Y2 axis; empty means the primary Y axis also serves as
      /// Y2 in the YAxisScale* setters.
      /// </summary>
      [Category("Primary Chart")]
      [DefaultValue("")]
      public string Y2AxisName
      {
         get
         {
            return _zedGraph.GraphPane.Y2Axis.Title.Text;
         }
         set
         {
            // A non-empty title forces the Y2 axis visible, while clearing it does not hide the
            // axis.
            if (!string.IsNullOrEmpty(value))
            {
               this.Y2AxisVisible = true;
            }
            _zedGraph.GraphPane.Y2Axis.Title.Text = value;

            _zedGraph.Invalidate();
         }
      }
      #endregion
   }
}
