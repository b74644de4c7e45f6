/*
 * Carries one classification record as plain get/set strings: a level-5 code, descriptions for
 * levels 5 down to 2, and a DDD value. Nothing is checked or derived.
 */
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.BusinessObjects
{
	public class ATC : IATC
	{
		/// <summary>
		/// There are no initializers or constructor, so every property returns null until set,
		/// unlike Dosage, which starts with empty strings.
		/// </summary>
		private string l5Code;
		private string l5Description;
		private string l4Description; 
		private string l3Description; 
		private string l2Description;
		private string ddd; 

		public string L5Code
		{
			get{ return this.l5Code; }
			set{ this.l5Code = value; }
		}

		public string L5Description
		{
			get{ return this.l5Description; }
			set{ this.l5Description = value; }
		}

		public string L4Description
		{
			get{ return this.l4Description; }
			set{ this.l4Description = value; }
		}

		public string L3Description
		{
			get{ return this.l3Description; }
			set{ this.l3Description = value; }
		}

		public string L2Description
		{
			get{ return this.l2Description; }
			set{ this.l2Description = value; }
		}

		public string DDD
		{
			get{ return this.ddd; }
			set{ this.ddd = value; }
		}
	}
}
