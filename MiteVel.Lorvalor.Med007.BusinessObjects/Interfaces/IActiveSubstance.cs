namespace MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces
{
	/// <summary>
	/// Shares UniqueLorvalorCode with IProduct, which ties an active substance to a product.
	/// </summary>
	public interface IActiveSubstance
	{
		string UniqueLorvalorCode { get; set; }
		string Dosage { get; set; }
		string GenericCode { get; set; }
		string Description { get; set; }
		string ClassCode { get; set; }

	}
}
