/*
 * Declares the same eight abstract DAO properties as DaoFactory but does not derive from it. An
 * implementation of this class therefore cannot be passed where a DaoFactory is expected, as in
 * DataAccess.
 */
using MiteVel.Lorvalor.MediData.DataObjects.AdoNet.DBF;

namespace MiteVel.Lorvalor.MediData.DataObjects
{
	public abstract class CopyOfDaoFactory  
	{
        #region Abstract DataAccess Base Class for DAOS of Product, Classification, Mims, Dosage and Substance
        public abstract IProductDao ProductDao { get; }
        public abstract IMimsDao MimsDao { get; }
        public abstract IDosageDao DosageDao { get; }
        public abstract IICD10Dao ICD10Dao { get; }
        public abstract IATCDao ATCClassificationDao { get; }
        public abstract IActiveSubstanceDao ActiveSubstanceDao { get; }
        public abstract IProviderDao ProviderDao { get; }
        public abstract IDataUpdateDao DataUpdateDao { get; }
        #endregion
	}
}
