using System.Windows.Forms;
using SelviVex.Data.Client;
using SelviVex.Widgets;
using SelviVex.Data;
using SelviVex.Hmi.Compounds;
using SelviVex.Model.Client;
using SelviVex.Domain;
using DigitArcPX3.PackageOf;

namespace SelviVex.Hmi.Screens
{
    public partial class IOConfiguration : BaseScreen, IView
    {
    }
}
