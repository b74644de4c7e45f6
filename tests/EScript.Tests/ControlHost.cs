using System;
using System.Windows.Forms;

namespace EScript.Tests
{
    /// <summary>
    /// A control shown in a form as the main window hosts it, or a form of its own, used as a user
    /// uses it: text typed into the focused box, keys pressed there (as CustomizedTextBoxTests.Press
    /// sends them).
    /// </summary>
    internal sealed class ControlHost : IDisposable
    {
        public readonly Form Form;

        public ControlHost(Control control) : this(new Form { Width = 800, Height = 700 })
        {
            Form.Controls.Add(control);
        }

        public ControlHost(Form form)
        {
            Form = form;
            Form.Show();
            Application.DoEvents();
        }

        public Control Focused
        {
            get
            {
                Control control = Form;
                while (control is ContainerControl && ((ContainerControl)control).ActiveControl != null)
                    control = ((ContainerControl)control).ActiveControl;
                return control;
            }
        }

        public void Type(string text)
        {
            Focused.Text = text;
            Application.DoEvents();
        }

        public void Press(params Keys[] keys)
        {
            foreach (Keys key in keys)
            {
                CustomizedTextBoxTests.Press(Focused, key);
                Application.DoEvents();
            }
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
