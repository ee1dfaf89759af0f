/*
 * Declares a screen class derived from BaseScreen and implementing IView, holding private fields
 * for the selected stage, charge and step.
 */
using System.Windows.Forms;
using ZedGraph;
using SelviVex.Domain;
using SelviVex.Widgets;
using SelviVex.Model;
using SelviVex.Data;
using System.Drawing.Printing;

namespace SelviVex.Hmi.Screens
{
    public partial class ErrorMonitoring : BaseScreen, IView
    {
        #region members

        /// <summary>
        /// No initializers: selection strings start null, the count at zero and flags false.
        /// </summary>
        private string _selectedStage;
        private string _selectedCharge;
        private string _selectedStep;
        private int _stepsCount;
        private bool _active;
        private bool _isLMF;

        #endregion members
    }
}
