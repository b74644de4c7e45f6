namespace MiteVel.Lorvalor.Med007.DataObjects
{
    /// <summary>
    /// Abstract DaoFactory
    /// </summary>
    public abstract class DaoFactory
    {
        #region Abstract Properties

        /// <summary>
        /// Abstract Product DAO property.
        /// </summary>
        public abstract IProductDao ProductDao{ get; }

        /// <summary>
        /// Abstract Classification DAO property.
        /// </summary>
        public abstract IMimsDao MimsDao { get; }

        /// <summary>
        /// Abstract ICD10 DAO property.
        /// </summary>
        public abstract IICD10Dao ICD10Dao { get; }

        /// <summary>
        /// Abstract Dosage DAO property.
        /// </summary>
        public abstract IDosageDao DosageDao { get; }

        /// <summary>
        /// Abstract ATC classification DAO property.
        /// </summary>
        public abstract IATCDao ATCClassificationDao { get; }

        /// <summary>
        /// Abstract ActiveSubstace DAO property.
        /// </summary>
        public abstract IActiveSubstanceDao ActiveSubstanceDao { get; }

        /// <summary>
        /// Abstract Provider DAO property.
        /// </summary>
        public abstract IProviderDao ProviderDao { get; }

        /// <summary>
        /// Abstract DataUpdate DAO property.
        /// </summary>
        public abstract IDataUpdateDao DataUpdateDao { get; }
        #endregion
    }
}
