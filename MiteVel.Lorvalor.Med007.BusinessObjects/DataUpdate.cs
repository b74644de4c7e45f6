/*
 * Holds a version number, a key and a date stored as a yyyyMMdd integer that DataDate turns into a
 * DateTime on every read; unlike most types here it does not derive from BusinessObject.
 */
using System;
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.BusinessObjects
{
	public class DataUpdate : IDataUpdate
	{
		private int	   _DataDateInt;
		private int	   _VersionInt;
		private string _Key;

		public DataUpdate()
		{
			this.DataDateInt = 20000101;
			this.VersionInt = 0;
			this.Key = "";
		}

		public DateTime DataDate 
		{
			get 
			{
				// Splits the decimal digits by position: the default 20000101 gives year 2000,
				// month 1, day 1 at midnight; fewer than eight digits makes Substring throw.
				int Year = int.Parse(this.DataDateInt.ToString().Substring(0, 4));
				int Month = int.Parse(this.DataDateInt.ToString().Substring(4,2));
				int Day = int.Parse(this.DataDateInt.ToString().Substring(6,2));
				DateTime dd = new DateTime(Year, Month, Day, 0, 0, 0);
				return dd;
			}
		}

		public int DataDateInt
		{
			get { return this._DataDateInt; }
			set { this._DataDateInt = value; }
		}

		public int VersionInt
		{
			get { return this._VersionInt; }
			set { this._VersionInt = value; }
		}

		public string Key
		{
			get { return this._Key; }
			set { this._Key = value; }
		}
	}
}
