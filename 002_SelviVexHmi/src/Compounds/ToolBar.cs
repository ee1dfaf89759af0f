// ToolBar: the Save / Restore / Undo / Import / Export bar of a configuration screen for the one model it
// names by BasePath ("Edit.X"). No copy is in the tree; written from its callers (the configuration screens) and from
// its sibling ProfileSelector, which does the same for a numbered profile.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Media;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Kernel.Message;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Compounds
{
    public class ToolBar : UserControl
    {
        public event EventHandler SaveButtonPressed;
        public event EventHandler RestoreButtonPressed;
        public event EventHandler UndoButtonPressed;
        public event EventHandler ResetRequested;
        public event EventHandler ImportButtonPressed;
        public event ToolBarImportHandler PreImportButtonPressed;

        private string _basePath = string.Empty;
        private string _basePathNonEdit = string.Empty;
        private bool _performSaveButtonAction = true;
        private Composite _localCopy;

        private readonly CustomGroupBox gpbToolBar = new CustomGroupBox();
        private readonly FlowLayoutPanel pnlButtons = new FlowLayoutPanel();
        private readonly ObjectStringAdapterDisplay dplyStatus = new ObjectStringAdapterDisplay();
        private readonly CustomButton btnSave = new CustomButton();
        private readonly CustomButton btnRestore = new CustomButton();
        private readonly CustomButton btnUndo = new CustomButton();
        private readonly CustomButton btnImport = new CustomButton();
        private readonly CustomButton btnExport = new CustomButton();

        public ToolBar()
        {
            gpbToolBar.Dock = DockStyle.Fill;
            gpbToolBar.TitleHeight = 18;
            pnlButtons.Dock = DockStyle.Fill;
            pnlButtons.BackColor = Color.Transparent;
            dplyStatus.Size = new Size(110, 40);
            dplyStatus.TextAlign = ContentAlignment.MiddleLeft;
            dplyStatus.ValueChanged += dplyStatus_ValueChanged;
            pnlButtons.Controls.Add(dplyStatus);
            AddButton(btnSave, Resources.Save, btnSave_Click);
            AddButton(btnRestore, "Restore", btnRestore_Click);
            AddButton(btnUndo, "Undo", btnUndo_Click);
            AddButton(btnImport, Resources.Import, btnImport_Click);
            AddButton(btnExport, "Export", btnExport_Click);
            btnUndo.Enabled = false;
            gpbToolBar.Controls.Add(pnlButtons);
            Controls.Add(gpbToolBar);
            Size = new Size(700, 70);
        }

        private void AddButton(CustomButton button, string text, EventHandler click)
        {
            button.Text = text;
            button.Size = new Size(90, 40);
            button.Click += click;
            pnlButtons.Controls.Add(button);
        }

        [Category("Appearance"), Localizable(true)]
        public string Title
        {
            get { return gpbToolBar.Title; }
            set { gpbToolBar.Title = value; }
        }

        /// <summary>The edit path of the model ("Edit.X"); its saved copy is the same path without "Edit.".</summary>
        [Localizable(true), DefaultValue("")]
        public string BasePath
        {
            get { return _basePath; }
            set
            {
                _basePath = value ?? string.Empty;
                _basePathNonEdit = _basePath.StartsWith("Edit.") ? _basePath.Remove(0, "Edit.".Length) : _basePath;
                dplyStatus.DataSourcePath = _basePath + ".Status";
            }
        }

        /// <summary>On true Save saves the model itself; on false it only raises SaveButtonPressed.</summary>
        [DefaultValue(true)]
        public bool PerformSaveButtonAction
        {
            get { return _performSaveButtonAction; }
            set { _performSaveButtonAction = value; }
        }

        public ModelStatus Status
        {
            get { return (ModelStatus)ModelManager.Instance.GetIntValue(_basePath + ".Status"); }
        }

        /// <summary>A value of the model was edited: New and Saved become Unsaved.</summary>
        public void ModelModified()
        {
            string pathToStatus = _basePath + ".Status";
            ModelStatus status = (ModelStatus)ModelManager.Instance.GetIntValue(pathToStatus);
            if (status == ModelStatus.New || status == ModelStatus.Saved)
            {
                ModelManager.Instance.SetValue(pathToStatus, (short)ModelStatus.Unsaved);
            }
        }

        /// <summary>Saves the edited model to the regulator, keeping the saved one for Undo.</summary>
        public void PerformSaveAction()
        {
            BaseScreen screen = Util.GetBaseScreen(this);
            if (screen != null)
            {
                screen.TurnOnWaitState();
            }
            Composite model = (Composite)((Composite)ModelManager.Instance.GetValue(_basePath)).Copy();
            model.SetValue("Status", (short)ModelStatus.Saved);
            model.SetValue("TimeStamp", TimeClient.Instance.DateTimeUtcNow);
            _localCopy = ModelManager.Instance.GetValue(_basePathNonEdit) as Composite;
            if (_localCopy != null)
            {
                _localCopy = (Composite)_localCopy.Copy();
                btnUndo.Enabled = true;
            }
            ModelManager.Instance.SaveModel(_basePath, model);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (_performSaveButtonAction)
            {
                PerformSaveAction();
            }
            if (SaveButtonPressed != null)
            {
                SaveButtonPressed(this, EventArgs.Empty);
            }
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            // Reloading the saved model from the regulator discards the edits.
            HmiClient.Instance.AsyncRequest(HmiRequestType.LoadModel, _basePathNonEdit);
            if (RestoreButtonPressed != null)
            {
                RestoreButtonPressed(this, EventArgs.Empty);
            }
        }

        private void btnUndo_Click(object sender, EventArgs e)
        {
            if (_localCopy != null &&
                ConfirmDialog.Ask(ConfirmationType.YesNo, Messages.UndoChanges) == DialogResult.Yes)
            {
                _localCopy.SetValue("Status", (short)ModelStatus.Saved);
                _localCopy.SetValue("TimeStamp", TimeClient.Instance.DateTimeUtcNow);
                ModelManager.Instance.SaveModel(_basePathNonEdit, _localCopy);
                _localCopy = null;
                btnUndo.Enabled = false;
                if (UndoButtonPressed != null)
                {
                    UndoButtonPressed(this, EventArgs.Empty);
                }
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // With Shift held the edited model is exported, otherwise the saved one.
            string path = Control.ModifierKeys == Keys.Shift ? _basePath : _basePathNonEdit;
            Composite model = ModelManager.Instance.GetValue(path) as Composite;
            if (model == null)
            {
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.DefaultExt = "xml";
                dialog.Filter = "XML File|*.xml";
                dialog.FileName = _basePathNonEdit.Replace('.', '_') + ".xml";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    ExportModel(model, dialog.FileName);
                    OpenFilePopup.Show(string.Format(CultureInfo.InvariantCulture, Messages.ExportDone,
                        Path.GetFileName(dialog.FileName)), dialog.FileName);
                }
            }
        }

        /// <summary>Writes a model as the XML file Import reads.</summary>
        public static void ExportModel(Composite model, string fileName)
        {
            using (XmlTextWriter writer = new XmlTextWriter(fileName, Encoding.UTF8))
            {
                writer.Formatting = Formatting.Indented;
                model.SerializeToXml(writer);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            ToolBarImportEventArg args = new ToolBarImportEventArg();
            if (PreImportButtonPressed != null)
            {
                foreach (Delegate d in PreImportButtonPressed.GetInvocationList())
                {
                    ((ToolBarImportHandler)d)(this, args);
                    if (args.CancelImport)
                    {
                        return;
                    }
                }
            }
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.DefaultExt = "xml";
                dialog.Filter = "XML File|*.xml";
                dialog.Title = string.Format(CultureInfo.InvariantCulture, Messages.ImportModel, Title);
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                Composite imported;
                try
                {
                    imported = ReadModel(dialog.FileName, ModelManager.Instance.GetValue(_basePath) as Composite);
                }
                catch (InvalidModelException)
                {
                    SystemSounds.Exclamation.Play();
                    MessagePopup.Show(Messages.InvalidModelFile);
                    return;
                }
                if (ConfirmDialog.Ask(ConfirmationType.YesNo,
                        string.Format(CultureInfo.InvariantCulture, Messages.ImportContinue, Title),
                        Resources.Import) == DialogResult.Yes)
                {
                    ImportModel(imported);
                    if (ImportButtonPressed != null)
                    {
                        ImportButtonPressed(this, args);
                    }
                }
            }
        }

        /// <summary>Reads a model file written by Export; a file of another model is refused.</summary>
        public static Composite ReadModel(string fileName, Composite current)
        {
            Composite imported = new Composite();
            using (FileStream fs = File.OpenRead(fileName))
            using (XmlTextReader reader = new XmlTextReader(fs))
            {
                reader.WhitespaceHandling = WhitespaceHandling.None;
                reader.XmlResolver = null;
                try
                {
                    imported.UnserializeFromXml(reader);
                }
                catch (Exception ex)
                {
                    throw new InvalidModelException(ex);
                }
            }
            if (current != null && imported.Name != current.Name)
            {
                throw new InvalidModelException(Messages.InvalidModelName);
            }
            return imported;
        }

        /// <summary>Puts an imported model in place of the edited one (values merged onto it) and marks it modified.</summary>
        public void ImportModel(Composite imported)
        {
            Composite current = ModelManager.Instance.GetValue(_basePath) as Composite;
            ModelManager.Instance.ReplaceModel(_basePath, ModelUtil.Copy(current, imported));
            ModelModified();
        }

        private void dplyStatus_ValueChanged(object sender, EventArgs e)
        {
            ModelStatus status = (ModelStatus)Convert.ToInt32(dplyStatus.Value, CultureInfo.InvariantCulture);
            switch (status)
            {
                case ModelStatus.New:
                    dplyStatus.SetStringToDisplay(Messages.StatusNew);
                    btnSave.Enabled = true;
                    btnRestore.Enabled = false;
                    break;
                case ModelStatus.Saved:
                    dplyStatus.SetStringToDisplay(Messages.StatusSaved);
                    btnSave.Enabled = btnRestore.Enabled = false;
                    break;
                case ModelStatus.Unsaved:
                    dplyStatus.SetStringToDisplay(Messages.StatusModified);
                    btnSave.Enabled = btnRestore.Enabled = true;
                    break;
                case ModelStatus.Reset:
                    dplyStatus.SetStringToDisplay(Messages.StatusReset);
                    btnSave.Enabled = btnRestore.Enabled = true;
                    if (ResetRequested != null)
                    {
                        ResetRequested(this, EventArgs.Empty);
                    }
                    break;
            }
        }
    }
}
