/*
 * Shows and edits up to 19 curve points, each a StabilityFactor paired with a neutral value,
 * stored in a model Table that ModelManager returns for the path set in BasePath. UpdateList reads
 * the qualifying rows into the fixed PolygonPoint slots and hides the rest. Each point control
 * raises add, update and delete events. Their handlers change the slots, write every visible slot
 * back to the table through UpdateGraphValues, and then raise UpdateGraphRequested. A path
 * containing "INeutral" keeps one shared list starting at table row 1 and uses the INeutral
 * column. Other paths use the VNeutral column and keep points per furnace tap, filtered by
 * SelectedTap.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZedGraph;

using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using Kernel.Message;

#endregion Namespaces

namespace SelviVex.Hmi.Compounds.ControlDiagnostics
{
    public partial class PointList : UserControl
    {
        #region Events
        /// <summary>
        /// Raised with a null sender after the table has been rewritten from the visible points, so
        /// listeners can redraw from the model.
        /// </summary>
        public event EventHandler UpdateGraphRequested;
        /// <summary>
        /// Raised when a point asks to be highlighted; the sender is a ZedGraph PointPair holding
        /// that point's X and Y, not this control.
        /// </summary>
        public event EventHandler GraphHighlight;
        public event EventHandler RemoveGraphHighlight;
        #endregion

        #region Properties

        /// <summary>
        /// Write-only; setting it stores the model path and reloads the points at once, so the path
        /// must name a Table in ModelManager before any point event fires.
        /// </summary>
        public string BasePath
        {
            set
            {
                _sBasePath = value;
                UpdateList();
            }
        }
        public string Title
        {
            set { CGB1.Title = value; }
        }

        public string YAxisTitle
        {
            set { lblY.Text = value; }
        }

        /// <summary>
        /// Tap 0 disables the whole control and any other value enables it; either way the list is
        /// reloaded, which for a VNeutral path shows only rows whose FurnaceTap equals this value.
        /// </summary>
        public int SelectedTap
        {
            get { return _iSelectedTap; }
            set
            {
                _iSelectedTap = value;

                if (_iSelectedTap != 0)
                {
                    Enabled = true;
                }
                else
                {
                    Enabled = false;
                }

                UpdateList();
            }
        }


        #endregion Properties

        #region Local fields

        /// <summary>
        /// The 19 PolygonPoint slots in name order 1 to 19; a used slot i shows label i+1, while
        /// unused slots carry label -1 and zero values and are hidden.
        /// </summary>
        private readonly List<PolygonPoint> _pointList = new List<PolygonPoint>();

        private string _sBasePath;
        private int _iSelectedTap;
        /// <summary>
        /// Number of slots in use, which is also the index of the first free slot; UpdateList and
        /// btnAddPoint_Click keep it in step.
        /// </summary>
        private int _iLastIndex;

        #endregion Local fields

        #region Constructor

        public PointList()
        {
            InitializeComponent();

            // _iSelectedTap is still 0 here, so the control starts disabled until a nonzero tap is
            // set.
            if (SelectedTap == 0)
            {
                Enabled = false;
            }

            //Busca por todos os pointers polygon e adiciona os mesmos na lista

            for (int iPointNumber = 1; iPointNumber <= 19; iPointNumber++)
            {
                // Slots are found by the designer names polygonPoint1 to polygonPoint19, so a
                // renamed control is left out of the list without any error.
                string sControlName = "polygonPoint" + iPointNumber;
                PolygonPoint point = flowPanel1.Controls[sControlName] as PolygonPoint;

                if (point != null)
                {
                    // Slots start hidden with no delete button; UpdateList shows the used ones and
                    // the remove-points button turns the delete buttons on.
                    point.ShowDeleteButton = false;
                    point.Visible = false;

                    point.UpdatePointValue += UpdateGraphValues;
                    point.AddPointValue += btnAddPoint_Click;
                    point.DeletePointValue += DeletePoint;
                    point.HighlightPointValue += CallHighlight;
                    point.RemoveHighlightPointValue += RemoveHighlight;

                    _pointList.Add(point);
                }
            }
        }

        #endregion Constructor

        #region Event handlers

        private void btnAddPoint_Click(object sender, EventArgs e)
        {
            PolygonPoint currentPoint = sender as PolygonPoint;
            // Labels are 1-based, so index is the clicked slot; a hidden slot's label -1 gives -2
            // and skips the insert, though the table is still rewritten.
            int index = int.Parse(currentPoint.Label) - 1;

            if (index > -1)
            {
                // Shifts slots from the end down to index+1 one place back, so the clicked point's
                // values are copied into the next slot and the list grows by one; e.g. with 3
                // points and label 2 clicked, slot 3 takes slot 2's values and slot 2 takes slot
                // 1's.
                for (int i = _iLastIndex; i > index; i--)
                {
                    _pointList[i].X = _pointList[i - 1].X;
                    _pointList[i].Y = _pointList[i - 1].Y;
                    _pointList[i].Label = (i + 1).ToString();
                    _pointList[i].Visible = true;
                }

                // Walking backwards from the end, any slot whose X equals the next slot's X gets
                // 10 added; for X values 10,20,30 with label 2 clicked, the shift gives
                // 10,20,20,30 and this pass gives 10,30,20,30.
                for (int i = _iLastIndex; i > 0; i--)
                {
                    _pointList[i - 1].X = (_pointList[i - 1].X == _pointList[i].X) ? _pointList[i - 1].X + 10 : _pointList[i - 1].X;
                }

                _iLastIndex++;
            }

            foreach (PolygonPoint point in _pointList)
            {
                // Add buttons hide once all 19 slots are in use, which keeps the shift loop from
                // indexing past the list.
                point.ShowAddButton = (_iLastIndex < 19);
            }

            // Saves the inserted point to the table and raises UpdateGraphRequested before the
            // remove button is rechecked.
            UpdateGraphValues(null, EventArgs.Empty);

            CheckVisibleCount();
        }

        private void btnRemovePoints_Click(object sender, EventArgs e)
        {
            // The current style is the toggle state: DeleteTransparent means delete mode is off,
            // so this click turns it on.
            bool toogle = btnRemovePoints.VisualStyle == ButtonStyle.DeleteTransparent;

            ChangeRemovePointsStyle(toogle);
        }

        private void ChangeRemovePointsStyle(bool toogle)
        {
            if (toogle)
            {
                btnRemovePoints.Text = Resources.Ok;
                btnRemovePoints.VisualStyle = ButtonStyle.Ok;
            }
            else
            {
                btnRemovePoints.Text = Resources.RemovePoints;
                btnRemovePoints.VisualStyle = ButtonStyle.DeleteTransparent;
            }

            // The foreach casts every child of flowPanel1 to PolygonPoint, so the panel must hold
            // only point controls; hidden slots get the flag too but stay hidden.
            foreach (PolygonPoint point in flowPanel1.Controls)
            {
                point.ShowDeleteButton = toogle;
            }
        }

        private void CheckVisibleCount()
        {
            int countVisible = 0;

            foreach (PolygonPoint point in flowPanel1.Controls)
            {
                if (point.Visible)
                    countVisible++;
            }

            // With fewer than 5 visible points the button is disabled and delete mode is left, so
            // deleting through the UI stops at 4 points.
            btnRemovePoints.Enabled = countVisible >= 5;
            if (countVisible < 5)
            {
                ChangeRemovePointsStyle(false);
            }
        }

        #endregion Event handlers

        #region Internal methods
        public void UpdateList()
        {
            // Nothing is read until a path is set, which also covers SelectedTap being set before
            // BasePath.
            if (_sBasePath == null || _pointList.Count < 1)
                return;

            flowPanel1.SuspendLayout();

            Table table = (Table)ModelManager.Instance.GetValue(_sBasePath);
            // pointIndex counts the slots filled so far and _iLastIndex follows it, so both end at
            // the number of loaded points.
            int pointIndex = 0;
            _iLastIndex = pointIndex;

            //Atualiza a lista de pontos

            if (_sBasePath.Contains("INeutral"))
            {
                // Row 0 is skipped, and rows with PointIdx 0 or -1 are not loaded:
                // UpdateGraphValues writes row 0 with PointIdx 0 and marks empty rows with -1.
                for (int i = 1; i < table.Count; i++)
                {
                    if (Convert.ToInt32(table[i]["PointIdx"]) != -1 && Convert.ToInt32(table[i]["PointIdx"]) != 0)
                    {
                        _pointList[pointIndex].Label = (pointIndex + 1).ToString();
                        _pointList[pointIndex].X = (double)table[i]["StabilityFactor"];
                        _pointList[pointIndex].Y = (double)table[i]["INeutral"];
                        _pointList[pointIndex].Visible = true;

                        pointIndex++;
                        _iLastIndex = pointIndex;
                    }
                }
            }
            else
            {
                for (int i = 0; i < table.Count; i++)
                {
                    // Same PointIdx rule as above, from row 0 on (the save may store a point
                    // there) and limited to rows of the selected furnace tap.
                    if (Convert.ToInt32(table[i]["PointIdx"]) != -1 && Convert.ToInt32(table[i]["PointIdx"]) != 0 && Convert.ToInt32(table[i]["FurnaceTap"]) == _iSelectedTap)
                    {
                        _pointList[pointIndex].Label = (pointIndex + 1).ToString();
                        _pointList[pointIndex].X = (double)table[i]["StabilityFactor"];
                        _pointList[pointIndex].Y = (double)table[i]["VNeutral"];
                        _pointList[pointIndex].Visible = true;

                        pointIndex++;
                        _iLastIndex = pointIndex;
                    }
                }
            }

            // Clears every slot after the loaded ones, which drops leftovers from a previous path
            // or tap.
            for (int i = _iLastIndex; i < 19; i++)
            {
                _pointList[i].Label = "-1";
                _pointList[i].X = _pointList[i].Y = 0;
                _pointList[i].Visible = false;
            }

            flowPanel1.ResumeLayout();

            foreach (PolygonPoint point in _pointList)
            {
                point.ShowAddButton = (_iLastIndex < 19);
            }

            CheckVisibleCount();
        }

        private void UpdateGraphValues(object sender, EventArgs e)
        {
            // Writes the visible slots back in flowPanel1 order, using each label as the row's
            // PointIdx.
            Table table = (Table)ModelManager.Instance.GetValue(_sBasePath);

            //Salva os pontos no array

            if (_sBasePath.Contains("INeutral"))
            {
                // Points go to rows 1 onward; row 0 is rewritten with PointIdx 0 for every visible
                // point, so it ends holding the last visible point's values.
                int index = 1;

                foreach (PolygonPoint point in flowPanel1.Controls)
                {
                    if (point.Visible)
                    {
                        table[index]["PointIdx"] = int.Parse(point.Label);
                        table[index]["StabilityFactor"] = point.X;
                        table[index]["INeutral"] = point.Y;

                        table[0]["PointIdx"] = 0;
                        table[0]["StabilityFactor"] = point.X;
                        table[0]["INeutral"] = point.Y;

                        index++;

                    }
                }

                // Rows after the last written point are reset to PointIdx -1 and zeros, so removed
                // points do not come back on reload.
                for (int i = index; i < table.Count; i++)
                {
                    table[i]["PointIdx"] = -1;
                    table[i]["StabilityFactor"] = 0;
                    table[i]["INeutral"] = 0;
                }

            }
            else
            {
                //Zera todos terminais e tapes que estão salvos do tap selecionado
                for (int i = 0; i < table.Count; i++)
                {
                    // First frees every row of this tap except its PointIdx 0 row, so each point
                    // is then placed as if it were new.
                    if (Convert.ToInt32(table[i]["FurnaceTap"]) == _iSelectedTap && Convert.ToInt32(table[i]["PointIdx"]) != 0)
                    {
                        table[i]["FurnaceTap"] = -1;
                        table[i]["PointIdx"] = -1;
                        table[i]["StabilityFactor"] = 0;
                        table[i]["VNeutral"] = 0;
                    }
                }

                foreach (PolygonPoint point in flowPanel1.Controls)
                {
                    if (point.Visible)
                    {
                        bool found = false; //encontrou o terminal
                        int firstEmpty = -1; //Primeiro terminal vazio
                        double x = point.X;
                        double y = point.Y;
                        int pointIdx = int.Parse(point.Label);

                        for (int i = 0; i < table.Count; i++)
                        {
                            // The tap's PointIdx 0 row takes each point's values as the loop
                            // passes it, so it ends with those of the last visible point.
                            if (Convert.ToInt32(table[i]["FurnaceTap"]) == _iSelectedTap && Convert.ToInt32(table[i]["PointIdx"]) == 0)
                            {
                                table[i]["FurnaceTap"] = _iSelectedTap;
                                table[i]["PointIdx"] = 0;
                                table[i]["StabilityFactor"] = x;
                                table[i]["VNeutral"] = y;
                            }

                            //Se encontrado salva e sai do loop
                            if (Convert.ToInt32(table[i]["FurnaceTap"]) == _iSelectedTap && Convert.ToInt32(table[i]["PointIdx"]) == pointIdx)
                            {
                                table[i]["FurnaceTap"] = _iSelectedTap;
                                table[i]["PointIdx"] = pointIdx;
                                table[i]["StabilityFactor"] = x;
                                table[i]["VNeutral"] = y;
                                found = true;
                                break;
                            }

                            //Procura o primeiro terminal vazio
                            if (firstEmpty == -1)
                            {
                                // Remembers the first row with FurnaceTap -1 or PointIdx -1 as the
                                // place for a point not already stored.
                                if (Convert.ToInt32(table[i]["FurnaceTap"]) == -1 || Convert.ToInt32(table[i]["PointIdx"]) == -1)
                                    firstEmpty = i;
                            }

                        }

                        // When no free row exists the method returns at once, leaving later points
                        // unwritten and not raising UpdateGraphRequested.
                        if (!found)
                        {
                            if (firstEmpty == -1)//Nenhum campo vazio encontrado
                                return;

                            table[firstEmpty]["FurnaceTap"] = _iSelectedTap;
                            table[firstEmpty]["PointIdx"] = pointIdx;
                            table[firstEmpty]["StabilityFactor"] = x;
                            table[firstEmpty]["VNeutral"] = y;
                        }

                    }

                }

            }


            UpdateGraphRequested(null, EventArgs.Empty);
        }

        private void DeletePoint(object sender, EventArgs e)
        {
            flowPanel1.SuspendLayout();

            PolygonPoint currentPoint = sender as PolygonPoint;
            // The label is the point's PointIdx in the table.
            int pointIdx = int.Parse(currentPoint.Label);

            Table table = (Table)ModelManager.Instance.GetValue(_sBasePath);

            for (int i = 0; i < table.Count; i++)
            {
                // A path containing VNeutral matches rows by tap and PointIdx; any other path
                // matches PointIdx alone; either way only the first matching row is cleared.
                if (_sBasePath.Contains("VNeutral"))
                {
                    if (Convert.ToInt32(table[i]["FurnaceTap"]) == _iSelectedTap && Convert.ToInt32(table[i]["PointIdx"]) == pointIdx)
                    {
                        table[i]["FurnaceTap"] = -1;
                        table[i]["PointIdx"] = -1;
                        table[i]["StabilityFactor"] = 0;
                        table[i]["VNeutral"] = 0;
                        break;
                    }
                }
                else
                {
                    if (Convert.ToInt32(table[i]["PointIdx"]) == pointIdx)
                    {
                        table[i]["PointIdx"] = -1;
                        table[i]["StabilityFactor"] = 0;
                        table[i]["INeutral"] = 0;
                        break;
                    }
                }

            }

            // Reloads first so the remaining points are relabelled 1..n without gaps, then saves
            // so the table's PointIdx values follow the new labels; e.g. deleting label 2 of 5
            // turns labels 3,4,5 into 2,3,4.
            UpdateList();
            UpdateGraphValues(null, EventArgs.Empty);

            flowPanel1.ResumeLayout();
        }

        private void CallHighlight(object sender, EventArgs e)
        {
            PolygonPoint currentPoint = sender as PolygonPoint;
            // The point's coordinates travel in the sender argument, not in the event args.
            var selectedPoint = new PointPair(currentPoint.X, currentPoint.Y);
            GraphHighlight(selectedPoint, EventArgs.Empty);
        }

        private void RemoveHighlight(object sender, EventArgs e)
        {
            // Forwards the point's request with a null sender, so listeners get no coordinates.
            RemoveGraphHighlight(null, EventArgs.Empty);
        }

        #endregion
    }
}
