/*
 * Prints three grids of the heat sheet screen (events, transients and statistics) as paged
 * documents, and holds a group comparer and a small state type for heat trend loading. Each
 * PrintPage handler draws a title, a rule and bold column headers, then lays out grid rows until
 * the page is full, and ends with a ruled footer. Paging relies on instance index fields
 * (_prDetIdx, _prTransIdx, _prStatsIdx), which the handlers only ever advance, so each field must
 * be back at zero before a new print job starts. The column positions found while drawing headers
 * are reused to place each row's cells.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using SelviVex.Data;
using SelviVex.Domain;
using SelviVex.Model;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using ICSharpCode.SharpZipLib.Zip;
using Kernel;
using Kernel.Message;
using Syncfusion.Grouping;
using Syncfusion.Windows.Forms.Grid.Grouping;

using Messages = SelviVex.Hmi.Properties.Messages;
using SelviVex.Hmi.Compounds;

namespace SelviVex.Hmi.Screens
{
    /// <summary>
    /// Screen Performance Heat Sheet
    /// </summary>
    public partial class PerformanceHeatSheet : BaseScreen, IView
    {
        /// <summary>
        /// Draws one page of the events grid; the print framework calls it again for each further
        /// page while HasMorePages is set, and printing resumes from _prDetIdx.
        /// </summary>
        private void printDetailsDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            // Horizontal and top positions come from the full page bounds, but the last row
            // position comes from the margin bounds; with yPos starting at top + 10 the title
            // lands 5 units below the page top and the rule 37 units below it.
            float left = e.PageBounds.Left + 10;
            float right = e.PageBounds.Right + 10;
            float top = e.PageBounds.Top + 40;
            float bottom = e.MarginBounds.Bottom;
            float yPos = top + 10;

            // Draw Header
            using (Font fntHeader = new Font("Tahoma", 18))
            {
                string header = string.Format(Messages.HeatSheetPrintHeaderDetails, this.heatSheetBrowser.SelectedHeatSheet.HeatNumber, this.heatSheetBrowser.SelectedSubReportItem.ToString());
                g.DrawString(header, fntHeader, Brushes.Black, left, yPos - 45);
            }

            Pen blackPen;
            using (blackPen = new Pen(Color.Black))
            {
                g.DrawLine(blackPen, left, yPos - 13, right, yPos - 13);
            }
            float xPos = 0;
            
            // Holds the left offset of each visible column in visible order; cell drawing indexes
            // it by the same visible position.
            List<float> columnsX = new List<float>();

            Font fntColumnHeader;
            using (fntColumnHeader = new Font("Tahoma", 8f, FontStyle.Bold))
            {
                // Headers and cells both come from visible columns only.
                // columnsX is indexed by visible column position, so the two lists stay aligned.
                foreach (GridVisibleColumnDescriptor vgcd in this.gridEvents.TableDescriptor.VisibleColumns)
                {
                    GridColumnDescriptor gcd = this.gridEvents.TableDescriptor.Columns[vgcd.Name];
                    columnsX.Add(xPos);
                    g.DrawString(gcd.HeaderText, fntColumnHeader, Brushes.Black, left+xPos, yPos);
                    
                    // The first three columns get fixed slots and later columns use their header
                    // width plus 10, never less than 50. Example: a third header measuring 30 and
                    // a fourth measuring 70 give offsets 0, 110, 210, 260 and 340 for the next
                    // column.
                    if (xPos == 0)
                        xPos = xPos + 110;
                    else if (xPos == 110)
                        xPos = xPos + 100;
                    else if (xPos == 200)
                        xPos = xPos + 55;
                    else
                    {
                        SizeF colSize = g.MeasureString(gcd.HeaderText, fntColumnHeader);                        
                        float width = colSize.Width + 10;
                        if (width < 50)
                            width = 50;

                        xPos = xPos + width;
                    }
                }
            }

            yPos+=28;
            using (Font fntDetails = new Font("Tahoma", 8))
            {
                // Walks the display elements from where the previous page stopped; the index is
                // advanced on every pass, whether or not the element is printed.
                while (this._prDetIdx < this.gridEvents.Table.DisplayElements.Count)
                {
                    xPos = 0;
                    Element e1 = gridEvents.Table.DisplayElements[this._prDetIdx];
                    // Only record elements are printed here, so group headers, captions and
                    // summaries are skipped without taking any vertical space.
                    if (e1 != null && e1.Kind == DisplayElementKind.Record)
                    {
                        foreach (GridVisibleColumnDescriptor vgcd in this.gridEvents.TableDescriptor.VisibleColumns)
                        {
                            int indexCol = gridEvents.TableDescriptor.VisibleColumns.IndexOf(vgcd);
                            // The display element index doubles as the table model row, and the
                            // model column is the visible position plus one; a null or empty cell
                            // text prints as an empty string.
                            string Text1 = gridEvents.TableModel[this._prDetIdx, indexCol + 1].Text;
                            g.DrawString(string.IsNullOrEmpty(Text1) ? string.Empty : Text1, fntDetails, Brushes.Black, left + columnsX[indexCol], yPos);
                        }
                        yPos += 18;
                        // When the next row would reach the margin bottom, the index is moved past
                        // the row just drawn before leaving the loop, so the next page neither
                        // repeats nor drops it.
                        if (yPos >= bottom)
                        {
                            this._prDetIdx++;
                            e.HasMorePages = true;
                            break;
                        }
                    }

                    this._prDetIdx++;
                }
            }

            // The footer sits at a fixed distance below the margin bottom, whatever the number of
            // rows drawn on this page.
            yPos = bottom + 18;

            // Footer
            using (Pen footerPen = new Pen(Color.Black))
            {
                g.DrawLine(footerPen, left, yPos, right, yPos);
            }
                 
            yPos+=8;
            using(Font footerFont = new Font("Tahoma", 8))
            {
                g.DrawString(Messages.HeatSheetPrintFooter, footerFont, Brushes.Black, left, yPos);
            }
        }

        /// <summary>
        /// Prints one page of the transients grid with the same layout and paging as the events
        /// handler, using _prTransIdx. It differs in which elements it prints, in its model column
        /// offset and in how it places group rows.
        /// </summary>
        private void printTransientsDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            float left = e.PageBounds.Left + 10;
            float right = e.PageBounds.Right + 10;
            float top = e.PageBounds.Top + 40;
            float bottom = e.MarginBounds.Bottom;
            float yPos = top + 10;

            // Draw Header
            using(Font fntHeader = new Font("Tahoma", 18))
            {
                string header = string.Format(Messages.HeatSheetPrintHeaderTransients, this.heatSheetBrowser.SelectedHeatSheet.HeatNumber, this.heatSheetBrowser.SelectedSubReportItem.ToString());
                g.DrawString(header, fntHeader, Brushes.Black, left, yPos - 45);
            }

            Pen blackPen;
            using (blackPen = new Pen(Color.Black))
            {
                g.DrawLine(blackPen, left, yPos - 13, right, yPos - 13);
            }
            float xPos = 0;
            List<float> columnsX = new List<float>();

            Font fntColumnHeader;
            using(fntColumnHeader = new Font("Tahoma", 8f, FontStyle.Bold))
            {
                foreach (GridVisibleColumnDescriptor vgcd in this.transientsAnalysis.TransientsGrid.TableDescriptor.VisibleColumns)
                {
                    columnsX.Add(xPos);
                    g.DrawString(vgcd.TableDescriptor.Columns[vgcd.Name].HeaderText, fntColumnHeader, Brushes.Black, left + xPos, yPos);

                    if (xPos == 0)
                        xPos = xPos + 110;
                    else if (xPos == 110)
                        xPos = xPos + 100;
                    else if (xPos == 200)
                        xPos = xPos + 55;
                    else
                    {
                        SizeF colSize = g.MeasureString(vgcd.TableDescriptor.Columns[vgcd.Name].HeaderText, fntColumnHeader);
                        float width = colSize.Width + 10;
                        if (width < 50)
                            width = 50;

                        xPos = xPos + width;
                    }
                }
            }

            yPos+=28;

            using(Font fntDetails = new Font("Tahoma", 8))
            {
                while (this._prTransIdx < this.transientsAnalysis.TransientsGrid.Table.DisplayElements.Count)
                {
                    xPos = 0;
                    Element e1 = transientsAnalysis.TransientsGrid.Table.DisplayElements[this._prTransIdx];
                    // Unlike the other two handlers, this prints every element except empty, group
                    // footer, caption and summary elements, so group header rows are printed
                    // alongside records.
                    if (e1 != null && e1.Kind != DisplayElementKind.None && e1.Kind != DisplayElementKind.GroupFooter && e1.Kind != DisplayElementKind.Caption && e1.Kind != DisplayElementKind.Summary)
                    {
                        foreach (GridVisibleColumnDescriptor vgcd in this.transientsAnalysis.TransientsGrid.TableDescriptor.VisibleColumns)
                        {
                            int indexCol = transientsAnalysis.TransientsGrid.TableDescriptor.VisibleColumns.IndexOf(vgcd);
                            // The model column here is the visible position plus two, one more
                            // than in the events and statistics grids.
                            string Text1 = transientsAnalysis.TransientsGrid.TableModel[this._prTransIdx, indexCol + 2].Text;
                            // Group rows are shifted left by the first column's offset; because
                            // columnsX[0] is always 0, group rows and records start at the same x.
                            xPos = (e1.Kind == DisplayElementKind.Group ? (columnsX[indexCol] - columnsX[0]) : columnsX[indexCol]);

                            g.DrawString(string.IsNullOrEmpty(Text1) ? string.Empty : Text1, fntDetails, Brushes.Black, left + xPos, yPos);
                        }
                        yPos += 18;
                        if (yPos >= bottom)
                        {
                            this._prTransIdx++;
                            e.HasMorePages = true;
                            break;
                        }
                    }

                    this._prTransIdx++;
                }
            }

            yPos = bottom + 18;

            // Footer
            using(Pen footerPen = new Pen(Color.Black))
            {
                g.DrawLine(footerPen, left, yPos, right, yPos);
            }
                        
            yPos+=8;
            using(Font footerFont = new Font("Tahoma", 8))
            {
                g.DrawString(Messages.HeatSheetPrintFooter, footerFont, Brushes.Black, left, yPos);
            }
        }

        /// <summary>
        /// Prints one page of the statistics grid in the same way as the events handler: only
        /// records are printed, model columns are offset by one, and paging state is kept in
        /// _prStatsIdx.
        /// </summary>
        private void printStatisticsDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            float left = e.PageBounds.Left + 10;
            float right = e.PageBounds.Right + 10;
            float top = e.PageBounds.Top + 40;
            float bottom = e.MarginBounds.Bottom;
            float yPos = top + 10;

            // Draw Header
            using (Font fntHeader = new Font("Tahoma", 18))
            {
                string header = string.Format(Messages.HeatSheetPrintHeaderStatistics, this.heatSheetBrowser.SelectedHeatSheet.HeatNumber, this.heatSheetBrowser.SelectedSubReportItem.ToString());
                g.DrawString(header, fntHeader, Brushes.Black, left, yPos - 45);
            }

            Pen blackPen;
            using (blackPen = new Pen(Color.Black))
            {
                g.DrawLine(blackPen, left, yPos - 13, right, yPos - 13);
            }
            float xPos = 0;
            List<float> columnsX = new List<float>();

            Font fntColumnHeader;
            using (fntColumnHeader = new Font("Tahoma", 8f, FontStyle.Bold))
            {
                foreach (GridVisibleColumnDescriptor vgcd in this.gridStatistics.TableDescriptor.VisibleColumns)
                {
                    GridColumnDescriptor gcd = this.gridStatistics.TableDescriptor.Columns[vgcd.Name];
                    columnsX.Add(xPos);
                    g.DrawString(gcd.HeaderText, fntColumnHeader, Brushes.Black, left + xPos, yPos);
                    
                    if (xPos == 0)
                        xPos = xPos + 110;
                    else if (xPos == 110)
                        xPos = xPos + 100;
                    else if (xPos == 200)
                        xPos = xPos + 55;
                    else
                    {
                        SizeF colSize = g.MeasureString(gcd.HeaderText, fntColumnHeader);
                        float width = colSize.Width + 10;
                        if (width < 50)
                            width = 50;

                        xPos = xPos + width;
                    }
                }
            }

            yPos+=28;


            using(Font fntDetails = new Font("Tahoma", 8))
            {
                while (this._prStatsIdx < this.gridStatistics.Table.DisplayElements.Count)
                {
                    xPos = 0;
                    Element e1 = gridStatistics.Table.DisplayElements[this._prStatsIdx];
                    if (e1 != null && e1.Kind == DisplayElementKind.Record)
                    {
                        foreach (GridVisibleColumnDescriptor vgcd in this.gridStatistics.TableDescriptor.VisibleColumns)
                        {
                            int indexCol = gridStatistics.TableDescriptor.VisibleColumns.IndexOf(vgcd);
                            string Text1 = gridStatistics.TableModel[this._prStatsIdx, indexCol + 1].Text;
                            g.DrawString(string.IsNullOrEmpty(Text1) ? string.Empty : Text1, fntDetails, Brushes.Black, left + columnsX[indexCol], yPos);
                        }
                        yPos += 18;
                        if (yPos >= bottom)
                        {
                            this._prStatsIdx++;
                            e.HasMorePages = true;
                            break;
                        }
                    }

                    this._prStatsIdx++;
                }
            }

            yPos = bottom + 18;

            // Footer
            using(Pen footerPen = new Pen(Color.Black))
            {
                g.DrawLine(footerPen, left, yPos, right, yPos);
            }
                   
            yPos+=8;
            using (Font footerFont = new Font("Tahoma", 8))
            {
                g.DrawString(Messages.HeatSheetPrintFooter, footerFont, Brushes.Black, left, yPos);
            }
        }

        /// <summary>
        /// Orders grouped rows by one summary value of each group. The summary descriptor and the
        /// property name are fixed when the comparer is built.
        /// </summary>
        public class SummaryComparer : IGroupSortOrderComparer, IComparer
        {
            private SummaryDescriptor sd;
            private string name;

            public SummaryComparer(SummaryDescriptor sd, string name)
            {
                this.sd = sd;
                this.name = name;
            }

            #region IComparer Members

            /// <summary>
            /// A null or non-group argument sorts before a real group, and two such arguments count
            /// as equal. Otherwise the result is x's summary value compared with y's, so groups
            /// sort in ascending order of that value.
            /// </summary>
            public int Compare(object x, object y)
            {
                Group xg = x as Group;
                Group yg = y as Group;

                if (xg == null && yg == null)
                    return 0;
                if (xg == null)
                    return -1;
                if (yg == null)
                    return 1;

                // The names are crossed: xx holds y's value and yy holds x's, so yy.CompareTo(xx)
                // compares x to y.
                IComparable xx = yg.GetSummaryProperty(sd, name) as IComparable;
                IComparable yy = xg.GetSummaryProperty(sd, name) as IComparable;
                return yy.CompareTo(xx);
            }

            #endregion

            #region IGroupSortOrderComparer Members

            /// <summary>
            /// Returns no dependent fields, so no column is declared for the grid to watch on this
            /// comparer's behalf.
            /// </summary>
            public string[] GetDependantFields(TableDescriptor td)
            {
                return null;
            }

            #endregion
        }


        /// <summary>
        /// Receives the state by reference, so a processor can change the caller's copy of the
        /// struct in place.
        /// </summary>
        private delegate void LoadHeatTreandsHandler(ref LoadHeatTreandsState state);

        /// <summary>
        /// Bundles one heat trend load request: the processor that handles it, the variable names,
        /// whether to scale automatically, and the series involved.
        /// </summary>
        private struct LoadHeatTreandsState
        {
            public LoadHeatTreandsHandler Processor;
            public string[] Variables;
            public bool AutoScale;
            public Serie[] Series;
        }
    }
}
