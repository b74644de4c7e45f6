using System;
using System.Windows.Forms;

namespace EScript.WindowsFormsControls
{
    /// <summary>
    /// Panel that raises events for Ctrl+Return, Ctrl+F, Ctrl+N, Ctrl+P, Ctrl+T and Escape pressed
    /// while it or a child control has focus.
    /// </summary>
    public class CustomizedPanel : Panel
    {
        public delegate void CtrlEnterPressedDelegate(object sender, EventArgs e);
        private CtrlEnterPressedDelegate ctrlEnterPressed;
        public event CtrlEnterPressedDelegate CtrlEnterPressed
        {
            add { ctrlEnterPressed += value; }
            remove { ctrlEnterPressed -= value; }
        }

        public delegate void EnterPressedDelegate(object sender, EventArgs e);
        private EnterPressedDelegate enterPressed;
        public event EnterPressedDelegate EnterPressed
        {
            add { enterPressed += value; }
            remove { enterPressed -= value; }
        }

        public delegate void CtrlTPressedDelegate(object sender, EventArgs e);
        private CtrlTPressedDelegate ctrlTPressed;
        public event CtrlTPressedDelegate CtrlTPressed
        {
            add { ctrlTPressed += value; }
            remove { ctrlTPressed -= value; }
        }

        public delegate void CtrlPPressedDelegate(object sender, EventArgs e);
        private CtrlPPressedDelegate ctrlPPressed;
        public event CtrlPPressedDelegate CtrlPPressed
        {
            add { ctrlPPressed += value; }
            remove { ctrlPPressed -= value; }
        }

        public delegate void CtrlFPressedDelegate(object sender, EventArgs e);
        private CtrlFPressedDelegate ctrlFPressed;
        public event CtrlFPressedDelegate CtrlFPressed
        {
            add { ctrlFPressed += value; }
            remove { ctrlFPressed -= value; }
        }

        
        public delegate void CtrlNPressedDelegate(object sender, EventArgs e);
        private CtrlNPressedDelegate ctrlNPressed;
        public event CtrlNPressedDelegate CtrlNPressed
        {
            add { ctrlNPressed += value; }
            remove { ctrlNPressed -= value; }
        }

        public delegate void EscPressedDelegate(object sender, EventArgs e);
        private EscPressedDelegate escapePressed;
        public event EscPressedDelegate EscPressed
        {
            add { escapePressed += value; }
            remove { escapePressed -= value; }
        }
        

        /// <summary>
        /// Keys arrive here through the dialog-key chain from the focused child, so a key a child
        /// takes as input, such as Return in a multiline text box, never reaches these events.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            string modifier = "";
            // Modifier names are appended in a fixed order and compared exactly, so each Ctrl
            // shortcut fires only with Ctrl alone; Ctrl+Shift+F raises nothing.
            int keyCode = (int)keyData;
            if ((keyCode & (int)Keys.Control) != 0)
                modifier += "<ctrl>";
            if ((keyCode & (int)Keys.Alt) != 0)
                modifier += "<alt>";
            if ((keyCode & (int)Keys.Shift) != 0)
                modifier += "<shift>";
            // Masks off modifier bits: Keys.Control | Keys.F becomes Keys.F.
            keyCode = keyCode & (int)Keys.KeyCode;
            Keys key = (Keys)keyCode;
            switch (key)
            {
                // A modifier pressed on its own raises no event.
                case Keys.ShiftKey:
                case Keys.ControlKey:
                case Keys.Menu:
                    break;

                default:
                    // Ctrl Enter was pressed
                    if (key == Keys.Return && modifier == "<ctrl>")
                    {
                        // Call any subscribed method(s) in subscribing control instance
                        if (ctrlEnterPressed != null) ctrlEnterPressed(this, new EventArgs());
                    }
                    // F was pressed
                    if (key == Keys.F && modifier == "<ctrl>")
                    {
                        // Call any subscribed method(s) in subscribing control instance
                        if (ctrlFPressed != null) ctrlFPressed(this, new EventArgs());
                    }
                    // N was pressed
                    if (key == Keys.N && modifier == "<ctrl>")
                    {
                        // Call any subscribed method(s) in subscribing control instance
                        if (ctrlNPressed != null) ctrlNPressed(this, new EventArgs());
                    }
                    // P was pressed
                    if (key == Keys.P && modifier == "<ctrl>")
                    {
                        // Call any subscribed method(s) in subscribing control instance
                        if (ctrlPPressed != null) ctrlPPressed(this, new EventArgs());
                    }
                    // T was pressed
                    if (key == Keys.T && modifier == "<ctrl>")
                    {
                        // Call any subscribed method(s) in subscribing control instance
                        if (ctrlTPressed != null) ctrlTPressed(this, new EventArgs());
                    }
                    break;
            }
            // Always passes the key on after the handlers, so the base and parent dialog-key
            // handling still see it.
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Processes a command key.
        /// </summary>
        /// <param name="m">A <see cref="T:System.Windows.Forms.Message"></see>, passed by reference, that represents the window message to process.</param>
        /// <param name="k">One of the <see cref="T:System.Windows.Forms.Keys"></see> values that represents the key to process.</param>
        /// <returns>
        /// true if the character was processed by the control; otherwise, false.
        /// </returns>
        protected override bool ProcessCmdKey(ref Message m, Keys k)
        {
            // Escape is caught in ProcessCmdKey rather than ProcessDialogKey; k must equal Escape
            // exactly, so Shift+Escape raises nothing.
            if (m.Msg == 0x100 && k == Keys.Escape)     /* 0x100 is decimal 256 being the MSG value for WM_KEYDOWN" message */
            {
                if (escapePressed != null) escapePressed(this, new EventArgs());
            }

            // The key is not marked handled, so Escape continues through the rest of the key
            // processing after the handlers run.
            return base.ProcessCmdKey(ref m, k);

        }


    }
}
