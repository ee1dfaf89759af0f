using System.Windows.Forms;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Asks the operator to confirm, then stores a screen's preferences file on the web server (the
    /// user preferences the screen reads back with RetrieveUserPreferenceAsString).
    /// </summary>
    public static class SavePreferenceDialog
    {
        public static DialogResult Show(string title, string screenName, string fileName, string content, bool overwrite)
        {
            DialogResult answer = MessageBox.Show(title + "?", title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (answer != DialogResult.Yes)
                return answer;
            if (!WebClient.Instance.Connected || !WebClient.Instance.SaveUserPreference(screenName, fileName, content, overwrite))
            {
                MessageBox.Show(title, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return DialogResult.Abort;
            }
            return DialogResult.OK;
        }
    }
}
