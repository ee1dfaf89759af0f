// Stand-in for Syncfusion.Windows.Forms.Tools (not served here): TabControlAdv and TabPageAdv over the
// WinForms TabControl and TabPage; the look settings are kept as plain properties.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    [Flags]
    public enum TabRendererFlags { None = 0, EnableBoldStyle = 1, SwitchShapeOnBoldState = 2, AtTopBackgroundAlwaysEnd = 4 }

    public class TabRendererDockingWhidbey
    {
    }

    public class TabRendererVS2008
    {
    }

    public class TabControlAdv : TabControl, ISupportInitialize
    {
        public int BorderSize { get; set; }
        public bool FocusOnTabClick { get; set; }
        public Color SelectedOverlayColor { get; set; }
        public bool SquareStyle { get; set; }
        public Color TabPanelBackColor { get; set; }
        public Type TabStyle { get; set; }
        public TabRendererFlags VisualStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class TabPageAdv : TabPage
    {
        public TabPageAdv()
        {
            ThemeStyle = new TabPageAdvThemeStyle();
        }

        public Color BaseColor { get; set; }
        public Border3DStyle BorderStyle { get; set; }
        public Color HighLightColor { get; set; }
        public Image Image { get; set; }
        public Size ImageSize { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowToolTip { get; set; }
        public bool ThemesEnabled { get; set; }
        public TabPageAdvThemeStyle ThemeStyle { get; private set; }
    }

    public class TabPageAdvThemeStyle
    {
        public Color BackColor1 { get; set; }
        public Color BackColor2 { get; set; }
        public Color BackColor3 { get; set; }
        public Color BackColor4 { get; set; }
        public Color BorderColor1 { get; set; }
        public Color BorderColor2 { get; set; }
        public Color ForeColor1 { get; set; }
        public Color ForeColor2 { get; set; }
        public Color ForeColor3 { get; set; }
        public Color ForeColor4 { get; set; }
    }
}
