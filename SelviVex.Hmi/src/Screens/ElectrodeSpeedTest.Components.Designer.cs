namespace SelviVex.Hmi.Screens
{
    partial class ElectrodeSpeedTest
    {
        private global::System.ComponentModel.IContainer components;
    }
}
