/*
 * Represents a script that owns its lines plus a Doctor and a Practice. The constructor gives each
 * new script a fresh GUID string, the current local time, zero repeats, an empty line list and
 * blank Doctor and Practice objects, so no reference property starts null. Setters can later
 * replace any of these without checks.
 */
using System;
using System.Collections.Generic;
using MiteVel.Business;
using MiteVel.Lorvalor.EScriptDomain.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.EScriptDomain.BusinessObjects
{
    public class Script : BusinessObject, IScript
    {
        private string _scriptID;
        private DateTime _dateTime;
        private List<ScriptLine> _scriptLineList;
        private int _repeat;
        private Doctor _doctor;
        private Practice _practice;

        public Script()
        {
            // The GUID's ToString uses the hyphenated 36-character form of 8-4-4-4-12 hex digits.
            ScriptID = Guid.NewGuid().ToString();
            // DateTime.Now is local time, not UTC.
            DateTime = DateTime.Now;
            Repeat = 0;
            ScriptLineList = new List<ScriptLine>();
            this.Doctor = new Doctor();
            this.Practice = new Practice();
        }

        #region IScript Members

        public string ScriptID
        {
            get { return _scriptID; }
            set { _scriptID = value; }
        }

        public DateTime DateTime
        {
            get { return _dateTime; }
            set { _dateTime = value; }
        }

        /// <summary>
        /// The setter accepts null, which would undo the empty list made in the constructor.
        /// </summary>
        public List<ScriptLine> ScriptLineList
        {
            get { return _scriptLineList; }
            set { _scriptLineList = value; }
        }

        public int Repeat
        {
            get {return _repeat;}
            set {_repeat = value;}
        }

        #endregion

        #region IScript Members


        public Doctor Doctor
        {
            get
            {
                return _doctor;
            }
            set
            {
                _doctor = value;
            }
        }

        #endregion

        #region IScript Members

        public Practice Practice
        {
            get
            {
                return _practice;
            }
            set
            {
                _practice = value;
            }
        }

        #endregion
    }
}
