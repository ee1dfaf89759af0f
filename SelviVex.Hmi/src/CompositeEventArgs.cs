using System;
using Kernel.Message;

namespace SelviVex.Hmi
{
    /// <summary>
    /// Extended EventArgs intended to contain Composite objects.
    /// Modeled after the System.EventArgs class.
    /// </summary>
    /// <example>
    /// An example usage of this class should look like this:
    /// <code>
    /// Composite c = new Composite("Event args Example");
    /// CompositeEventArgs e = new CompositeEventArgs(c);
    /// this.OnEventName(e);
    /// </code>
    /// </example>
    public class CompositeEventArgs : EventArgs
    {
        /// <summary>
        /// Property to hold the model to be used and/or extended.
        /// </summary>
        /// <value>Composite data model.</value>
        public Composite Model { get; protected set; }

        /// <summary>
        /// Default constructor.
        /// Receives a Composite data frame as a constructor argument and stores the
        /// reference in the Model property declared for this class.
        /// </summary>
        /// <param name="model">Composite data model to be stored.</param>
        public CompositeEventArgs(Composite model)
        {
            // The reference is stored as given, including null. The protected setter means only
            // derived classes can replace Model.
            Model = model;
        }
    }
}
