using System;
using System.Windows.Forms;

namespace EScript.WindowsFormsControls
{
    /// <summary>
    /// Button that raises EnterPressed for Return. Return is marked handled, so it does not click
    /// the button as well: callers wire EnterPressed and Click to the same handler.
    /// </summary>
    public class CustomizedButton : Button
    {
        public delegate void EnterPressedDelegate(object sender, EventArgs e);
        private EnterPressedDelegate enterPressed;
        public event EnterPressedDelegate EnterPressed
        {
            add { enterPressed += value; }
            remove { enterPressed -= value; }
        }

        protected override bool ProcessCmdKey(ref Message m, Keys k)
        {
            if (m.Msg == 0x100 && k == Keys.Return)     /* 0x100 is WM_KEYDOWN */
            {
                if (enterPressed != null) enterPressed(this, new EventArgs());
                return true;
            }
            return base.ProcessCmdKey(ref m, k);
        }
    }
}
