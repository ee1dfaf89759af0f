/*
 * Lets the user step through chart views with back and next buttons, keeping the current view in
 * _onScreen as a comma-separated string of numbers 1 to 4. A single number means one view, and a
 * pair means two adjacent views. A pair may be followed by a third token, which is carried through
 * unchanged. Each click rewrites the string, refreshes the display through UpdateView and then
 * raises ChartViewChanged.
 */
using System;
using System.Windows.Forms;

namespace SelviVex.Hmi.Compounds
{
    public partial class ChartsNavigationControl : UserControl
    {
        #region Constructor

        public ChartsNavigationControl()
        {
            InitializeComponent();
        }
        #endregion

        public string OnScreen
        {
            get
            {
                return _onScreen;
            }
            set
            {
                // Setting the value refreshes the display and buttons at once but does not raise
                // ChartViewChanged; only the button clicks do.
                _onScreen = value;
                UpdateView();
            }
        }

        public void UpdateView()
        {
            // Removes the ,V and ,H tokens before display and counting, so "1,2,V" shows "1,2" and
            // counts as two parts.
            var screen = OnScreen.Replace(",V", string.Empty).Replace(",H", string.Empty);
            dplyOnScreen.Value = screen;
            // With four parts there is nothing to step through, so both buttons are disabled.
            if (screen.Split(new[] { ',' }).Length == 4)
            {
                btnBack.Enabled = btnNext.Enabled = false;
            }
            else
            {
                btnBack.Enabled = btnNext.Enabled = true;
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            string[] s = _onScreen.Split(new[] { ',' });
            // A single view cycles 1, 2, 3, 4, then back to 1; a value that fails to parse is left
            // as it is.
            if (s.Length <= 1)
            {
                int charView;
                if (Int32.TryParse(s[0], out charView))
                {
                    if (charView == 4) charView = 1;
                    else charView ++;
                    _onScreen = charView.ToString();
                }
            }
            else
            {
                int charView1, charView2;
                if (s.Length < 4 && Int32.TryParse(s[0], out charView1) && Int32.TryParse(s[1], out charView2))
                {

                    // Pairs move up by one and wrap through "4,1": "1,2" to "2,3" to "3,4" to
                    // "4,1" to "1,2". Strings with four or more parts are left unchanged.
                    if (charView2 == 4) { charView1 = 4; charView2 = 1; }
                    else if (charView2 == 1) { charView1 = 1; charView2 = 2; }
                    else { charView1 ++; charView2 ++; }

                    if (s.Length == 3)
                        _onScreen = string.Format("{0},{1},{2}", charView1,charView2,s[2]);
                    else 
                        _onScreen = string.Format("{0},{1}", charView1, charView2);

                }
            }
            UpdateView();
            // Raised even when the string was left unchanged.
            if (ChartViewChanged != null) ChartViewChanged(this, EventArgs.Empty);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            string[] s = _onScreen.Split(new[] { ',' });
            if (s.Length <= 1)
            {
                int charView;
                if (Int32.TryParse(s[0], out charView))
                {
                    if (charView == 1) charView = 4;
                    else charView --;
                    _onScreen = charView.ToString();
                }
            }
            else
            {
                int charView1, charView2;
                if (s.Length < 4 && Int32.TryParse(s[0], out charView1) && Int32.TryParse(s[1], out charView2))
                {

                    // Walks the same pair cycle in reverse: "4,1" to "3,4" to "2,3" to "1,2" to
                    // "4,1".
                    if (charView1 == 1) { charView1 = 4; charView2 = 1; }
                    else if (charView1 == 4) { charView1 = 3; charView2 = 4; }
                    else { charView1 -- ; charView2 --; }

                    if (s.Length == 3)
                        _onScreen = string.Format("{0},{1},{2}", charView1, charView2, s[2]);
                    else
                        _onScreen = string.Format("{0},{1}", charView1, charView2);

                }
            }
            UpdateView();
            if (ChartViewChanged != null) ChartViewChanged(this, EventArgs.Empty);
        }        
    }
}
