namespace SelviVex.Widgets
{
    partial class TextObjEditorPopup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextObjEditorPopup));
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.txtString = new System.Windows.Forms.TextBox();
            this.btnKeyboard = new SelviVex.Widgets.CustomButton();
            this.btnOK = new SelviVex.Widgets.CustomButton();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.btnPreferences = new SelviVex.Widgets.CustomButton();
            this.SuspendLayout();
            // 
            // fontDialog
            // 
            this.fontDialog.ShowColor = true;
            // 
            // txtString
            // 
            resources.ApplyResources(this.txtString, "txtString");
            this.txtString.Name = "txtString";
            // 
            // btnKeyboard
            // 
            resources.ApplyResources(this.btnKeyboard, "btnKeyboard");
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.VisualStyle = SelviVex.Widgets.ButtonStyle.Action3;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.VisualStyle = SelviVex.Widgets.ButtonStyle.Action1;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Action2;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPreferences
            // 
            resources.ApplyResources(this.btnPreferences, "btnPreferences");
            this.btnPreferences.Name = "btnPreferences";
            this.btnPreferences.VisualStyle = SelviVex.Widgets.ButtonStyle.Action3;
            this.btnPreferences.Click += new System.EventHandler(this.btnPreferences_Click);
            // 
            // TextObjEditorPopup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPreferences);
            this.Controls.Add(this.txtString);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "TextObjEditorPopup";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.TextBox txtString;
        private SelviVex.Widgets.CustomButton btnPreferences;
        private SelviVex.Widgets.CustomButton btnOK;
        private SelviVex.Widgets.CustomButton btnCancel;
        private SelviVex.Widgets.CustomButton btnKeyboard;
    }
}
