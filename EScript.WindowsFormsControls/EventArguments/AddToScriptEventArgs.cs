using System;

namespace EScript.WindowsFormsControls.EventArguments
{
    /// <summary>
    /// Event data of SearchControl.AddToScript: the name of the product to put on the script.
    /// </summary>
    public class AddToScriptEventArgs : EventArgs
    {
        public String ProductName { get; set; }
    }
}
