/*
 * Contract for update metadata; Version is read-only and uses the enum nested in DataUpdateDTO.
 */
using System;

namespace MiteVel.Lorvalor.MediData.DTObjects.Interfaces
{
    public interface IDataUpdateDTO
    {
        DateTime DataDate { get; set; }
        DataUpdateDTO.DataVersion Version { get ; }
        int VersionInt { get; set; }
    }
}
