/*
 * Holds a doctor's display name paired with a numeric ID.
 */
using System;

namespace EScript.WindowsFormsControls
{
    public class DoctorSelection
    {
        public String DoctorName { get; set; }
        public Int32 ID { get; set; }
    }
}
