using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Kernel.Message;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;
using SelviVex.Model;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// The save bar of a setup screen for the model at BasePath (an "Edit." path): its title and
    /// status, and Save (the edited model to the regulator, keeping the saved one for Undo), Undo,
    /// Restore (the saved model back into the edit copy) and Import (an XML model file, shown as a
    /// difference first). Screens call ModelModified when the operator changes a value.
    /// </summary>
    public class ToolBar : UserControl
    {
        private readonly Label _title = new Label();
        private readonly Label _status = new Label();
        private readonly CustomButton _btnSave = new CustomButton();
        private readonly CustomButton _btnUndo = new CustomButton();
        private readonly CustomButton _btnRestore = new CustomButton();
        private readonly CustomButton _btnImport = new CustomButton();
        private Composite _localCopy;
        private string _basePath = string.Empty;

        public event EventHandler SaveButtonPressed;
        public event EventHandler UndoButtonPressed;
        public event EventHandler RestoreButtonPressed;
        public event EventHandler ImportButtonPressed;
        public event ToolBarImportHandler PreImportButtonPressed;
        public event EventHandler ResetRequested;

        public ToolBar()
        {
            Height = 48;
            Dock = DockStyle.Top;
            _title.Dock = DockStyle.Left;
            _title.Width = 260;
            _title.TextAlign = ContentAlignment.MiddleLeft;
            _title.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            _status.Dock = DockStyle.Fill;
            _status.TextAlign = ContentAlignment.MiddleLeft;
            AddButton(_btnImport, "Import", delegate { PerformImportAction(); });
            AddButton(_btnRestore, "Restore", delegate { PerformRestoreAction(); });
            AddButton(_btnUndo, "Undo", delegate { PerformUndoAction(); });
            AddButton(_btnSave, "Save", delegate { SaveButtonClicked(); });
            _btnUndo.Enabled = false;
            Controls.Add(_status);
            Controls.Add(_title);
        }

        private void AddButton(CustomButton button, string text, EventHandler click)
        {
            button.Text = text;
            button.Width = 90;
            button.Dock = DockStyle.Right;
            button.Click += click;
            Controls.Add(button);
        }

        public string Title
        {
            get { return _title.Text; }
            set { _title.Text = value; }
        }

        /// <summary>Path of the edited model the bar saves ("Edit.X"); the saved model is at X.</summary>
        public string BasePath
        {
            get { return _basePath; }
            set { _basePath = value ?? string.Empty; UpdateStatus(); }
        }

        private string SavedPath
        {
            get { return _basePath.StartsWith("Edit.", StringComparison.Ordinal) ? _basePath.Substring(5) : _basePath; }
        }

        private string StatusPath
        {
            get { return _basePath + ".Status"; }
        }

        /// <summary>The edited model's status (New, Saved, Unsaved, Reset).</summary>
        public ModelStatus Status
        {
            get
            {
                return _basePath.Length > 0 && ModelManager.Instance.Contains(StatusPath)
                    ? (ModelStatus)ModelManager.Instance.GetIntValue(StatusPath) : ModelStatus.New;
            }
        }

        private void UpdateStatus()
        {
            _status.Text = Status.ToString();
        }

        /// <summary>Marks the edited model as changed and not saved.</summary>
        public void ModelModified()
        {
            if (_basePath.Length > 0 && ModelManager.Instance.Contains(StatusPath))
                ModelManager.Instance.SetValue(StatusPath, (int)ModelStatus.Unsaved);
            UpdateStatus();
        }

        /// <summary>False: the Save button never saves by itself (the screen saves on SaveButtonPressed once its checks pass).</summary>
        public bool PerformSaveButtonAction { get; set; } = true;

        /// <summary>What the Save button does: raises SaveButtonPressed, then saves unless PerformSaveButtonAction is false.</summary>
        private void SaveButtonClicked()
        {
            if (SaveButtonPressed != null)
                SaveButtonPressed(this, EventArgs.Empty);
            if (PerformSaveButtonAction)
                PerformSaveAction();
        }

        /// <summary>Saves the edited model (stamped Saved, now) to the regulator; the model it replaces is kept for Undo.</summary>
        public void PerformSaveAction()
        {
            Composite edited = ModelManager.Instance.GetValue(_basePath) as Composite;
            if (edited == null)
                return;
            Composite model = (Composite)edited.Copy();
            if (model.Properties.ContainsKey("Status"))
                model.SetValue("Status", (int)ModelStatus.Saved);
            if (model.Properties.ContainsKey("TimeStamp"))
                model.SetValue("TimeStamp", TimeClient.Instance.DateTimeUtcNow);
            Composite saved = ModelManager.Instance.Contains(SavedPath) ? ModelManager.Instance.GetValue(SavedPath) as Composite : null;
            _localCopy = saved == null ? null : (Composite)saved.Copy();
            _btnUndo.Enabled = _localCopy != null;
            if (ModelManager.Instance.Contains(StatusPath))
                ModelManager.Instance.SetValue(StatusPath, (int)ModelStatus.Saved);
            ModelManager.Instance.SaveModel(_basePath, model);
            UpdateStatus();
        }

        private void PerformUndoAction()
        {
            if (_localCopy == null)
                return;
            if (ConfirmDialog.Ask(ConfirmationType.YesNo, Properties.Messages.UndoChanges) != DialogResult.Yes)
                return;
            ModelManager.Instance.SaveModel(SavedPath, _localCopy);
            _localCopy = null;
            _btnUndo.Enabled = false;
            if (UndoButtonPressed != null)
                UndoButtonPressed(this, EventArgs.Empty);
        }

        private void PerformRestoreAction()
        {
            HmiClient.Instance.AsyncRequest(HmiRequestType.LoadModel, SavedPath);
            UpdateStatus();
            if (RestoreButtonPressed != null)
                RestoreButtonPressed(this, EventArgs.Empty);
        }

        private void PerformImportAction()
        {
            ToolBarImportEventArg args = new ToolBarImportEventArg();
            if (PreImportButtonPressed != null)
            {
                foreach (Delegate d in PreImportButtonPressed.GetInvocationList())
                {
                    ((ToolBarImportHandler)d)(this, args);
                    if (args.CancelImport)
                        return;
                }
            }
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.DefaultExt = "xml";
                dialog.Filter = "XML File|*.xml";
                dialog.Title = string.Format(CultureInfo.InvariantCulture, Properties.Messages.ImportModel, Title);
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                Composite imported = new Composite();
                using (FileStream fs = File.OpenRead(dialog.FileName))
                using (XmlTextReader reader = new XmlTextReader(fs))
                {
                    reader.WhitespaceHandling = WhitespaceHandling.None;
                    reader.XmlResolver = null;
                    imported.UnserializeFromXml(reader);
                }
                if (ModelDiffViewer.ShowDialog(Title, _basePath, imported, Properties.Resources.Import) != DialogResult.Yes)
                    return;
                ModelManager.Instance.ReplaceModel(_basePath, imported);
                ModelModified();
                if (ImportButtonPressed != null)
                    ImportButtonPressed(this, args);
            }
        }
    }
}
