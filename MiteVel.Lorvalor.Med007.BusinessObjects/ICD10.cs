/*
 * Holds a code, a full description and a category for the IICD10 interface, all starting empty; it
 * does not derive from BusinessObject, unlike most types here.
 */
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.BusinessObjects
{
	public class ICD10 : IICD10
	{
		string _ICD10_Code;
		string _FullDescription;
		string _Category;

		/// <summary>
		/// Assigns the fields directly, which has the same effect as the setters because they only
		/// store the value.
		/// </summary>
		public ICD10()
		{
				this._ICD10_Code = "";
			this._FullDescription = "";
			this._Category = "";
		}

		#region IICD10 Members

			public string ICD10_Code
			{
				get { return this._ICD10_Code;}
				set { this._ICD10_Code = value ;} 
			}

			public string FullDescription
			{
				get { return this._FullDescription;}
				set { this._FullDescription = value ;} 
			}

			public string Category
			{
				get { return this._Category;}
				set { this._Category = value ;} 
			}

		#endregion
	}
}
