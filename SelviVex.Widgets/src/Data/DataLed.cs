/*
 * An LED control for a boolean data point. Value maps onto Led.Active, and changes raise
 * ValueChanged on the synchronization context captured at construction. DataSourcePath names the
 * data the LED shows, and holding Shift while the pointer enters shows that path in a tooltip.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using SelviVex.Widgets;

namespace SelviVex.Widgets.Data
{
    [Designer(typeof(Data.DataDisplayDesigner))]
    [DefaultEvent("ValueChanged")]
    public class DataLed : Led, IDataDisplay
    {
        private string _sourcePath = string.Empty;
        /// <summary>
        /// Static, so one tooltip serves every DataLed; Hide on mouse leave applies only to this
        /// control.
        /// </summary>
        static ToolTip _toolTip=new ToolTip();                
        private SynchronizationContext _uiCtx;
        private System.ComponentModel.IContainer components;
        protected override void OnMouseEnter(EventArgs e)
        {
            // An exact comparison: Shift alone shows the path, but Shift with Ctrl or Alt does
            // not.
            if (ModifierKeys == Keys.Shift)
            {
                _toolTip.Show(_sourcePath, this);
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _toolTip.Hide(this);
            base.OnMouseLeave(e);
        }
        [DefaultValue(false)]
        public new bool TabStop
		{ 
            get 
            { 
                return base.TabStop; 
            } 
        }
        public DataLed()
            : base()
        {
            InitializeComponent();            
            base.TabStop = false;
            _uiCtx = SynchronizationContext.Current;
        }
        public event EventHandler ValueChanged;
        /// <summary>
        /// Only bool values are accepted; any other type, including null, is ignored without error.
        /// </summary>
        object IDataDisplay.Value { get { return this.Value; } set { if (value is bool) { Value = (bool)value; } } }
        [DefaultValue(false)]
        public bool Value
        {
            get
            {
                return base.Active;
            }
            set
            {
                // An unchanged value returns early, so no repaint or event is queued. Exceptions
                // from Post are swallowed here as well, leaving the new state shown but
                // unannounced.
                if (Active.Equals(value))
                    return;
                Active = value;
                if (ValueChanged != null)
                    try
                    {
                        _uiCtx.Post(state => { ValueChanged?.Invoke(state, EventArgs.Empty); }, this);
                    }
                    catch (Exception)
                    {
                    }
            }
        }
        [DefaultValue("")]
        public string DataSourcePath
        {
            get
            {
                return _sourcePath;
            }
            set
            {
                _sourcePath = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}
