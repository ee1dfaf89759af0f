using System;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Dialogs
{
    public partial class EventLogViewer : System.Windows.Forms.Form
    {
        private void HightLightDropAreas()
        {
            Boolean isPencilOn;

            foreach (CustomPanel area in _highLightDropAreas.Keys)
            {
                if (Int16.Parse(area.Tag.ToString()) != _pencilDraging)
                {
                    if (_pencilDraging == (Int16)PencilType.XY)
                    {
                        if (_mode == ChartType.Scatter || _mode == ChartType.XYColor)
                        {
                            isPencilOn = false;

                            switch (Int16.Parse(area.Tag.ToString()))
                            {
                                case (Int16)PencilType.Scale2:
                                    if (_scalePencil2.Variable != "None") 
                                        isPencilOn = true;
                                    break;
                                case (Int16)PencilType.Scale3:
                                    if (_scalePencil3.Variable  != "None") 
                                        isPencilOn = true;
                                    break;
                                case (Int16)PencilType.Scale4:
                                    if (_scalePencil4.Variable != "None")
                                        isPencilOn = true;
                                    break;
                            }

                            if (!isPencilOn) continue;

                            area.BackColor = Color.Red;
                            area.BackColor2 = Color.Firebrick;

                            continue;
                        }
                    } 

                    area.BackColor = Color.Red;
                    area.BackColor2 = Color.Firebrick;
                }

            }
        }
        private void RestoreDropAreas()
        {
            foreach (CustomPanel area in _highLightDropAreas.Keys)
            {
                area.BackColor = _highLightDropAreas[area][0];
                area.BackColor2 = _highLightDropAreas[area][1];
            }
        }
    }
}
