/*
 * Holds one product record behind IProductDTO: pricing figures, a pack size, descriptive and code
 * strings, and references to a dosage, an ATC entry and a list of active substances. The
 * constructor gives every string "" and every number zero, and creates an empty
 * ActiveSubstanceList, so callers can read those properties or append substances without null
 * checks. Dosage and ATC are left null until a caller assigns them. Every property is a plain
 * get/set over its own backing field, with no validation and no conversion between fields.
 */
using System.Collections.Generic;
using MiteVel.Lorvalor.MediData.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.MediData.DTObjects
{
    public class ProductDTO : IProductDTO
    {
        private double _smallestUnitPriceExclVat;
        private int _standardPackSize;
        private double _standardPackPriceExclVat;
        private double _costPriceExclVat;
        private string _productDescription;
        private string _uniqueLorvalorCode;
        private string _productName;
        private string _dosageProductCode;
        private string _productAmount;
        private string _productUnit;
        private string _productVolume;
        private string _productVolumeUnit;
        private string _dispensingVolumePacksize;
        private string _nappiCodeFirstSixDigits;
        private string _nappiSuffixLastThreeDigits;
        private string _drugSchedule;
        private string _lorvalorGenericIdCode;
        private string _manufacturerDescription;
        private string _dosageKey;
        /// <summary>
        /// The Dosage and ATC references get no value in the constructor, so they stay null until
        /// assigned, and code reading them must allow for null.
        /// </summary>
        private IDosageDTO _dosage;
        private string _mimsCode;
        private string _aTCL5Code;
        private IATCDTO _atc;
        /// <summary>
        /// This is the only collection the constructor creates; the getter returns the live list,
        /// so items a caller adds change this object, and the setter replaces the whole list.
        /// </summary>
        private List<IActiveSubstanceDTO> _activeSubstanceList;

        public ProductDTO()
        {
            UniqueLorvalorCode = "";
            ProductName = "";
            ProductDescription = "";
            DosageProductCode = "";
            ProductAmount = "";
            ProductUnit = "";
            ProductVolume = "";
            ProductVolumeUnit = "";
            DispensingVolumePacksize = "";
            // Numeric fields are set to zero, which is also their default, so a zero price or pack
            // size cannot show whether the value was ever set.
            SmallestUnitPriceExclVat = 0.0;
            StandardPackSize = 0;
            StandardPackPriceExclVat = 0.0;
            CostPriceExclVat = 0.0;
            NappiCodeFirstSixDigits = "";
            NappiSuffixLastThreeDigits = "";
            DrugSchedule = "";
            LorvalorGenericIdCode = "";
            ManufacturerDescription = "";
            DosageKey = "";
            MimsCode = "";
            ATCL5Code = "";
            // Each instance gets its own empty list; two instances share a list only if a caller
            // assigns the same list to both.
            ActiveSubstanceList = new List<IActiveSubstanceDTO>();
        }
        #region Manufacturer, Product  and finally dosageform Properties

        public double SmallestUnitPriceExclVat
        {
            get { return _smallestUnitPriceExclVat; }
            set { _smallestUnitPriceExclVat = value; }
        }
        public int StandardPackSize
        {
            get { return _standardPackSize; }
            set { _standardPackSize = value; }
        }
        public double StandardPackPriceExclVat
        {
            get { return _standardPackPriceExclVat; }
            set { _standardPackPriceExclVat = value; }
        }

        public double CostPriceExclVat
        {
            get { return _costPriceExclVat; }
            set { _costPriceExclVat = value; }
        }
        public string ProductDescription
        {
            get { return _productDescription; }
            set { _productDescription = value; }
        }

        public string UniqueLorvalorCode
        {
            get { return _uniqueLorvalorCode; }
            set { _uniqueLorvalorCode = value; }
        }

        public string ProductName
        {
            get { return _productName; }
            set { _productName = value; }
        }

        public string DosageProductCode
        {
            get { return _dosageProductCode; }
            set { _dosageProductCode = value; }
        }

        public string ProductAmount
        {
            get { return _productAmount; }
            set { _productAmount = value; }
        }

        public string ProductUnit
        {
            get { return _productUnit; }
            set { _productUnit = value; }
        }
        public string ProductVolume
        {
            get { return _productVolume; }
            set { _productVolume = value; }
        }
        public string ProductVolumeUnit
        {
            get { return _productVolumeUnit; }
            set { _productVolumeUnit = value; }
        }
        public string DispensingVolumePacksize
        {
            get { return _dispensingVolumePacksize; }
            set { _dispensingVolumePacksize = value; }
        }
        /// <summary>
        /// The NAPPI code is held as two separate strings, the first six digits and the last three,
        /// and nothing here checks their lengths or joins them.
        /// </summary>
        public string NappiCodeFirstSixDigits
        {
            get { return _nappiCodeFirstSixDigits; }
            set { _nappiCodeFirstSixDigits = value; }
        }
        public string NappiSuffixLastThreeDigits
        {
            get { return _nappiSuffixLastThreeDigits; }
            set { _nappiSuffixLastThreeDigits = value; }
        }
        public string DrugSchedule
        {
            get { return _drugSchedule; }
            set { _drugSchedule = value; }
        }
        public string LorvalorGenericIdCode
        {
            get { return _lorvalorGenericIdCode; }
            set { _lorvalorGenericIdCode = value; }
        }
        public string ManufacturerDescription
        {
            get { return _manufacturerDescription; }
            set { _manufacturerDescription = value; }
        }
        #endregion

        #region IProductDTO members

        /// <summary>
        /// DosageKey and Dosage are set independently; nothing here keeps the key consistent with
        /// the Dosage object.
        /// </summary>
        public string DosageKey
        {
            get { return _dosageKey; }
            set { _dosageKey = value; }
        }


        public IDosageDTO Dosage
        {
            get { return _dosage; }
            set { _dosage = value; }
        }

        public string MimsCode
        {
            get { return _mimsCode; }
            set { _mimsCode = value; }
        }

        /// <summary>
        /// ATCL5Code and ATC are likewise separate: the string code and the IATCDTO reference have
        /// no link enforced between them.
        /// </summary>
        public string ATCL5Code
        {
            get { return _aTCL5Code; }
            set { _aTCL5Code = value; }
        }

        public IATCDTO ATC
        {
            get { return _atc; }
            set { _atc = value; }
        }

        /// <summary>
        /// The setter accepts null, and code that later reads the list would then get null instead
        /// of the empty list the constructor set up.
        /// </summary>
        public List<IActiveSubstanceDTO> ActiveSubstanceList
        {
            get { return _activeSubstanceList; }
            set { _activeSubstanceList = value; }
        }
        #endregion
    }
}
