using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Data;
using SelviVex.Hmi.Compounds;
using SelviVex.Domain;

namespace SelviVex.Hmi.Screens
{
    public partial class IOConfiguration : BaseScreen, IView
    {
    }
}
