/*
 * Carries the date of a data update and a version number, and turns that number into the
 * DataVersion enum.
 */
using System;
using MiteVel.Lorvalor.MediData.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.MediData.DTObjects
{
    public class DataUpdateDTO : IDataUpdateDTO
    {
        private DateTime myDataDate;
        private int myVersion;

        public enum DataVersion
        {
            Demo,
            Client
        };

        /// <summary>
        /// This has no setter and is worked out from VersionInt on every read: 0 gives Demo, 1
        /// gives Client, and any other value, such as 2 or -1, also gives Demo.
        /// </summary>
        public DataUpdateDTO.DataVersion Version
        {
            get
            {
                switch (this.VersionInt)
                {
                    case 0:
                        return DataUpdateDTO.DataVersion.Demo;
                    case 1:
                        return DataUpdateDTO.DataVersion.Client;
                    default:
                        return DataUpdateDTO.DataVersion.Demo;
                }
            }
        }

        public DateTime DataDate
        {
            get { return myDataDate; }
            set { myDataDate = value; }
        }

        public int VersionInt
        {
            get { return myVersion; }
            set { myVersion = value; }
        }
    }
}
