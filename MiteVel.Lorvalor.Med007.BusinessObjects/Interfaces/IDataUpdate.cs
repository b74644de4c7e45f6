/*
 * Contract for an update marker: integer date, version and key, with DataDate read-only.
 */
using System;

namespace MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces
{
	public interface IDataUpdate
	{
		int DataDateInt { get; set; }
		int VersionInt { get; set; }
		DateTime DataDate { get; }
		string Key { get; set; }

	}
}
