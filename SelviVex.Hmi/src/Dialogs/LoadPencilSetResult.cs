/*
 * Carries a chart mode, pencil configurations and a description, with a DialogResult fixed at
 * construction: OK only when the pencil array is non-null and non-empty, otherwise Cancel.
 */
using System.Windows.Forms;
using SelviVex.Hmi.Properties;

namespace SelviVex.Hmi.Dialogs
{
    public struct LoadPencilSetResult
    {
        private DialogResult _dialogResult;
        private PencilConfig[] _pencils;
        private string _description;
        private ChartType _mode;
        
        public PencilConfig[] Pencils { get { return this._pencils; } }
        /// <summary>
        /// Read-only and set only by the constructor, so later changes to ChartMode or Description
        /// leave it as it was.
        /// </summary>
        public DialogResult DialogResult { get { return this._dialogResult; } }
        
        public ChartType ChartMode
        {
            get { return this._mode; }
            set { this._mode = value; }
        }

        public string Description
        {
            get { return this._description; }
            set { this._description = value; }
        }
        
        /// <summary>
        /// Same rules as the three-argument form, with an empty description.
        /// </summary>
        public LoadPencilSetResult(ChartType mode, PencilConfig[] pencils)
            : this (mode, pencils, string.Empty)
        {
    
        }

        public LoadPencilSetResult(ChartType mode, PencilConfig[] pencils, string description)
        {
            this._mode = mode;
            this._pencils = pencils;
            this._description = description;

            // Example: pencils null or of length 0 gives Cancel; one pencil gives OK.
            if (this._pencils != null && this._pencils.Length > 0)
            {
                this._dialogResult = DialogResult.OK;
            }
            else
            {
                this._dialogResult = DialogResult.Cancel;
            }
        }
    }
}
