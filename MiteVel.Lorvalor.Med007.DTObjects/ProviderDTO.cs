using MiteVel.Lorvalor.Med007.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DTObjects
{
	/// <summary>
	/// Description is not given a default, so it starts null.
	/// </summary>
	public class ProviderDTO : IProviderDTO
	{
		#region IProviderDTO Members

		public string Description { get; set; }

		#endregion
	}
}
