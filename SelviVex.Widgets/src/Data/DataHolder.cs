/*
 * A non-visual component that stores a single value of any type together with a source path. It
 * raises ValueChanged through the synchronization context captured when it was constructed, so
 * handlers run on that context's thread even when Value is written from another thread. HolderType
 * adjusts the stored default marker when the expected kind of data changes.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
namespace SelviVex.Widgets.Data
{
    [DefaultEvent("ValueChanged")]
    /// <summary>
    /// This component is used as a virtual Holder of a value
    /// It is used mainly to store data received by the communication 
    /// and to be shown using the Data Controls
    /// </summary>
    public class DataHolder : Component, IDataDisplay
    {
        /// <summary>
        /// An int -1 marks a value that has not been set; HolderType swaps it for false when
        /// Boolean data is expected.
        /// </summary>
        private object _value = -1;
        private string _sourcePath = string.Empty;
        private DataHolderType _type;
        private SynchronizationContext _uiCtx;
        private System.ComponentModel.IContainer components;
        public DataHolder()
        {
            InitializeComponent();
            _uiCtx = SynchronizationContext.Current;
        }
        public DataHolder(IContainer container)
        {
            // Registering with the container means the holder is disposed along with the form's
            // other components.
            container.Add(this);
            InitializeComponent();
            _uiCtx = SynchronizationContext.Current;
        }
        public event EventHandler ValueChanged;
        
        [DefaultValue(-1)]
        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                // A value counts as unchanged only if it has the same runtime type and compares
                // equal, so setting a long 1 over an int 1 still stores it and raises the event. A
                // null value throws at GetType.
                if (value.GetType() == _value.GetType())
                    if (_value.Equals(value))
                        return;
                _value = value;
                if (ValueChanged != null)
                    try
                    {
                        // Post queues the handler asynchronously, with the holder as sender, and
                        // the null-conditional re-reads the event when the handler runs. If no
                        // context was captured, or Post throws, the exception is swallowed: the
                        // new value stays stored and no event is raised.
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

        [DefaultValue(DataHolderType.Object)]
        public DataHolderType HolderType
        {
            get
            {
                return _type;
            }

            set
            {
                _type = value;
                // Keeps the unset marker consistent with the new type. A false bool becomes -1
                // under Object or Numeric, and an int -1 becomes false under Boolean. Each change
                // goes through Value, so listeners are notified.
                if (_type.Equals(DataHolderType.Numeric) && _value.GetType().Equals(typeof(int)))
                {
                    if ((int)_value == -1)
                        Value = -1;
                }
                else if ((_type.Equals(DataHolderType.Object) || _type.Equals(DataHolderType.Numeric))
                    && _value.GetType().Equals(typeof(bool)))
                {
                    if (((bool)_value) == false)
                        Value = -1;
                }
                else if (_type.Equals(DataHolderType.Boolean) && _value.GetType().Equals(typeof(int)))
                {
                    if ((int)_value == -1)
                        Value = false;
                }
            }
        }
        /// <summary>
        /// StringConverter lets the property grid edit Tag as plain text.
        /// </summary>
        [TypeConverter(typeof(StringConverter))]
        [System.ComponentModel.Bindable(true)]
        public object Tag { get; set; }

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
            components = new System.ComponentModel.Container();
        }
    }
}
