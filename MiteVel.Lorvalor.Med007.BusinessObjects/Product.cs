/*
 * Gathers one product's naming, packaging, pricing and coding data into a single object, plus
 * references to a dosage and an ATC object. Every setter stores its value as given, so no price or
 * pack figure is derived from another and no field is validated. The constructor gives strings an
 * empty value and numbers zero, but leaves Dosage and ATC null, so callers must assign or check
 * them before use.
 */
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.BusinessObjects
{
	public class Product : MiteVel.Business.BusinessObject, IProduct
	{
		/// <summary>
		/// Four double prices and an int pack size; nothing here computes one from another, so for
		/// example StandardPackPriceExclVat is not worked out as StandardPackSize times
		/// SmallestUnitPriceExclVat.
		/// </summary>
		private double _SmallestUnitPriceExclVat;
		private int    _StandardPackSize;
        private double _StandardPackPriceExclVat;
		private double _CostPriceExclVat;
        /// <summary>
        /// Stored independently of CostPriceExclVat; no VAT rate appears here, so the caller must
        /// set both for them to agree.
        /// </summary>
        private double _CostPriceInclVat;
		private string _ProductDescription;
		private string _UniqueLorvalorCode;
		private string _ProductName;
		/// <summary>
		/// Amounts, units, volumes and the dispensing pack size are kept as text, so this class
		/// never parses them and an empty string is a valid state.
		/// </summary>
		private string	_DosageProductCode;
		private string	_ProductAmount;
		private string	_ProductUnit;
		private string	_ProductVolume;
		private string	_ProductVolumeUnit;
		private string	_DispensingVolumePacksize;   	
		/// <summary>
		/// The code is held in two string parts; nothing here joins them or checks their lengths.
		/// </summary>
		private string	_NappiCodeFirstSixDigits;
		private	string	_NappiSuffixLastThreeDigits;
		private string	_DrugSchedule;
		private string	_LorvalorGenericIdCode;
		private string  _ManufacturerDescription;
		/// <summary>
		/// DosageKey and MimsCode share names with DosageProduct.DosageKey and Mims.MimsCode; no
		/// code here resolves them into objects.
		/// </summary>
		private string  _DosageKey;
		private string  _MimsCode;
		private string  _ATCL5Code;

		/// <summary>
		/// Object references, unlike the code strings above; the constructor does not set them, so
		/// they stay null until assigned.
		/// </summary>
		private IDosage	_Dosage;
		private IATC	_ATC;

		/// <summary>
		/// Goes through the property setters; the numeric zeros repeat the defaults the runtime
		/// already gives these fields.
		/// </summary>
		public Product()
		{
			this.UniqueLorvalorCode         = "";
			this.ProductName               = "";
			this.ProductDescription        = "";
			this.DosageProductCode         = "";
			this.ProductAmount             = "";
			this.ProductUnit               = "";
            this.ProductVolume             = "";
			this.ProductVolumeUnit         = "";
			this.DispensingVolumePacksize  = "";
			this.SmallestUnitPriceExclVat  = 0.00;
			this.StandardPackSize          = 0;
            this.StandardPackPriceExclVat  = 0.00;
			this.CostPriceExclVat          = 0.00;
            this.CostPriceInclVat          = 0.00;
			this.NappiCodeFirstSixDigits   = "";
			this.NappiSuffixLastThreeDigits= "";
			this.DrugSchedule              = "";
			this.LorvalorGenericIdCode      = "";
			this.ManufacturerDescription   = "";
			this.DosageKey				   = "";
			this.MimsCode				   = "";
			this.ATCL5Code				   = "";
		}

		public double SmallestUnitPriceExclVat
		{
			get { return this._SmallestUnitPriceExclVat; }
			set { this._SmallestUnitPriceExclVat = value; }
		}

		public int StandardPackSize
		{
			get { return this._StandardPackSize; }
			set { this._StandardPackSize = value; }
		}

        public double StandardPackPriceExclVat
        {
            get { return this._StandardPackPriceExclVat; }
            set { this._StandardPackPriceExclVat = value; }
        }

		public double CostPriceExclVat
		{
			get { return this._CostPriceExclVat; }
			set { this._CostPriceExclVat = value; }
		}

        public double CostPriceInclVat
        {
            get { return this._CostPriceInclVat; }
            set { this._CostPriceInclVat = value; }
        }

		public string ProductDescription
		{
			get { return this._ProductDescription; }
			set { this._ProductDescription = value; }
		}

		public string UniqueLorvalorCode
		{
			get { return this._UniqueLorvalorCode; }
			set { this._UniqueLorvalorCode = value; }
		}

		public string ProductName
		{
			get { return this._ProductName; }
			set { this._ProductName = value; }
		}

		public string DosageProductCode
		{
			get { return this._DosageProductCode; }
			set { this._DosageProductCode = value; }
		}

		public string ProductAmount
		{
			get { return this._ProductAmount; }
			set { this._ProductAmount = value; }
		}
	
		public string ProductUnit
		{
			get { return this._ProductUnit; }
			set { this._ProductUnit = value; }
		}

		public string ProductVolume
		{
			get { return this._ProductVolume; }
			set { this._ProductVolume = value; }
		}

		public string ProductVolumeUnit
		{
			get { return this._ProductVolumeUnit; }
			set { this._ProductVolumeUnit = value; }
		}

		public string DispensingVolumePacksize
		{
			get { return this._DispensingVolumePacksize; }
			set { this._DispensingVolumePacksize = value; }
		}

		public string NappiCodeFirstSixDigits
		{
			get { return this._NappiCodeFirstSixDigits; }
			set { this._NappiCodeFirstSixDigits = value; }
		}

		public string NappiSuffixLastThreeDigits
		{
			get { return this._NappiSuffixLastThreeDigits; }
			set { this._NappiSuffixLastThreeDigits = value; }
		}

		public string DrugSchedule
		{
			get { return this._DrugSchedule; }
			set { this._DrugSchedule = value; }
		}

		public string LorvalorGenericIdCode
		{
			get { return this._LorvalorGenericIdCode; }
			set { this._LorvalorGenericIdCode = value; }
		}

		public string ManufacturerDescription
		{
			get { return this._ManufacturerDescription; }
			set { this._ManufacturerDescription = value; }
		}

		public string DosageKey
		{
			get { return this._DosageKey; }
			set { this._DosageKey = value; }
		}

		public string MimsCode
		{
			get { return this._MimsCode; }
			set { this._MimsCode = value; }
		}

		public string ATCL5Code
		{
			get { return this._ATCL5Code; }
			set { this._ATCL5Code = value; }
		}

		/// <summary>
		/// Returns the object last assigned, or null on a new Product; get and set pass the
		/// reference itself.
		/// </summary>
		public IDosage Dosage
		{
			get { return this._Dosage; }
			set { this._Dosage = value; }
		}

		public IATC ATC
		{
			get { return this._ATC; }
			set { this._ATC = value; }
		}

	}
}
