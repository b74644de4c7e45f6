/*
 * Drives CustomizedTextBox and CustomizedPanel by calling their protected key handlers through
 * reflection, in the order Press follows. It records which of their events fire, to check that
 * each key reaches only the handler meant for it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using EScript.WindowsFormsControls;
using Xunit;

namespace EScript.Tests
{
    public class CustomizedTextBoxTests
    {
        // A key down as the framework pre-processes it: command keys (the box, then its parents),
        // then, unless the box takes the key as input, dialog keys (the box, then its parents).
        internal static void Press(Control control, Keys keyData)
        {
            // The message carries only the key code, with the modifiers masked off by KeyCode,
            // while keyData still holds them for the handlers.
            object[] args = { Message.Create(IntPtr.Zero, 0x100, (IntPtr)(int)(keyData & Keys.KeyCode), IntPtr.Zero), keyData };
            if ((bool)Call(control, "ProcessCmdKey", args)) return;
            if ((bool)Call(control, "IsInputKey", keyData)) return;
            Call(control, "ProcessDialogKey", keyData);
        }

        private static object Call(Control control, string method, params object[] args)
        {
            // GetMethod on the runtime type finds the box's override of the protected method, and
            // Invoke returns that method's boxed result.
            return control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, args);
        }

        private static List<string> Events(CustomizedTextBox box)
        {
            var raised = new List<string>();
            box.EnterPressed += (s, e) => raised.Add("Enter");
            box.ShiftEnterPressed += (s, e) => raised.Add("ShiftEnter");
            box.CtrlEnterPressed += (s, e) => raised.Add("CtrlEnter");
            box.EscPressed += (s, e) => raised.Add("Esc");
            box.DownArrowPressed += (s, e) => raised.Add("Down");
            // FKeyPressed is one event for every function key, so its number is recorded to tell
            // F7 from F9.
            box.FKeyPressed += (s, e) => raised.Add(e.KeyNumber.ToString());
            return raised;
        }

        [Theory]
        [InlineData(Keys.Return, "Enter")]
        [InlineData(Keys.Shift | Keys.Return, "ShiftEnter")]
        [InlineData(Keys.Control | Keys.Return, "CtrlEnter")]
        [InlineData(Keys.Escape, "Esc")]
        [InlineData(Keys.Down, "Down")]
        [InlineData(Keys.F7, "F7")]
        [InlineData(Keys.F9, "F9")]
        public void EachNavigationKeyRaisesItsOneEvent(Keys key, string expected)
        {
            var box = new CustomizedTextBox();
            List<string> raised = Events(box);

            Press(box, key);

            Assert.Equal(new[] { expected }, raised);
            // The box is also expected to stay out of the tab order.
            Assert.False(box.TabStop);
        }

        [Fact]
        public void KeysTheBoxDoesNotUseReachThePanelAroundIt()
        {
            var panel = new CustomizedPanel();
            var box = new CustomizedTextBox();
            panel.Controls.Add(box);
            List<string> raised = Events(box);
            panel.CtrlNPressed += (s, e) => raised.Add("panel CtrlN");
            panel.CtrlTPressed += (s, e) => raised.Add("panel CtrlT");
            panel.EscPressed += (s, e) => raised.Add("panel Esc");

            Press(box, Keys.Control | Keys.N);
            Press(box, Keys.Control | Keys.T);
            // Escape is the one key here that both the box and the panel act on: the box raises
            // Esc, and the panel still gets the key after it.
            Press(box, Keys.Escape);
            Press(box, Keys.Return);
            // Shift+F7 raises nothing, so the modifier keeps a function key from counting as F7.
            Press(box, Keys.Shift | Keys.F7);

            Assert.Equal(new[] { "panel CtrlN", "panel CtrlT", "Esc", "panel Esc", "Enter" }, raised);
        }
    }
}
