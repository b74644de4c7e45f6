/*
 * Gives a Label keyboard commands. The label is made selectable so it can hold the focus, and
 * while it has focus it turns Return, Shift+Return, Ctrl+Return and Delete into its own events.
 */
using System;
using System.Windows.Forms;

namespace EScript.WindowsFormsControls
{
    /// <summary>
    /// Label that can take the focus and then raises events for Return, Shift+Return, Ctrl+Return
    /// and Delete (ClearPressed).
    /// </summary>
    public class CustomizedLabel : Label
    {
        public delegate void EnterPressedDelegate(object sender, EventArgs e);
        /// <summary>
        /// Each event keeps its handlers in a private delegate field. Add and remove only combine
        /// and take away, so a handler added twice runs twice.
        /// </summary>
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

        public delegate void ClearPressedDelegate(object sender, EventArgs e);
        private ClearPressedDelegate clearPressed;
        public event ClearPressedDelegate ClearPressed
        {
            add { clearPressed += value; }
            remove { clearPressed -= value; }
        }

        public CustomizedLabel()
        {
            // Without Selectable a Label cannot take the focus, and ProcessCmdKey would never see
            // these keys.
            SetStyle(ControlStyles.Selectable, true);
        }

        /// <summary>
        /// k must equal the key exactly. The keys that raise an event are marked handled; every
        /// other key goes on to the base and the parent.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message m, Keys k)
        {
            // Key-up and all other messages skip every check and go straight to the base.
            if (m.Msg == 0x100)     /* 0x100 is WM_KEYDOWN */
            {
                if (k == Keys.Return)
                {
                    // The key is marked handled even when no handler is connected, so Return on a
                    // label without an EnterPressed handler does nothing at all.
                    if (enterPressed != null) enterPressed(this, new EventArgs());
                    return true;
                }
                // Shift+Return is tested as the combined value. Ctrl+Shift+Return matches neither
                // this test nor the next one and goes on to the base.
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
                if (k == Keys.Delete)
                {
                    if (clearPressed != null) clearPressed(this, new EventArgs());
                    return true;
                }
            }
            return base.ProcessCmdKey(ref m, k);
        }
    }
}
