/*
 * Shows a modal dialog that collects a version code and a description through on-screen keyboard
 * prompts, then returns them in a read-only result object. The static entry point builds and shows
 * the form. Two field buttons fill the displays, and OK closes the dialog only once a code has
 * been entered. After the dialog closes, the entry point reads the display values. Any outcome
 * other than OK yields empty strings.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Widgets;
using PX3HmiRes = SelviVex.Hmi.Properties.Resources;
using PX3HmiMsg = SelviVex.Hmi.Properties.Messages;
using System.Text.RegularExpressions;

#endregion Using Directives

namespace SelviVex.Hmi.Dialogs
{
    public class StoreVersion : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private SelviVex.Widgets.CustomButton btnOK;
        private SelviVex.Widgets.CustomButton btnCancel;
        private SelviVex.Widgets.Data.StringDisplay dplyVersionCode;
        private SelviVex.Widgets.Data.StringDisplay dplyDescription;
        private CustomPanel customPanel1;
        private CustomButton btnDescribe;
        private CustomButton btnVersionCode;
        
        #region Constructors

        /// <summary>
        /// Private, so the dialog can only be opened through RequestCode.
        /// </summary>
        private StoreVersion()
        {
            InitializeComponent();
        }
        #endregion Constructors
        
        #region Public Methods

        /// <summary>
        /// Returns OK with both display values, or Cancel with empty strings for every other
        /// DialogResult the form closes with.
        /// </summary>
        public static StoreVersionResult RequestCode()
        {
            StoreVersion dlg = new StoreVersion();

            DialogResult res = dlg.ShowDialog();

            if (res == DialogResult.OK)
            {
                dlg.Dispose();
                return new StoreVersionResult(DialogResult.OK, dlg.dplyVersionCode.Value, dlg.dplyDescription.Value);
            }
            else
            {
                dlg.Dispose();
                return new StoreVersionResult(DialogResult.Cancel, string.Empty, string.Empty);
            }
        }
        #endregion Public Methods
        
        #region Event Handling

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form, so with no code entered the click does
            // nothing and the dialog stays open; because btnOK is the AcceptButton, pressing Enter
            // goes through this same check.
            if(!string.IsNullOrEmpty(dplyVersionCode.Value))
            {
                DialogResult = DialogResult.OK;
            }
        }
        
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        
        private void btnDescribe_Click(object sender, EventArgs e)
        {
            // The current description is passed as the starting text; if the keyboard is not
            // confirmed with OK, the old value is kept.
            KeyboardResult result = Keyboard.CaptureString(PX3HmiRes.VersionDescription, dplyDescription.Value);

            if(result.DialogResult == DialogResult.OK)
            {
                dplyDescription.Value = result.GetStringValue();
            }
        }
        
        private void btnVersionCode_Click(object sender, EventArgs e)
        {
            // Each repetition is a word character that may be followed by dot-word pairs, so 3 to
            // 12 word characters must not follow a dot: "v1.2" counts "v","1.2" as 2 and is
            // rejected, while "ver1.2" counts 4 and is accepted.
            const string regExPattern = @"^(\w(\.\w)*){3,12}$";
            
            KeyboardResult result = Keyboard.CaptureString(PX3HmiMsg.EnterVersionCode, dplyVersionCode.Value, new Regex(regExPattern));

            if(result.DialogResult == DialogResult.OK)
            {
                // Checked case-insensitively, so "Running" is also refused and the previous code
                // stays in the display.
                if(result.GetStringValue().ToLowerInvariant() == "running")
                {
                    MessagePopup.Show(PX3HmiRes.InvalidVersionCode);
                    return;
                }

                dplyVersionCode.Value = result.GetStringValue();
            }
        }
        #endregion Event Handling

        #region Methods
        
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion Methods

        #region Windows Form Designer generated code

        /// <summary>
        /// ControlBox is false and the form uses Enter and Escape through AcceptButton and
        /// CancelButton, so OK and Cancel are the only ways to close it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoreVersion));
            this.btnOK = new SelviVex.Widgets.CustomButton();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.customPanel1 = new SelviVex.Widgets.CustomPanel();
            this.btnVersionCode = new SelviVex.Widgets.CustomButton();
            this.btnDescribe = new SelviVex.Widgets.CustomButton();
            this.dplyVersionCode = new SelviVex.Widgets.Data.StringDisplay();
            this.dplyDescription = new SelviVex.Widgets.Data.StringDisplay();
            this.customPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Tag = "";
            this.btnOK.VisualStyle = SelviVex.Widgets.ButtonStyle.Blue;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Tag = "";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Red;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // customPanel1
            // 
            resources.ApplyResources(this.customPanel1, "customPanel1");
            this.customPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel1.Controls.Add(this.btnVersionCode);
            this.customPanel1.Controls.Add(this.btnDescribe);
            this.customPanel1.Controls.Add(this.dplyVersionCode);
            this.customPanel1.Controls.Add(this.dplyDescription);
            this.customPanel1.Name = "customPanel1";
            // 
            // btnVersionCode
            // 
            resources.ApplyResources(this.btnVersionCode, "btnVersionCode");
            this.btnVersionCode.Name = "btnVersionCode";
            this.btnVersionCode.Tag = "";
            this.btnVersionCode.VisualStyle = SelviVex.Widgets.ButtonStyle.Blue;
            this.btnVersionCode.Click += new System.EventHandler(this.btnVersionCode_Click);
            // 
            // btnDescribe
            // 
            resources.ApplyResources(this.btnDescribe, "btnDescribe");
            this.btnDescribe.Name = "btnDescribe";
            this.btnDescribe.Tag = "";
            this.btnDescribe.VisualStyle = SelviVex.Widgets.ButtonStyle.Blue;
            this.btnDescribe.Click += new System.EventHandler(this.btnDescribe_Click);
            // 
            // dplyVersionCode
            // 
            resources.ApplyResources(this.dplyVersionCode, "dplyVersionCode");
            this.dplyVersionCode.Name = "dplyVersionCode";
            // 
            // dplyDescription
            // 
            resources.ApplyResources(this.dplyDescription, "dplyDescription");
            this.dplyDescription.Name = "dplyDescription";
            // 
            // StoreVersion
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.customPanel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "StoreVersion";
            this.ShowInTaskbar = false;
            this.customPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
    
    /// <summary>
    /// Holds the dialog outcome; all three values are set once in the constructor and exposed
    /// read-only.
    /// </summary>
    public class StoreVersionResult
    {
        #region Fields

        string _version, _description;
        DialogResult _dialogResult;
        #endregion Fields
        
        #region Exposed properties

        public string Version
        {
            get { return _version; }
        }
        
        public string Description
        {
            get { return _description; }
        }
        
        public DialogResult DialogResult
        {
            get { return _dialogResult; }
        }
        #endregion Exposed properties

        #region Constructors

        public StoreVersionResult(DialogResult dialogResult, string version, string description)
        {
            _dialogResult = dialogResult;
            _version = version;
            _description = description;
        }
        #endregion
    }
}
