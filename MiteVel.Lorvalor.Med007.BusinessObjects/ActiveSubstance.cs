/*
 * Holds an active substance record as five string properties, each a plain read-write wrapper over
 * its private field with no checks; the constructor fills every one with an empty string, so reads
 * return "" rather than null until a caller assigns null.
 */
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.BusinessObjects
{
	public class ActiveSubstance : MiteVel.Business.BusinessObject, IActiveSubstance
	{
		/// <summary>
		/// Product also has a UniqueLorvalorCode string; nothing in this class ties the two
		/// together.
		/// </summary>
		private string _UniqueLorvalorCode;
		private string _Dosage;
		private string _GenericCode;
		private string _Description;
		private string _ClassCode;

		public ActiveSubstance()
		{
			this.UniqueLorvalorCode = "";
			this.Dosage            = "";
			this.GenericCode       = "";
			this.Description       = "";
			this.ClassCode         = "";
		}

		public string UniqueLorvalorCode
		{
			get { return this._UniqueLorvalorCode; }
			set { this._UniqueLorvalorCode = value; }
		}

		public string Dosage
		{
			get { return this._Dosage; }
			set { this._Dosage = value; }
		}

		public string GenericCode
		{
			get { return this._GenericCode; }
			set { this._GenericCode = value; }
		}

		public string Description
		{
			get { return this._Description; }
			set { this._Description = value; }
		}

		public string ClassCode
		{
			get { return this._ClassCode; }
			set { this._ClassCode = value; }
		}
	}
}
