/*
 * Shows the differences between a saved model and an edited or supplied revision of it. Both
 * static entry points derive the saved model's path by removing "Edit." from the given path and
 * fetch that model from ModelManager. Show also fetches the revision from the given path and opens
 * the form modelessly. ShowDialog takes the revision as an argument, reveals OK and Cancel, and
 * returns the result. The comparison runs only when the form loads, so both models must be
 * assigned before it is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;
using Kernel.Message;
using Syncfusion.Grouping;

namespace SelviVex.Hmi.Dialogs
{
    public partial class ModelDiffViewer : Form
    {
        private Composite _savedModel;
        private Composite _revisionModel;
        private string _title;

        public string Title
        {
            get { return this._title; }
            set
            {
                this._title = value;
            }
        }

        private string _path;

        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }

        private string _revision;

        public string Revision
        {
            get { return _revision; }
            private set { _revision = value; }
        }

        private ModelDiffViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The revision column is labelled with the Edited resource string; the chained
        /// constructors end in InitializeComponent.
        /// </summary>
        public ModelDiffViewer(string path)
            : this(path, Resources.Edited)
        {
            _path = path;
        }

        public ModelDiffViewer(string path, string revision)
            : this()
        {
            _path = path;
            _revision = revision;
        }

        public static void Show(string titel, string path)
        {
            ModelDiffViewer MD = new ModelDiffViewer(path);
            MD.gbMain.Title = titel + " " + Resources.Differences;
            try
            {
                // Replace drops every occurrence, so "Edit.A" becomes "A"; a lookup failure, or a
                // value that is not a Composite, propagates to the caller before the form opens.
                string savedPath = path.Replace("Edit.", string.Empty);
                MD._savedModel = (Composite)ModelManager.Instance.GetValue(savedPath);
                MD._revisionModel = (Composite)ModelManager.Instance.GetValue(path);
            }
            catch
            {
                throw;
            }
            MD.Show();
        }

        public static DialogResult ShowDialog(string titel, string path, Composite model, string revision)
        {
            ModelDiffViewer MD = new ModelDiffViewer(path, revision);
            MD.gbMain.Title = titel + " " + Resources.Differences;
            MD.btnOk.Visible = true;
            MD.btnCancel.Visible = true;
            try
            {
                string savedPath = path.Replace("Edit.", string.Empty);
                MD._savedModel = (Composite)ModelManager.Instance.GetValue(savedPath);
                MD._revisionModel = model;
            }
            catch
            {
                throw;
            }

            return MD.ShowDialog();
        }

        /// <summary>
        /// Each diff string is split on '$' into one row of cells, so "p$a$b" becomes three cells,
        /// and Status is passed as an excluded path. The columns are labelled Saved and the
        /// revision name.
        /// </summary>
        public void UpdateView()
        {
            string[] exceptionPaths = { "Status" };
            string[] diff = GenericFrameBaseComparer.DataCompare(_savedModel, _revisionModel, exceptionPaths);
            List<string[]> diffRows = new List<string[]>();

            foreach (string d in diff)
            {
                string[] diffRow = d.Split(new char[] { '$' });
                diffRows.Add(diffRow);
            }

            diffCtrl.PathColumnWidth = 200;
            diffCtrl.Revisions = new string[] { Resources.Saved, _revision };
            diffCtrl.UpdateDiff(string.Empty, diffRows);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form, and ShowDialog returns Yes to the
            // caller.
            DialogResult = DialogResult.Yes;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void ModelDiffViewer_Load(object sender, EventArgs e)
        {
            UpdateView();
        }
    }
}
