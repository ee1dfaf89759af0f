using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace SelviVex.Widgets
{
    /// <summary>Tells that a file was written and offers to open it.</summary>
    public static class OpenFilePopup
    {
        public static void Show(string message, string fileName)
        {
            string question = message + Environment.NewLine + Environment.NewLine + "Open " + Path.GetFileName(fileName) + "?";
            if (MessagePopup.Ask(question) == DialogResult.Yes)
            {
                try
                {
                    Process.Start(fileName);
                }
                catch (Exception ex)
                {
                    MessagePopup.Show(ex.Message, MessagePopupIcon.Warning);
                }
            }
        }
    }
}
