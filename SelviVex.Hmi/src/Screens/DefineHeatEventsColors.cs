// DefineHeatEventsColors: the heat-event colours dialog that GeneralSettings opens. No copy is in the tree; written
// from its caller and what the colours are (Compounds.HeatEventsColor, read by GetColors and written through
// WebClient.UpdateHeatEventColor): each event's dark and light hue, a double click picks a new one.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;

namespace SelviVex.Hmi.Screens
{
    public class DefineHeatEventsColors : Form
    {
        private readonly ListView lvwColors = new ListView();

        public DefineHeatEventsColors()
        {
            Text = "Heat events colours";
            ClientSize = new Size(360, 320);
            lvwColors.Dock = DockStyle.Fill;
            lvwColors.View = View.Details;
            lvwColors.FullRowSelect = true;
            lvwColors.Columns.Add("Event", 100);
            lvwColors.Columns.Add("Dark", 120);
            lvwColors.Columns.Add("Light", 120);
            lvwColors.MouseDoubleClick += lvwColors_MouseDoubleClick;
            Controls.Add(lvwColors);
            ICollection<HeatEventsColor> colors = HeatEventsColor.GetColors();
            if (colors != null)
            {
                foreach (HeatEventsColor color in colors)
                {
                    ListViewItem item = new ListViewItem(color.EventId.ToString());
                    item.UseItemStyleForSubItems = false;
                    item.SubItems.Add(string.Empty);
                    item.SubItems.Add(string.Empty);
                    item.Tag = color;
                    ShowColors(item);
                    lvwColors.Items.Add(item);
                }
            }
        }

        private static void ShowColors(ListViewItem item)
        {
            HeatEventsColor c = (HeatEventsColor)item.Tag;
            item.SubItems[1].BackColor = Color.FromArgb(c.DarkAlpha, c.DarkR, c.DarkG, c.DarkB);
            item.SubItems[2].BackColor = Color.FromArgb(c.LightAlpha, c.LightR, c.LightG, c.LightB);
        }

        private void lvwColors_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListViewHitTestInfo hit = lvwColors.HitTest(e.Location);
            if (hit.Item == null || hit.SubItem == null)
            {
                return;
            }
            bool light = hit.Item.SubItems.IndexOf(hit.SubItem) == 2;
            HeatEventsColor c = (HeatEventsColor)hit.Item.Tag;
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = hit.SubItem.BackColor;
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                Color picked = dialog.Color;
                if (light)
                {
                    c.LightAlpha = picked.A; c.LightR = picked.R; c.LightG = picked.G; c.LightB = picked.B;
                }
                else
                {
                    c.DarkAlpha = picked.A; c.DarkR = picked.R; c.DarkG = picked.G; c.DarkB = picked.B;
                }
                if (WebClient.Instance.UpdateHeatEventColor(c.EventId, c.DarkAlpha, c.DarkR, c.DarkG, c.DarkB,
                    c.LightAlpha, c.LightR, c.LightG, c.LightB))
                {
                    ShowColors(hit.Item);
                }
            }
        }
    }
}
