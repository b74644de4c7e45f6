/*
 * Plain data holder for one ATC record behind IATC: a level-five code, descriptions for levels
 * five down to two, and a DDD string, each a bare get/set over its own field.
 */
using MiteVel.Lorvalor.MediData.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.MediData.BusinessObjects
{
	public class ATC : IATC
	{
		

		string m_strL5Code;
		public string L5Code
		{
			get{return m_strL5Code;}
			set{m_strL5Code = value;}
		}

		string m_strL5Description;
		public string L5Description
		{
			get{return m_strL5Description;}
			set{m_strL5Description = value;}
		}
	
		string m_strL4Description;
		public string L4Description
		{
			get{return m_strL4Description;}
			set{m_strL4Description = value;}
		}
	
		string m_strL3Description;
		public string L3Description
		{
			get{return m_strL3Description;}
			set{m_strL3Description = value;}
		}

		string m_strL2Description;
		public string L2Description
		{
			get{return m_strL2Description;}
			set{m_strL2Description = value;}
		}
	
		string m_strDDD;
		public string DDD
		{
			get{return m_strDDD;}
			set{m_strDDD = value;}
		}

		/// <summary>
		/// Sets nothing, so every string stays null until a caller assigns it.
		/// </summary>
		public ATC()
		{
		}
	}
}
