/*
 * Extends the grid with keyboard events and a focus highlight. Key presses arrive through two
 * overrides: ProcessCmdKey raises EnterPressed for plain Return or Tab and EscPressed for Escape
 * on key-down, while ProcessDataGridViewKey raises ShiftEnterPressed and CtrlEnterPressed from the
 * modifier set. Each override raises its events and then defers to the base class, so subscribers
 * observe keys without consuming them. Focus changes switch the default row background between
 * yellow and white.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace EScript.WindowsFormsControls
{
    public class CustomizedGrid : DataGridView
    {
        public delegate void EscPressedDelegate(object sender, EventArgs e);
        /// <summary>
        /// Null until a handler subscribes, hence the null check before each raise.
        /// </summary>
        private EscPressedDelegate escapePressed;
        public event EscPressedDelegate EscPressed
        {
            add { escapePressed += value; }
            remove { escapePressed -= value; }
        }

        public delegate void EnterPressedDelegate(object sender, EventArgs e);
        private EnterPressedDelegate enterPressed;
        public event EnterPressedDelegate EnterPressed
        {
            add { enterPressed += value; }
            remove { enterPressed -= value; }
        }

        public delegate void CtrlEnterPressedDelegate(object sender, EventArgs e);
        private CtrlEnterPressedDelegate ctrlEnterPressed;
        public event CtrlEnterPressedDelegate CtrlEnterPressed
        {
            add { ctrlEnterPressed += value; }
            remove { ctrlEnterPressed -= value; }
        }

        public delegate void ShiftEnterPressedDelegate(object sender, EventArgs e);
        private ShiftEnterPressedDelegate shiftEnterPressed;
        public event ShiftEnterPressedDelegate ShiftEnterPressed
        {
            add { shiftEnterPressed += value; }
            remove { shiftEnterPressed -= value; }
        }

        protected override bool ProcessCmdKey(ref Message m, Keys k)
        {
            if (m.Msg == 0x100) // If key down received
            {
                // k carries modifier flags, so only unmodified Return or Tab match here;
                // Ctrl+Return arrives as Return|Control and is left to ProcessDataGridViewKey.
                if (k == Keys.Return || k == Keys.Tab)
                {
                    // Call any subscribed method(s) in subscribing control instance
                    if (enterPressed != null) enterPressed(this, new EventArgs());
                }
            }

            if (m.Msg == 0x100 && k == Keys.Escape)     /* 0x100 is decimal 256 being the MSG value for WM_KEYDOWN" message */
            {
                if (escapePressed != null) escapePressed(this, new EventArgs());
            }

            // The base result is returned unchanged, so raising an event never marks the key as
            // handled.
            return base.ProcessCmdKey(ref m, k);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            string modifier = "";
            // Modifier bits become a tag string before being masked off, e.g. Shift+Return gives
            // modifier "<shift>" and key Return.
            int keyCode = (int)e.KeyData;
            if ((keyCode & (int)Keys.Control) != 0)
                modifier += "<ctrl>";
            if ((keyCode & (int)Keys.Alt) != 0)
                modifier += "<alt>";
            if ((keyCode & (int)Keys.Shift) != 0)
                modifier += "<shift>";
            keyCode = keyCode & (int)Keys.KeyCode;
            Keys key = (Keys)keyCode;
            switch (key)
            {
                // A press of a modifier key on its own raises nothing.
                case Keys.ShiftKey:
                case Keys.ControlKey:
                case Keys.Menu:
                    break;

                default:

                    // Shift Enter was pressed
                    if (key == Keys.Return && modifier == "<shift>")
                    {
                        // The modifier test is an exact string match: Ctrl+Shift+Return yields
                        // "<ctrl><shift>" and raises neither the Shift nor the Ctrl event.
                        if (shiftEnterPressed != null)
                            shiftEnterPressed(this, new EventArgs());
                    }

                    // Ctrl Enter was pressed
                    if (key == Keys.Return && modifier == "<ctrl>")
                    {
                        // Call any subscribed method(s) in subscribing control instance
                        if (ctrlEnterPressed != null) ctrlEnterPressed(this, new EventArgs());
                    }
                    break;
            }

            return base.ProcessDataGridViewKey(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            RowsDefaultCellStyle.BackColor = Color.White;
            base.OnLostFocus(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // RowsDefaultCellStyle colours every row that has no style of its own; yellow marks
            // the focused grid and OnLostFocus restores white.
            RowsDefaultCellStyle.BackColor = Color.Yellow;
            base.OnGotFocus(e);
        }
        
        
    }
}
