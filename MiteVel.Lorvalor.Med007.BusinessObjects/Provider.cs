/*
 * Holds only a description string, started empty and stored without checks, on top of the
 * BusinessObject base.
 */
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.BusinessObjects
{
	public class Provider : MiteVel.Business.BusinessObject, IProvider
	{
		private string _Description;
		public Provider()
		{
			this.Description = "";
		}

		public string Description
		{
          get{ return this._Description; }
          set{ this._Description = value; }
		}
	}
}
