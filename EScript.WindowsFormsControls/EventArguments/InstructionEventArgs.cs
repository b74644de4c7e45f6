using System;

namespace EScript.WindowsFormsControls.EventArguments
{
    /// <summary>
    /// Event data carrying one instruction string; null unless the sender sets it.
    /// </summary>
    public class InstructionEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the instruction.
        /// </summary>
        /// <value>
        /// The instruction.
        /// </value>
        public String Instruction { get; set; }
    }
}
