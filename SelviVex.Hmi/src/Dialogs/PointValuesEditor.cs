using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

using Label = System.Windows.Forms.Label;

namespace SelviVex.Hmi.Dialogs
{
	/// <summary>
	/// This IPointEditor implementation provides an editor for individual data points.
	/// The location of the data points are expressed in X and Y coordinates.
	/// </summary>
	public partial class PointValuesEditor : Form, IPointEditor
	{
		#region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private Widgets.Data.NumericInput btnY;
        private Widgets.Data.NumericInput btnX;
        private Widgets.CustomButton btnOK;
        private Widgets.CustomButton btnCancel;
        private Label label1;
        private Label label19; 
        private Panel panel1; 
        
        /// <summary>
        /// The designer limits both inputs to -10000 to 10000; this widens them to the full double
        /// range so any chart point can be edited.
        /// </summary>
        private PointValuesEditor()
		{
            InitializeComponent(); 
            btnX.MaxValue = double.MaxValue.ToString();
            btnX.MinValue = double.MinValue.ToString();
            btnY.MaxValue = double.MaxValue.ToString();
            btnY.MinValue = double.MinValue.ToString();
		}

        /// <summary>
        /// Shows the given point's values in the inputs before the dialog is shown.
        /// </summary>
        private PointValuesEditor(string title, PointPair pt)
            : this()
        {
            this.Text = title;
            btnX.Value = pt.X;
            btnY.Value = pt.Y; 
        }

        /// <summary>
		/// Gets a default instance of the <see cref="PointValuesEditor"/> class.
		/// </summary>
        public static PointValuesEditor Default
		{ 
            // Each read returns a new editor, so no edited values carry over between uses.
            get { return new PointValuesEditor(); }
 		}

        #endregion

        #region IPointEditor Implementation

        /// <summary>
        /// Handle the Editing dialog for a data point
        /// </summary>
        /// <param name="title">Title for the Dialog Form</param>
        /// <param name="pt">Point to be edited</param>
        /// <param name="newPt">Point holding the edited values</param>
        /// <returns>Returns a <see cref="DialogResult"/> value that indicates the button
        /// the user pressed to dismiss the dialog</returns>
        public DialogResult Edit(string title, PointPair pt, out PointPair newPt)
        {
            this.Text = title;
            btnX.Value = pt.X;
            btnY.Value = pt.Y;

            DialogResult result = ShowDialog();
            // newPt is built whatever button closed the dialog, so callers must check the result
            // before using it.
            newPt = new PointPair(btnX.DoubleValue, btnY.DoubleValue);
            return result;
        }

        #endregion

        #region Events

        private void btnOK_Click(object sender, EventArgs e) { DialogResult = DialogResult.OK; }

        private void btnCancel_Click(object sender, EventArgs e) { DialogResult = DialogResult.Cancel; }

        #endregion
    }
}
