/*
 * Lets the user pick a chart marker symbol, a size and a solid or hollow fill in a modal dialog,
 * and returns the choice as a ChartSerieProperties. A constructor maps a short symbol code to a
 * ZedGraph symbol and outlines the matching panel. The Load handler then fills the size box and
 * the list of panels whose borders get cleared. All ten symbol panels share one click handler,
 * which updates the symbol and moves the border, and one paint handler, which draws the preview
 * path picked by the panel's Tag. The OK handler builds the result from the current symbol, the
 * size box and the Solid radio button.
 */
#region Using Statements

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;

using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Data;
using SelviVex.Domain;
using SelviVex.Hmi;
using Syncfusion.Grouping;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;
#endregion

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// A fixed tool window with no control box, so it closes through OK, Cancel or Escape; the
    /// results are read afterwards through SelectedSymbol and SerieProperties.
    /// </summary>
    public class MarkerSelect : Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Parent of the ten symbol panels, their labels, the size box and the two fill radio
        /// buttons.
        /// </summary>
        private CustomPanel customPanel1;
        private Label label4;
        private Panel pnlDiamond;
        private Label label3;
        private Panel pnlSquare;
        private Label label2;
        private Panel pnlTriangle;
        private Label label1;
        private Panel pnlCircle;
        /// <summary>
        /// Integer box limited to 1 through 35 in InitializeComponent; OK reads its IntValue rather
        /// than _symbolSize.
        /// </summary>
        private NumericInput dplyMarkerSize;
        private Label label5;
        /// <summary>
        /// Cancel button, also set as the form's CancelButton.
        /// </summary>
        private CustomButton customButton2;
        /// <summary>
        /// OK button; its click handler builds the result and closes the form.
        /// </summary>
        private CustomButton customButton1;
        private Label label6;
        private Panel pnlXCross;
        private Label label7;
        private Panel pnlPlus;
        private Label label8;
        private Panel pnlTriangleDown;
        private Label label9;
        private Panel pnlStar;
        private Label label10;
        private Panel pnlHDash;
        private Label label11;
        private Panel pnlVDash;
        /// <summary>
        /// Exactly one of these two is checked; OK passes rdbSolid.Checked on as the fill flag.
        /// </summary>
        private CustomRadioButton rdbHollow;
        private CustomRadioButton rdbSolid;

        /// <summary>
        /// One GDI+ path per preview shape, built once in GeneratePaths, reused on every repaint
        /// and freed in Dispose.
        /// </summary>
        private GraphicsPath _circlePath = new GraphicsPath();
        private GraphicsPath _squarePath = new GraphicsPath();
        private GraphicsPath _trianglePath = new GraphicsPath();
        private GraphicsPath _diamondPath = new GraphicsPath();
        private GraphicsPath _xcrossPath = new GraphicsPath();
        private GraphicsPath _vdashPath = new GraphicsPath();
        private GraphicsPath _hdashPath = new GraphicsPath();
        private GraphicsPath _starPath = new GraphicsPath();
        private GraphicsPath _triangleDownPath = new GraphicsPath();
        private GraphicsPath _plusPath = new GraphicsPath();

        /// <summary>
        /// The field defaults match the Diamond code "d" and size 8. The parameterless constructor
        /// keeps them.
        /// </summary>
        private ZedGraph.SymbolType _symbol = ZedGraph.SymbolType.Diamond;
        /// <summary>
        /// Replaced by customButton1_Click on OK; until then it is the parameterless instance.
        /// </summary>
        private ChartSerieProperties _retVal = new ChartSerieProperties();
        /// <summary>
        /// Keeps the code passed to a constructor; pnlSymbol_Click changes _symbol but never this
        /// field.
        /// </summary>
        private string _selectedSymbol = "d";
        /// <summary>
        /// Copied into the size box when the form loads; edits in the box do not write back here.
        /// </summary>
        private float _symbolSize = 8f;
        /// <summary>
        /// Filled in MarkerSelect_Load. It is used to clear the borders of the unselected panels.
        /// </summary>
        List<Panel> _availablePanes = new List<Panel>();
        /// <summary>
        /// Opens with Diamond, size 8 and the designer's Hollow choice; no panel is outlined,
        /// because this constructor never calls SetBorder.
        /// </summary>
        public MarkerSelect()
        {
            InitializeComponent();
            // The paths are built here, before the form can be shown and painted.
            GeneratePaths();
        }

        /// <summary>
        /// The symbol code is the same short tag each panel carries: c, t, s, d, x, vd, hd, st, it
        /// or p. An unknown or null code falls through the switch and keeps the Diamond symbol and
        /// the Diamond panel.
        /// </summary>
        public MarkerSelect(string selectedSymbol, float symbolSize)
        {
            // InitializeComponent must run first, because the panel fields it creates are read by
            // the switch and passed to SetBorder, which would throw on a null panel.
            InitializeComponent();
            GeneratePaths();
            _selectedSymbol = selectedSymbol;
            // This is the default for codes that match no case, and it stays in step with the
            // Diamond default of _symbol.
            Panel activePanel = pnlDiamond;
            // Example: ("t", 10f) sets Triangle and outlines pnlTriangle, and 10 shows in the box
            // once the form loads. This code table is repeated in the other constructor, in
            // pnlSymbol_Click and in pnlSymbol_Paint, so a new symbol needs a case in all four and
            // a matching panel Tag.
            switch (this._selectedSymbol)
            {
                case "c":
                    {
                        _symbol = ZedGraph.SymbolType.Circle;
                        activePanel = pnlCircle;
                        break;
                    }
                case "t":
                    {
                        _symbol = ZedGraph.SymbolType.Triangle;
                        activePanel = pnlTriangle;
                        break;
                    }
                case "s":
                    {
                        _symbol = ZedGraph.SymbolType.Square;
                        activePanel = pnlSquare;
                        break;
                    }
                case "d":
                    {
                        _symbol = ZedGraph.SymbolType.Diamond;
                        activePanel = pnlDiamond;
                        break;
                    }
                case "x":
                    {
                        _symbol = ZedGraph.SymbolType.XCross;
                        activePanel = pnlXCross;
                        break;
                    }
                case "vd":
                    {
                        _symbol = ZedGraph.SymbolType.VDash;
                        activePanel = pnlVDash;
                        break;
                    }
                case "hd":
                    {
                        _symbol = ZedGraph.SymbolType.HDash;
                        activePanel = pnlHDash;
                        break;
                    }
                case "st":
                    {
                        _symbol = ZedGraph.SymbolType.Star;
                        activePanel = pnlStar;
                        break;
                    }
                case "it":
                    {
                        _symbol = ZedGraph.SymbolType.TriangleDown;
                        activePanel = pnlTriangleDown;
                        break;
                    }
                case "p":
                    {
                        _symbol = ZedGraph.SymbolType.Plus;
                        activePanel = pnlPlus;
                        break;
                    }
            }

            _symbolSize = symbolSize;
            // At construction _availablePanes is still empty, because MarkerSelect_Load fills it
            // later. So this call only sets a border on the active panel and clears no others.
            SetBorder(activePanel);
        }

        /// <summary>
        /// Works like the two-argument constructor, and also sets the solid or hollow choice. The
        /// two radio buttons are set to opposite values, so exactly one is checked.
        /// </summary>
        public MarkerSelect(string selectedSymbol, float symbolSize, bool isSolid)
        {
            // Same order as the two-argument constructor: designer controls, then paths, then the
            // code switch.
            InitializeComponent();
            GeneratePaths();
            _selectedSymbol = selectedSymbol;
            Panel activePanel = pnlDiamond;
            // Same code table as the two-argument constructor; unknown or null codes keep Diamond.
            switch (this._selectedSymbol)
            {
                case "c":
                    {
                        _symbol = ZedGraph.SymbolType.Circle;
                        activePanel = pnlCircle;
                        break;
                    }
                case "t":
                    {
                        _symbol = ZedGraph.SymbolType.Triangle;
                        activePanel = pnlTriangle;
                        break;
                    }
                case "s":
                    {
                        _symbol = ZedGraph.SymbolType.Square;
                        activePanel = pnlSquare;
                        break;
                    }
                case "d":
                    {
                        _symbol = ZedGraph.SymbolType.Diamond;
                        activePanel = pnlDiamond;
                        break;
                    }
                case "x":
                    {
                        _symbol = ZedGraph.SymbolType.XCross;
                        activePanel = pnlXCross;
                        break;
                    }
                case "vd":
                    {
                        _symbol = ZedGraph.SymbolType.VDash;
                        activePanel = pnlVDash;
                        break;
                    }
                case "hd":
                    {
                        _symbol = ZedGraph.SymbolType.HDash;
                        activePanel = pnlHDash;
                        break;
                    }
                case "st":
                    {
                        _symbol = ZedGraph.SymbolType.Star;
                        activePanel = pnlStar;
                        break;
                    }
                case "it":
                    {
                        _symbol = ZedGraph.SymbolType.TriangleDown;
                        activePanel = pnlTriangleDown;
                        break;
                    }
                case "p":
                    {
                        _symbol = ZedGraph.SymbolType.Plus;
                        activePanel = pnlPlus;
                        break;
                    }
            }
            // This overrides the designer default, which checks Hollow.
            this.rdbSolid.Checked = isSolid;
            this.rdbHollow.Checked = !isSolid;
            _symbolSize = symbolSize;
            // As in the other constructor, only the active panel gets a border here, because the
            // panel list is filled later at load.
            SetBorder(activePanel);
        }

        /// <summary>
        /// This is the symbol picked so far. It updates on each panel click, even if the dialog is
        /// later cancelled.
        /// </summary>
        public ZedGraph.SymbolType SelectedSymbol
        {
            get { return _symbol; }
        }

        /// <summary>
        /// Holds the settings only after OK. Otherwise it is a default instance.
        /// </summary>
        public ChartSerieProperties SerieProperties
        {
            get { return _retVal; }
        }

        /// <summary>
        /// Builds the ten preview shapes inside one 14 by 14 box, from 28 to 42 on each axis,
        /// centred on 35,35. The panels are sized from resources, so the shapes sit at these fixed
        /// coordinates whatever the panel size.
        /// </summary>
        private void GeneratePaths()
        {
            // Circle inscribed in the 14 by 14 box, with its top-left corner at 28,28.
            _circlePath.AddEllipse(28, 28, 14, 14);

            // The four edges run from 42,28 to 28,28, then to 28,42, to 42,42 and back to 42,28,
            // each starting where the last ended.
            _squarePath.AddLine(42, 28, 28, 28);
            _squarePath.AddLine(28, 28, 28, 42);
            _squarePath.AddLine(28, 42, 42, 42);
            _squarePath.AddLine(42, 42, 42, 28);

            // Apex at 35,28, with the base from 28,42 to 42,42.
            _trianglePath.AddLine(35, 28, 28, 42);
            _trianglePath.AddLine(28, 42, 42, 42);
            _trianglePath.AddLine(35, 28, 42, 42);

            // Corners at top 35,28, left 28,35, right 42,35 and bottom 35,42.
            _diamondPath.AddLine(35, 28, 28, 35);
            _diamondPath.AddLine(35, 28, 42, 35);
            _diamondPath.AddLine(42, 35, 35, 42);
            _diamondPath.AddLine(35, 42, 28, 35);

            _xcrossPath.AddLine(28, 28, 42, 42);
            // StartFigure keeps the two strokes apart. Without it, GDI+ joins the end of the first
            // line to the start of the second.
            _xcrossPath.StartFigure();
            _xcrossPath.AddLine(28, 42, 42, 28);


            // One vertical and one horizontal stroke crossing at 35,35, kept as separate figures.
            _plusPath.AddLine(35, 28, 35, 42);
            _plusPath.StartFigure();
            _plusPath.AddLine(28, 35, 42, 35);

            // The star is the X cross and the plus laid over each other, giving four separate
            // strokes through the centre.
            _starPath.AddLine(28, 28, 42, 42);
            _starPath.StartFigure();
            _starPath.AddLine(28, 42, 42, 28);
            _starPath.StartFigure();
            _starPath.AddLine(35, 28, 35, 42);
            _starPath.StartFigure();
            _starPath.AddLine(28, 35, 42, 35);


            // Points down: the apex is at 35,42 and the flat side runs along y 28 from 28 to 42.
            _triangleDownPath.AddLine(35, 42, 28, 28);
            _triangleDownPath.AddLine(28, 28, 42, 28);
            _triangleDownPath.AddLine(42, 28, 35, 42);


            // Each dash is a single stroke through the centre, so it needs no StartFigure.
            _vdashPath.AddLine(35, 28, 35, 42);
            _hdashPath.AddLine(28, 35, 42, 35);

        }

        /// <summary>
        /// Clears the border on every listed panel and then draws a single-line border on the given
        /// panel. Only one panel is marked after the listed panels are filled. The argument must
        /// not be null.
        /// </summary>
        public void SetBorder(Panel sender)
        {
            // The loop also resets the panel being selected, which does no harm because its border
            // is set again right after the loop.
            foreach (Panel p in _availablePanes)
            {
                p.BorderStyle = BorderStyle.None;
                p.ForeColor = Color.Transparent;
            }
            sender.BorderStyle = BorderStyle.FixedSingle;
        }


        #region eventlisteners

        /// <summary>
        /// Load runs once, before the form first shows, so by the first panel click the list is
        /// full and SetBorder clears the old border.
        /// </summary>
        private void MarkerSelect_Load(object sender, EventArgs e)
        {
            // The size box is filled here, not in the constructor, so the size given to the
            // constructor shows once the form loads. The box allows whole numbers from 1 to 35.
            dplyMarkerSize.Value = this._symbolSize;
            // Every symbol panel must be listed here, or SetBorder will never clear that panel's
            // border when another symbol is picked.
            _availablePanes.Add(pnlCircle);
            _availablePanes.Add(pnlDiamond);
            _availablePanes.Add(pnlSquare);
            _availablePanes.Add(pnlTriangle);
            _availablePanes.Add(pnlXCross);
            _availablePanes.Add(pnlPlus);
            _availablePanes.Add(pnlTriangleDown);
            _availablePanes.Add(pnlStar);
            _availablePanes.Add(pnlHDash);
            _availablePanes.Add(pnlVDash);


        }

        /// <summary>
        /// Subscribed to the size box's ValueChangedUI but does nothing, so a new size takes effect
        /// only when OK reads the box.
        /// </summary>
        private void dplyDiamondSize_ValueChangedUI(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// customButton1 has no DialogResult of its own, so the form closes only when this handler
        /// sets one.
        /// </summary>
        private void customButton1_Click(object sender, EventArgs e)
        {
            // A new ChartSerieProperties is built only on OK. If the dialog is cancelled,
            // SerieProperties still returns the empty instance created with the field. The integer
            // size is widened to float, so 8 becomes 8f.
            _retVal = new ChartSerieProperties(_symbol, Convert.ToSingle(dplyMarkerSize.IntValue), rdbSolid.Checked);
            this.DialogResult = DialogResult.OK;
        }

        private void customButton2_Click(object sender, EventArgs e)
        {
            // customButton2 already has DialogResult.Cancel and is the CancelButton, so Escape
            // closes the dialog the same way.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Each symbol panel shares this handler and is told apart by its Tag. A Tag that matches
        /// no case leaves the previous symbol but still moves the border to the clicked panel. A
        /// panel with no Tag throws here.
        /// </summary>
        private void pnlSymbol_Click(object sender, EventArgs e)
        {
            // Each Tag is set in InitializeComponent to one of the codes the constructors accept.
            String symbol = ((Panel)sender).Tag.ToString();
            switch (symbol)
            {
                case "c":
                    {
                        _symbol = ZedGraph.SymbolType.Circle;
                        break;
                    }
                case "t":
                    {
                        _symbol = ZedGraph.SymbolType.Triangle;
                        break;
                    }
                case "s":
                    {
                        _symbol = ZedGraph.SymbolType.Square;
                        break;
                    }
                case "d":
                    {
                        _symbol = ZedGraph.SymbolType.Diamond;
                        break;
                    }
                case "x":
                    {
                        _symbol = ZedGraph.SymbolType.XCross;
                        break;
                    }
                case "vd":
                    {
                        _symbol = ZedGraph.SymbolType.VDash;
                        break;
                    }
                case "hd":
                    {
                        _symbol = ZedGraph.SymbolType.HDash;
                        break;
                    }
                case "st":
                    {
                        _symbol = ZedGraph.SymbolType.Star;
                        break;
                    }
                case "it":
                    {
                        _symbol = ZedGraph.SymbolType.TriangleDown;
                        break;
                    }
                case "p":
                    {
                        _symbol = ZedGraph.SymbolType.Plus;
                        break;
                    }
            }
            // The as cast cannot give null here, because the cast above would already have thrown
            // for a sender that is not a Panel.
            SetBorder(sender as Panel);
        }

        /// <summary>
        /// Draws each panel's preview from its Tag. An unknown Tag draws the diamond. Only the
        /// outline is drawn, with the black pen, whatever the fill choice.
        /// </summary>
        private void pnlSymbol_Paint(object sender, PaintEventArgs e)
        {
            String symbol = ((Panel)sender).Tag.ToString();
            GraphicsPath activePath = _diamondPath;

            switch (symbol)
            {
                case "c":
                    {
                        activePath = _circlePath;
                        break;
                    }
                case "t":
                    {
                        activePath = _trianglePath;
                        break;
                    }
                case "s":
                    {
                        activePath = _squarePath;
                        break;
                    }
                case "d":
                    {
                        activePath = _diamondPath;
                        break;
                    }
                case "x":
                    {
                        activePath = _xcrossPath;
                        break;
                    }
                case "vd":
                    {
                        activePath = _vdashPath;
                        break;
                    }
                case "hd":
                    {
                        activePath = _hdashPath;
                        break;
                    }
                case "st":
                    {
                        activePath = _starPath;
                        break;
                    }
                case "it":
                    {
                        activePath = _triangleDownPath;
                        break;
                    }
                case "p":
                    {
                        activePath = _plusPath;
                        break;
                    }
            }
            // Antialiasing smooths the diagonal strokes at this small 14-pixel size.
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            // Drawing is clipped to the panel, so a panel smaller than 42 pixels on a side would
            // cut off part of the shape.
            e.Graphics.DrawPath(Pens.Black, activePath);
        }

        /// <summary>
        /// Frees the designer components, then the ten preview paths, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                // _circlePath works as the marker that the paths are already gone. It is set to
                // null after the first pass, so the paths are disposed only once even if Dispose
                // runs again.
                if (_circlePath != null)
                {
                    _circlePath.Dispose();
                    _squarePath.Dispose();
                    _trianglePath.Dispose();
                    _diamondPath.Dispose();
                    _xcrossPath.Dispose();
                    _plusPath.Dispose();
                    _starPath.Dispose();
                    _triangleDownPath.Dispose();
                    _vdashPath.Dispose();
                    _hdashPath.Dispose();

                    _circlePath = null;
                }
            }
            // Runs for both values of disposing, after the managed cleanup above.
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Designer layout: text, sizes and positions come from the form's resources. It gives each
        /// symbol panel its Tag code and wires its Click and Paint handlers, limits the size box to
        /// integers from 1 to 35, and checks Hollow by default.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarkerSelect));
            this.customPanel1 = new CustomPanel();
            this.rdbHollow = new CustomRadioButton();
            this.rdbSolid = new CustomRadioButton();
            this.label7 = new Label();
            this.pnlPlus = new Panel();
            this.label8 = new Label();
            this.pnlTriangleDown = new Panel();
            this.label9 = new Label();
            this.pnlStar = new Panel();
            this.label10 = new Label();
            this.pnlHDash = new Panel();
            this.label11 = new Label();
            this.pnlVDash = new Panel();
            this.label6 = new Label();
            this.pnlXCross = new Panel();
            this.label5 = new Label();
            this.dplyMarkerSize = new NumericInput();
            this.label4 = new Label();
            this.pnlDiamond = new Panel();
            this.label3 = new Label();
            this.pnlSquare = new Panel();
            this.label2 = new Label();
            this.pnlTriangle = new Panel();
            this.label1 = new Label();
            this.pnlCircle = new Panel();
            this.customButton2 = new CustomButton();
            this.customButton1 = new CustomButton();
            this.customPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // customPanel1
            // 
            resources.ApplyResources(this.customPanel1, "customPanel1");
            this.customPanel1.Controls.Add(this.rdbHollow);
            this.customPanel1.Controls.Add(this.rdbSolid);
            this.customPanel1.Controls.Add(this.label7);
            this.customPanel1.Controls.Add(this.pnlPlus);
            this.customPanel1.Controls.Add(this.label8);
            this.customPanel1.Controls.Add(this.pnlTriangleDown);
            this.customPanel1.Controls.Add(this.label9);
            this.customPanel1.Controls.Add(this.pnlStar);
            this.customPanel1.Controls.Add(this.label10);
            this.customPanel1.Controls.Add(this.pnlHDash);
            this.customPanel1.Controls.Add(this.label11);
            this.customPanel1.Controls.Add(this.pnlVDash);
            this.customPanel1.Controls.Add(this.label6);
            this.customPanel1.Controls.Add(this.pnlXCross);
            this.customPanel1.Controls.Add(this.label5);
            this.customPanel1.Controls.Add(this.dplyMarkerSize);
            this.customPanel1.Controls.Add(this.label4);
            this.customPanel1.Controls.Add(this.pnlDiamond);
            this.customPanel1.Controls.Add(this.label3);
            this.customPanel1.Controls.Add(this.pnlSquare);
            this.customPanel1.Controls.Add(this.label2);
            this.customPanel1.Controls.Add(this.pnlTriangle);
            this.customPanel1.Controls.Add(this.label1);
            this.customPanel1.Controls.Add(this.pnlCircle);
            this.customPanel1.Name = "customPanel1";
            // 
            // rdbHollow
            // 
            resources.ApplyResources(this.rdbHollow, "rdbHollow");
            this.rdbHollow.BackColor = Color.Transparent;
            this.rdbHollow.Checked = true;
            this.rdbHollow.ForeColor = Color.Black;
            this.rdbHollow.Name = "rdbHollow";
            this.rdbHollow.TabStop = true;
            this.rdbHollow.UseVisualStyleBackColor = true;
            // 
            // rdbSolid
            // 
            resources.ApplyResources(this.rdbSolid, "rdbSolid");
            this.rdbSolid.BackColor = Color.Transparent;
            this.rdbSolid.ForeColor = Color.Black;
            this.rdbSolid.Name = "rdbSolid";
            this.rdbSolid.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = Color.Transparent;
            this.label7.Name = "label7";
            // 
            // pnlPlus
            // 
            this.pnlPlus.BackColor = Color.Transparent;
            resources.ApplyResources(this.pnlPlus, "pnlPlus");
            this.pnlPlus.Name = "pnlPlus";
            this.pnlPlus.Tag = "p";
            this.pnlPlus.Click += new EventHandler(this.pnlSymbol_Click);
            this.pnlPlus.Paint += new PaintEventHandler(this.pnlSymbol_Paint);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = Color.Transparent;
            this.label8.Name = "label8";
            // 
            // pnlTriangleDown
            // 
            this.pnlTriangleDown.BackColor = Color.Transparent;
            resources.ApplyResources(this.pnlTriangleDown, "pnlTriangleDown");
            this.pnlTriangleDown.Name = "pnlTriangleDown";
            this.pnlTriangleDown.Tag = "it";
            this.pnlTriangleDown.Click += new EventHandler(this.pnlSymbol_Click);
            this.pnlTriangleDown.Paint += new PaintEventHandler(this.pnlSymbol_Paint);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = Color.Transparent;
            this.label9.Name = "label9";
            // 
            // pnlStar
            // 
            this.pnlStar.BackColor = Color.Transparent;
            resources.ApplyResources(this.pnlStar, "pnlStar");
            this.pnlStar.Name = "pnlStar";
            this.pnlStar.Tag = "st";
            this.pnlStar.Click += new EventHandler(this.pnlSymbol_Click);
            this.pnlStar.Paint += new PaintEventHandler(this.pnlSymbol_Paint);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = Color.Transparent;
            this.label10.Name = "label10";
            // 
            // pnlHDash
            // 
            this.pnlHDash.BackColor = Color.Transparent;
            resources.ApplyResources(this.pnlHDash, "pnlHDash");
            this.pnlHDash.Name = "pnlHDash";
            this.pnlHDash.Tag = "hd";
            this.pnlHDash.Click += new EventHandler(this.pnlSymbol_Click);
            this.pnlHDash.Paint += new PaintEventHandler(this.pnlSymbol_Paint);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = Color.Transparent;
            this.label11.Name = "label11";
            // 
            // pnlVDash
            // 
            this.pnlVDash.BackColor = Color.Transparent;
            resources.ApplyResources(this.pnlVDash, "pnlVDash");
            this.pnlVDash.Name = "pnlVDash";
            this.pnlVDash.Tag = "vd";
            this.pnlVDash.Click += new EventHandler(this.pnlSymbol_Click);
            this.pnlVDash.Paint += new PaintEventHandler(this.pnlSymbol_Paint);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = Color.Transparent;
            this.label6.Name = "label6";
            // 
            // pnlXCross
            // 
            this.pnlXCross.BackColor = Color.Transparent;
            resources.ApplyResources(this.pnlXCross, "pnlXCross");
            this.pnlXCross.Name = "pnlXCross";
            this.pnlXCross.Tag = "x";
            this.pnlXCross.Click += new EventHandler(this.pnlSymbol_Click);
            this.pnlXCross.Paint += new PaintEventHandler(this.pnlSymbol_Paint);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = Color.Transparent;
            this.label5.Name = "label5";
            // 
            // dplyMarkerSize
            // 
            this.dplyMarkerSize.Format = "0";
            resources.ApplyResources(this.dplyMarkerSize, "dplyMarkerSize");
            this.dplyMarkerSize.MaxValue = "35";
            this.dplyMarkerSize.MinValue = "1";
            this.dplyMarkerSize.Name = "dplyMarkerSize";
            this.dplyMarkerSize.NumericType = NumericType.Integer;
            this.dplyMarkerSize.ValueChangedUI += new EventHandler(this.dplyDiamondSize_ValueChangedUI);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = Color.Transparent;
            this.label4.Name = "label4";
            // 
            // pnlDiamond
            // 
            this.pnlDiamond.BackColor = Color.Transparent;
            resources.ApplyResources(this.pnlDiamond, "pnlDiamond");
            this.pnlDiamond.Name = "pnlDiamond";
            this.pnlDiamond.Tag = "d";
            this.pnlDiamond.Click += new EventHandler(this.pnlSymbol_Click);
            this.pnlDiamond.Paint += new PaintEventHandler(this.pnlSymbol_Paint);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = Color.Transparent;
            this.label3.Name = "label3";
            // 
            // pnlSquare
            // 
            this.pnlSquare.BackColor = Color.Transparent;
            resources.ApplyResources(this.pnlSquare, "pnlSquare");
            this.pnlSquare.Name = "pnlSquare";
            this.pnlSquare.Tag = "s";
            this.pnlSquare.Click += new EventHandler(this.pnlSymbol_Click);
            this.pnlSquare.Paint += new PaintEventHandler(this.pnlSymbol_Paint);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = Color.Transparent;
            this.label2.Name = "label2";
            // 
            // pnlTriangle
            // 
            this.pnlTriangle.BackColor = Color.Transparent;
            resources.ApplyResources(this.pnlTriangle, "pnlTriangle");
            this.pnlTriangle.Name = "pnlTriangle";
            this.pnlTriangle.Tag = "t";
            this.pnlTriangle.Click += new EventHandler(this.pnlSymbol_Click);
            this.pnlTriangle.Paint += new PaintEventHandler(this.pnlSymbol_Paint);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = Color.Transparent;
            this.label1.Name = "label1";
            // 
            // pnlCircle
            // 
            this.pnlCircle.BackColor = Color.Transparent;
            resources.ApplyResources(this.pnlCircle, "pnlCircle");
            this.pnlCircle.Name = "pnlCircle";
            this.pnlCircle.Tag = "c";
            this.pnlCircle.Click += new EventHandler(this.pnlSymbol_Click);
            this.pnlCircle.Paint += new PaintEventHandler(this.pnlSymbol_Paint);
            // 
            // customButton2
            // 
            this.customButton2.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.customButton2, "customButton2");
            this.customButton2.Name = "customButton2";
            this.customButton2.VisualStyle = ButtonStyle.Cancel;
            this.customButton2.Click += new EventHandler(this.customButton2_Click);
            // 
            // customButton1
            // 
            resources.ApplyResources(this.customButton1, "customButton1");
            this.customButton1.Name = "customButton1";
            this.customButton1.VisualStyle = ButtonStyle.Ok;
            this.customButton1.Click += new EventHandler(this.customButton1_Click);
            // 
            // MarkerSelect
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(236, 236, 236);
            this.CancelButton = this.customButton2;
            this.ControlBox = false;
            this.Controls.Add(this.customPanel1);
            this.Controls.Add(this.customButton2);
            this.Controls.Add(this.customButton1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "MarkerSelect";
            this.Load += new EventHandler(this.MarkerSelect_Load);
            this.customPanel1.ResumeLayout(false);
            this.customPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
