using System;
using System.Windows.Forms;

namespace EScript.WindowsFormsControls
{
    /// <summary>
    /// TextBox without a tab stop that raises events for Return, Shift+Return, Ctrl+Return, Escape,
    /// Down and the function keys F1 to F12: these events are the keyboard navigation of the
    /// screens.
    /// </summary>
    public class CustomizedTextBox : TextBox
    {
        public delegate void EnterPressedDelegate(object sender, EventArgs e);
        private EnterPressedDelegate enterPressed;
        public event EnterPressedDelegate EnterPressed
        {
            add { enterPressed += value; }
            remove { enterPressed -= value; }
        }

        public delegate void ShiftEnterPressedDelegate(object sender, EventArgs e);
        private ShiftEnterPressedDelegate shiftEnterPressed;
        public event ShiftEnterPressedDelegate ShiftEnterPressed
        {
            add { shiftEnterPressed += value; }
            remove { shiftEnterPressed -= value; }
        }

        public delegate void CtrlEnterPressedDelegate(object sender, EventArgs e);
        private CtrlEnterPressedDelegate ctrlEnterPressed;
        public event CtrlEnterPressedDelegate CtrlEnterPressed
        {
            add { ctrlEnterPressed += value; }
            remove { ctrlEnterPressed -= value; }
        }

        public delegate void EscPressedDelegate(object sender, EventArgs e);
        private EscPressedDelegate escapePressed;
        public event EscPressedDelegate EscPressed
        {
            add { escapePressed += value; }
            remove { escapePressed -= value; }
        }

        public delegate void DownArrowPressedDelegate(object sender, EventArgs e);
        private DownArrowPressedDelegate downArrowPressed;
        public event DownArrowPressedDelegate DownArrowPressed
        {
            add { downArrowPressed += value; }
            remove { downArrowPressed -= value; }
        }

        public delegate void FKeyPressedDelegate(object sender, FKeyEventArgs e);
        private FKeyPressedDelegate fKeyPressed;
        public event FKeyPressedDelegate FKeyPressed
        {
            add { fKeyPressed += value; }
            remove { fKeyPressed -= value; }
        }

        public CustomizedTextBox()
        {
            TabStop = false;
        }

        /// <summary>
        /// k must equal the key exactly, so Ctrl+Shift+Return or Shift+F7 raise nothing. The keys
        /// that raise an event are marked handled; Escape and every other key go on to the base,
        /// which passes them to the parent's command and dialog keys (CustomizedPanel's Escape,
        /// Ctrl+N, Ctrl+P, Ctrl+T).
        /// </summary>
        protected override bool ProcessCmdKey(ref Message m, Keys k)
        {
            if (m.Msg == 0x100)     /* 0x100 is WM_KEYDOWN */
            {
                if (k == Keys.Return)
                {
                    if (enterPressed != null) enterPressed(this, new EventArgs());
                    return true;
                }
                if (k == (Keys.Shift | Keys.Return))
                {
                    if (shiftEnterPressed != null) shiftEnterPressed(this, new EventArgs());
                    return true;
                }
                if (k == (Keys.Control | Keys.Return))
                {
                    if (ctrlEnterPressed != null) ctrlEnterPressed(this, new EventArgs());
                    return true;
                }
                if (k == Keys.Down)
                {
                    if (downArrowPressed != null) downArrowPressed(this, new EventArgs());
                    return true;
                }
                if (k >= Keys.F1 && k <= Keys.F12)
                {
                    if (fKeyPressed != null) fKeyPressed(this, new FKeyEventArgs { KeyNumber = k });
                    return true;
                }
                if (k == Keys.Escape)
                {
                    if (escapePressed != null) escapePressed(this, new EventArgs());
                }
            }
            return base.ProcessCmdKey(ref m, k);
        }
    }
}
