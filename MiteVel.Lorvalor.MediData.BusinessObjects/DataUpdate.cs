/*
 * Records a data update's version and its date, stored as a yyyymmdd integer.
 */
using System;

using MiteVel.Lorvalor.MediData.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.MediData.BusinessObjects
{
	public class DataUpdate : IDataUpdate
	{
		public DataUpdate()
		{
			this.DataDateInt = 20000101;
			this.VersionInt  = 0;
		}

		

		public DateTime DataDate
		{
			get
			{

				int Year;
				int Month;
				int Day;

				
				

				// Reads DataDateInt's digits as yyyymmdd, so 20000101 gives 2000, 1, 1; fewer than
				// eight digits makes Substring throw.
				Year    = int.Parse(this.DataDateInt.ToString().Substring(0,4));
				Month   = int.Parse(this.DataDateInt.ToString().Substring(4,2));
				Day     = int.Parse(this.DataDateInt.ToString().Substring(6,2));

				return new DateTime(Year,Month,Day,0,0,0);
			}
		}
		int dataDateInt;
		public int DataDateInt
		{
			get{return dataDateInt;}
			set{dataDateInt = value;}
		}
		int versionInt;
		public int VersionInt
		{
			get{return versionInt;}
			set{versionInt = value;}
		}
	}
}
