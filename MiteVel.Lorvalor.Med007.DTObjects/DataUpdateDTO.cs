/*
 * Holds an update's date, key and integer version, read back through the read-only Version enum.
 */
using System;

namespace MiteVel.Lorvalor.Med007.DTObjects
{
	public class DataUpdateDTO : MiteVel.Lorvalor.Med007.DTObjects.Interfaces.IDataUpdateDTO
	{
		public enum DataVersion
		{
			Demo,
			Client
		}

		public DataVersion Version
		{
			get
			{
				// 0 maps to Demo and 1 to Client; any other value, such as 2 or -1, falls back to
				// Demo.
				switch (VersionInt)
				{
					case 0:
						return DataVersion.Demo;
					case 1:
						return DataVersion.Client;
					default:
						return DataVersion.Demo;
				}
			}
		}


		public DateTime DataDate { get; set; }
		public int VersionInt { get; set; }
		public string Key { get; set; }
	}
}
