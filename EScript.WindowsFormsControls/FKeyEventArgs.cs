using System;
using System.Windows.Forms;

namespace EScript.WindowsFormsControls
{
    /// <summary>
    /// Event data of CustomizedTextBox.FKeyPressed: the function key pressed (Keys.F1 to Keys.F12).
    /// </summary>
    public class FKeyEventArgs : EventArgs
    {
        public Keys KeyNumber { get; set; }
    }
}
