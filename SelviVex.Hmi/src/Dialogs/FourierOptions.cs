/*
 * Lets the user edit Fourier chart options in a modal dialog. The constructor fills the
 * window-type list with every SignalWindowFuncType value. The static Show copies an existing
 * options object into the controls, runs the dialog, and builds a new options object from the
 * controls only when the dialog ends with OK. The combo box is owner-drawn, so each entry is
 * painted by cmbWindowType_DrawItem.
 */
using System;
using System.Windows.Forms;
using ZedGraph;
using SelviVex.Widgets;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace SelviVex.Hmi.Dialogs
{
    public partial class FourierOptions : Form
    {
        public FourierOptions()
        {
            InitializeComponent();

            // Enum.GetValues returns values sorted by their numeric value, so the list positions
            // follow that order.
            foreach (GraphStatistics.SignalWindowFuncType foo in Enum.GetValues(typeof(GraphStatistics.SignalWindowFuncType)))
            {
                this.cmbWindowType.Items.Add(foo);
                
            }

            // Starts on the first value so SelectedItem is set even if Show never changes the
            // selection.
            this.cmbWindowType.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns the same opts object untouched unless the user confirms with OK; useFFT and flag
        /// together decide whether the zero-padding box is made visible.
        /// </summary>
        public static GraphStatistics.FourierChartOptions Show(GraphStatistics.FourierChartOptions opts,
                                                               bool useFFT,
                                                               bool flag)
        {
            using (FourierOptions f = new FourierOptions())
            {
                // The numeric enum value is used directly as the list position, relying on the
                // constructor having added items in enum order.
                f.cmbWindowType.SelectedIndex = Convert.ToInt32(opts.windowType);
                f.ckbRemoveLinearTrend.Checked = opts.removeLinearTrend;
                f.ckbSubtractMean.Checked = opts.subtractMean;
                f.ckbZeroPadding.Checked = opts.zeroPadding;
                // Zero padding is shown only when both useFFT and flag are true; otherwise its
                // visibility stays as the designer resources set it.
                if (useFFT)
                {
                    if (flag)
                    {
                        f.ckbZeroPadding.Visible = true;
                    }
                
                }

                // Blocks until the form closes; the OK and Cancel click handlers set DialogResult,
                // which closes the modal form.
                DialogResult result = f.ShowDialog();


                if (result == DialogResult.OK)
                {
                    GraphStatistics.FourierChartOptions opts2 = new GraphStatistics.FourierChartOptions();
                    // Turns the selected item back into the enum by parsing its name, rather than
                    // reusing the index.
                    opts2.windowType = (GraphStatistics.SignalWindowFuncType)Enum.Parse(typeof(GraphStatistics.SignalWindowFuncType),
                                                                                      f.cmbWindowType.SelectedItem.ToString());
                    opts2.removeLinearTrend = f.ckbRemoveLinearTrend.Checked;
                    opts2.subtractMean = f.ckbSubtractMean.Checked;
                    opts2.zeroPadding = f.ckbZeroPadding.Checked;

                    return opts2;
                }
            }

            // Reached for any result other than OK, after the using block has already disposed the
            // form.
            return opts;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        
        /// <summary>
        /// Paints one list entry: a vertical SteelBlue-to-Navy gradient, a white top/left edge and
        /// a SteelBlue bottom/right edge, then centred text with a soft shadow.
        /// </summary>
        private void cmbWindowType_DrawItem(object sender, DrawItemEventArgs e)
        {
            //对这个事件所做的任何绘制都覆盖基类控件的默认绘制。
            e.DrawBackground();

            // 保留初始值。
            Rectangle origRect = e.Bounds;

            // 创建可用于填充列表项的渐变画笔。
            using (LinearGradientBrush backBrush = new LinearGradientBrush(e.Bounds, Color.SteelBlue,  Color.Navy, LinearGradientMode.Vertical))
            {
                // 用渐变画笔填充列表项。
                e.Graphics.FillRectangle(backBrush, e.Bounds);
            }

            // 绘制边缘使列表项似乎三维显示，而不是二维显示。
            using (Pen edgePen = new Pen(Color.White, 1.0f))
            {
                // 绘制左侧和顶部的阴影线。
              e.Graphics.DrawLine(edgePen, e.Bounds.X, e.Bounds.Y, e.Bounds.X, e.Bounds.Bottom - 1);
              e.Graphics.DrawLine(edgePen, e.Bounds.X, e.Bounds.Y, e.Bounds.Right - 1, e.Bounds.Y);

                // 绘制下面和右侧的高亮显示阴影线（方向相反）。
                edgePen.Color = Color.SteelBlue;
                e.Graphics.DrawLine(edgePen, e.Bounds.X + 1, e.Bounds.Bottom - 1, e.Bounds.Right - 1, e.Bounds.Bottom - 1);
                e.Graphics.DrawLine(edgePen, e.Bounds.Right - 1, e.Bounds.Y + 1, e.Bounds.Right - 1, e.Bounds.Bottom - 1);
            }

            // 测试以确定要绘制的是否为列表项
            // （并非总是这样。例如在组合框中编辑文本时，Index 为 -1）。
            if (e.Index < 0)
            {
                return;
            }

            // 创建 StringFormat 对象，并用它来指定
            // 要绘制的文本在目标矩形中的垂直和水平对齐位置。
            StringFormat s = new StringFormat();
            s.Alignment = StringAlignment.Center;
            s.LineAlignment = StringAlignment.Center;

            // Items hold enum values, not strings, so the cast and the name lookup give the text
            // to draw.
            ZedGraph.GraphStatistics.SignalWindowFuncType spi_Name = (ZedGraph.GraphStatistics.SignalWindowFuncType)cmbWindowType.Items[e.Index];
           String str =Enum.GetName(typeof(ZedGraph.GraphStatistics.SignalWindowFuncType),spi_Name);

   
            // 在带阴影的目标矩形中绘制文本。
            Rectangle drawRect = origRect;
            // Shadow passes relative to origRect: the alpha-50 brush draws at (0,1) and (1,0),
            // then the alpha-20 brush draws at (1,1), (0,2) and (2,0).
            Brush myBrush = new SolidBrush(Color.FromArgb(50, Color.Black));
            drawRect.Offset(0, 1);
            e.Graphics.DrawString(str, e.Font, myBrush, drawRect, s);
            drawRect.Offset(1, -1);
            e.Graphics.DrawString(str, e.Font, myBrush, drawRect, s);
            drawRect.Offset(0, 1);
            Brush myBrush1 = new SolidBrush(Color.FromArgb(20, Color.Black));
            e.Graphics.DrawString(str, e.Font, myBrush1, drawRect, s);
            drawRect.Offset(-1, 1);
            e.Graphics.DrawString(str, e.Font, myBrush1, drawRect, s);
            drawRect.Offset(2, -2);
            e.Graphics.DrawString(str, e.Font, myBrush1, drawRect, s);
            myBrush.Dispose();
            myBrush1.Dispose();
            // The real text is drawn last, at the unshifted rectangle, so it sits on top of every
            // shadow pass.
            using (Brush textBrush = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(str, e.Font, textBrush, origRect, s);
            }

            s.Dispose();

            // Draws the focus cue only when the item's state includes focus.
            e.DrawFocusRectangle();
        }

        private void cmbWindowType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
