/*
 * A code and description pair that starts empty and stores values unchecked; Product carries a
 * matching MimsCode string, though nothing here connects them.
 */
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.BusinessObjects
{
	public class Mims : MiteVel.Business.BusinessObject, IMims
	{
		private string _MimsCode;
		private string _Description;

		public Mims()
		{
			this._MimsCode = "";
			this._Description = "";
		}

		public string MimsCode
		{
			get { return this._MimsCode; }
			set { this._MimsCode = value; }
		}

		public string Description
		{
			get { return this._Description; }
			set { this._Description = value; }
		}
	}
}
