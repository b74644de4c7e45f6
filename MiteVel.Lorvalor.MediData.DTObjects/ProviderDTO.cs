using MiteVel.Lorvalor.MediData.DTObjects.Interfaces;


namespace MiteVel.Lorvalor.MediData.DTObjects
{
	/// <summary>
	/// Summary description for Provider.
	/// </summary>
	public class ProviderDTO : IProviderDTO
	{
		#region Private members
		private string _description;
		
		#endregion

		#region Public properties
		/// <summary>
		/// Returns a string containg the Providers Name
		/// </summary>
		public string Description
		{get {return _description;} set { _description =value;} }
		
		#endregion
		

		/// <summary>
		/// Sets nothing, so Description stays null until assigned, unlike the other DTOs, which
		/// start with empty text.
		/// </summary>
		public ProviderDTO()
		{
		}
	}
}
