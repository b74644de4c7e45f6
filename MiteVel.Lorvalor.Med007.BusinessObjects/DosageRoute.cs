/*
 * Same description-and-code pair as DosageAction under IDosagePart, both starting as empty
 * strings; in the shown code the two types differ only by name.
 */
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.BusinessObjects
{
	public class DosageRoute : MiteVel.Business.BusinessObject, IDosagePart
	{
		private string _Description;
		private string _Code;
		public DosageRoute()
		{
			this.Description = "";
			this.Code = "";
		}

		public string Description
		{
			get { return this._Description; }
			set { this._Description = value; }
		}

		public string Code
		{
			get { return this._Code; }
			set { this._Code = value; }
		}

	}
}
