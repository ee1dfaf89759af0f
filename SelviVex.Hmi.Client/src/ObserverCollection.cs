using System.Collections.Generic;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Client
{
    /// <summary>
    /// The widgets subscribed to one model path (ModelManager keeps one per path).
    /// </summary>
    public class ObserverCollection : List<IDataDisplay>
    {
        /// <summary>Shows a new value on every subscribed widget.</summary>
        public void Notify(object value)
        {
            foreach (IDataDisplay display in ToArray())
                display.Value = value;
        }

        /// <summary>Shows again the value the model holds at each widget's path.</summary>
        public void Notify()
        {
            foreach (IDataDisplay display in ToArray())
                display.Value = ModelManager.Instance.GetValue(display.DataSourcePath);
        }

        /// <summary>Flags every subscribed input widget as changed or not.</summary>
        public void NotifyHasChange(bool hasChange)
        {
            foreach (IDataDisplay display in ToArray())
            {
                IDataInput input = display as IDataInput;
                if (input != null)
                    input.HasChange = hasChange;
            }
        }
    }
}
