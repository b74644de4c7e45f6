/*
 * Update metadata: integer date and version, plus DataDate as a read-only DateTime.
 */
using System;

namespace MiteVel.Lorvalor.MediData.BusinessObjects.Interfaces
{
	public interface IDataUpdate
	{

	
		int DataDateInt{get;set;}
		int VersionInt{get;set;}

		DateTime DataDate{get;}


	}
}
