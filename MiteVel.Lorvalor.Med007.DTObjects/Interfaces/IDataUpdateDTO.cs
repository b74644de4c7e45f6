/*
 * Describes a dated, keyed data update; Version is read-only, VersionInt settable.
 */
using System;

namespace MiteVel.Lorvalor.Med007.DTObjects.Interfaces
{
  public interface IDataUpdateDTO
  {
    DateTime DataDate { get; set; }
    DataUpdateDTO.DataVersion Version { get; }
    int VersionInt { get; set; }
    string Key { get; set; }
  }
}
