/*
 * A dosage part like DosageAction and DosageRoute that adds a plural description and a dosage key;
 * all four strings start empty and the setters store values unchecked.
 */
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.BusinessObjects
{
	public class DosageProduct : MiteVel.Business.BusinessObject, IDosagePart
	{
		private string _Description;
		private string _Code;
		private string _PluralDescription;
		private string _DosageKey;

		public DosageProduct()
		{
			this.Description = "";
			this.Code = "";
			this.PluralDescription = "";
			this.DosageKey = "";
		}

		public string PluralDescription
		{
			get { return this._PluralDescription; }
			set { this._PluralDescription = value; }
		}

		/// <summary>
		/// Product also has a DosageKey string; nothing here links the two.
		/// </summary>
		public string DosageKey
		{
			get { return this._DosageKey; }
			set { this._DosageKey = value; }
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
