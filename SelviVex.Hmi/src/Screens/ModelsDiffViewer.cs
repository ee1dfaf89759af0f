using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Hmi.Compounds;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Shows the differences between stored revisions of the models (VersionControl's diff): one column a
    /// "model$revision" compared, one row a difference as the configuration service reports it.
    /// </summary>
    public class ModelsDiffViewer : Form
    {
        private readonly ModelDiff diffCtrl = new ModelDiff();

        public ModelsDiffViewer()
        {
            Text = "Diff";
            Size = new Size(900, 600);
            StartPosition = FormStartPosition.CenterParent;
            diffCtrl.Dock = DockStyle.Fill;
            Controls.Add(diffCtrl);
        }

        public static void ShowDiff(List<string[]> diff, List<string> models)
        {
            using (ModelsDiffViewer viewer = new ModelsDiffViewer())
            {
                viewer.diffCtrl.PathColumnWidth = 200;
                // ModelDiff makes the revision columns once it is created: filled on Load (as ModelDiffViewer does).
                viewer.Load += delegate
                {
                    viewer.diffCtrl.Revisions = models.ToArray();
                    viewer.diffCtrl.UpdateDiff(string.Empty, diff);
                };
                viewer.ShowDialog();
            }
        }
    }
}
