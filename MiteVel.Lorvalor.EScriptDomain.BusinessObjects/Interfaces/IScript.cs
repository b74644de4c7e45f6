/*
 * Contract for a script: ID, timestamp, repeat count, its lines, and the Doctor and Practice,
 * typed as concrete classes.
 */
using System;
using System.Collections.Generic;

namespace MiteVel.Lorvalor.EScriptDomain.BusinessObjects.Interfaces
{
    public interface IScript
    {
        string ScriptID { get; set; }
        DateTime DateTime { get; set; }
        List<ScriptLine> ScriptLineList { get; set; }
        int Repeat { get; set; }
        Doctor Doctor { get; set; }
        Practice Practice { get; set; }
    }
}
