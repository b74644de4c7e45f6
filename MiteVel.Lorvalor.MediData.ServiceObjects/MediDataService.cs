/*
 * Reads medication reference data through the static DataAccess layer and completes product
 * records before returning them. Instance stores the provider and connection string on DataAccess
 * on every call, so all queries use the most recent values. Product loads run through
 * CompleteProducts, which fetches the four dosage part tables and the ATC list once per call. For
 * each product it then builds a description, resolves a dosage from the key and attaches the ATC
 * entry. GetDosageFromKey splits a fixed-width key into those parts and uses empty parts when
 * codes don't match.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MiteVel.Lorvalor.MediData.BusinessObjects;
using MiteVel.Lorvalor.MediData.BusinessObjects.Interfaces;
using MiteVel.Lorvalor.MediData.DataObjects;

namespace MiteVel.Lorvalor.MediData.ServiceObjects
{
	public class MediDataService
	{
		/// <summary>
		/// The settings go on DataAccess rather than on this instance, so a call with other values
		/// redirects queries for every holder of the shared instance.
		/// </summary>
		public static MediDataService Instance(string dataProvider, string connectionString)
		{
			if (_instance == null)
			{
				_instance = new MediDataService();
			}
            MiteVel.Lorvalor.MediData.DataObjects.DataAccess.ConnectionString = connectionString;
            MiteVel.Lorvalor.MediData.DataObjects.DataAccess.DataProvider = dataProvider;
			return _instance;
		}

        public IDataUpdate GetDataUpdateInfo() 
        { 
            return DataAccess.DataUpdateDao.GetDataUpdateInfo(); 
        }

		public List<IProvider> GetProviderList()
		{
			return DataAccess.ProviderDao.GetProviders("SCHEME ASC");
		}

		public List<IProduct> GetProductList()
		{
			// CompleteProducts edits these same objects in place, so the returned list already
			// carries description, dosage and ATC.
			var products = DataAccess.ProductDao.GetProducts("PRODUCT_BW ASC");
			CompleteProducts(products);
            return products;
		}

		private void CompleteProducts(IEnumerable<IProduct> products)
		{
			// The lookup tables are loaded once here rather than per product; an empty product
			// list still runs all five queries.
			var dosageActions = GetDosageActionList();
			var dosageInstructions = GetDosageInstructionList();
			var dosageProducts = GetDosageProductList();
			var dosageRoutes = GetDosageRouteList();
			var atcs = GetATCList();
			
			foreach (var product in products)
			{
				// Matched by dosage product code. With no match, the description uses the raw
				// code, and the dosage key can only come from the product itself.
				var dosage = (BusinessObjects.DosageProduct)(dosageProducts.Find(d => d.Code == product.DosageProductCode));
				// Example: name "Alpha", dosage "tablet", amount "500" and unit "mg" give "Alpha
				// tablet 500 mg". Amount is used before volume; with neither, the text ends with a
				// trailing space.
				var sDescription = new StringBuilder();
                sDescription.Append(product.ProductName);
                sDescription.Append(" ");
				if (dosage != null)
				{
                    sDescription.Append(dosage.Description);
				}
				else
				{
                    sDescription.Append(product.DosageProductCode);
				}
                sDescription.Append(" ");
				if (product.ProductAmount.Length > 0)
				{
                    sDescription.Append(product.ProductAmount);
                    sDescription.Append(" ");
                    sDescription.Append(product.ProductUnit);
				}
				else if (product.ProductVolume.Length > 0)
				{
                    sDescription.Append(product.ProductVolume);
                    sDescription.Append(" ");
                    sDescription.Append(product.ProductVolumeUnit);
				}
                product.ProductDescription = sDescription.ToString();
				// Only an empty product key falls back to the dosage product's key. If that is
				// also missing, the empty key yields an empty Dosage.
				var sDosageKey = product.DosageKey;
				if (sDosageKey == "")
				{
					if (dosage != null)
					{
						sDosageKey = dosage.DosageKey;
					}
				}
				product.Dosage = GetDosageFromKey(sDosageKey, dosageActions, dosageInstructions, dosageProducts, dosageRoutes);

				// No matching L5 code leaves ATC null.
				product.ATC = atcs.Find(A => A.L5Code == product.ATCL5Code);
			}
		}

		/// <summary>
		/// Expects at least 16 characters: one action character, six amount digits, three product,
		/// four instruction and two route characters. Example: "A000200TAB0001PO" gives action "A",
		/// amount 2, product "TAB", instruction "0001" and route "PO". A shorter key or a
		/// non-numeric amount throws inside the try and returns an empty Dosage.
		/// </summary>
		private static IDosage GetDosageFromKey(string key, List<IDosagePart> actions, List<IDosagePart> instructions, List<IDosagePart> products, List<IDosagePart> routes)
		{
            if ( key.Length == 0 )
            {
                return new Dosage();
            }
			IDosage dosage;
			try
			{
				var action = key.Substring(0, 1);
				var amount = (decimal)Int32.Parse(key.Substring(1, 6));
				if (amount > 0)
				{
					// The digits hold hundredths: "000150" gives 1.5, and "000050" gives 0.5.
					amount = amount / 100;
				}
				else
				{
					// Zero or negative digits, such as "-00010", give 0.
					amount = 0;
				}
				var product = key.Substring(7, 3);
				var instruction = key.Substring(10, 4);
				var route = key.Substring(14, 2);
				
				var dosageAction = actions.Find(P => P.Code == action);
				var dosageProduct = products.Find(P => P.Code == product);
				var dosageInstruction = instructions.Find(P => P.Code == instruction);
				var dosageRoute = routes.Find(P => P.Code == route);

				// Unmatched codes get empty parts, so no Dosage member is null for callers.
				if (dosageAction == null)
				{
					dosageAction = new DosageAction();
				}
				if (dosageProduct == null)
				{
					dosageProduct = new DosageProduct();
				}
				if (dosageInstruction == null)
				{
					dosageInstruction = new DosageInstruction();
				}
				if (dosageRoute == null)
				{
					dosageRoute = new DosageRoute();
				}

				var unit = "";
				// Only these two product codes get a unit; every other dosage keeps an empty unit.
				if ( dosageProduct.Code == "SYR" || dosageProduct.Code == "SUS" )
				{
					unit = "ml";
				}

				// DosageAmount is formatted with the current culture, so 1.5 may read "1,5".
				dosage = new Dosage
				             {
				             	DosageAction = dosageAction,
				             	DosageAmount = amount.ToString(),
								DosageAmountUnit = unit,
				             	DosageInstruction = dosageInstruction,
				             	DosageKey = key,
				             	DosageProduct = dosageProduct,
				             	DosageRoute = dosageRoute
				             };
			}
			catch
			{
				return new Dosage();
			}
			return dosage;
		}

		public List<IDosagePart> GetDosageActionList()
		{
			return DataAccess.DosageDao.GetDosageActions();
		}

		public List<IDosagePart> GetDosageInstructionList()
		{
			return DataAccess.DosageDao.GetDosageInstructions();
		}

		public List<IDosagePart> GetDosageProductList()
		{
            return DataAccess.DosageDao.GetDosageProducts();
		}

		public List<IDosagePart> GetDosageRouteList()
		{
            return DataAccess.DosageDao.GetDosageRoutes();
		}

		public List<IATC> GetATCList()
		{
			return DataAccess.ATCDao.GetATCs();
		}

        public List<IICD10> GetICD10List()
        {
            return DataAccess.ICD10Dao.GetICD10s();
        }

		public List<IMims> GetMimsCodes()
		{
			return DataAccess.MimsDao.GetMimsCodes();
		}

        /// <summary>
        /// Builds substances from the lookup table alone, so Dosage and UniqueLorvalorCode are
        /// always empty here.
        /// </summary>
        public List<IActiveSubstance> GetActiveSubstances()
        {
            var substanceLookups = DataAccess.ActiveSubstanceDao.GetActiveSubstances();
            var substances = new List<IActiveSubstance>();
            foreach (var lookup in substanceLookups)
            {
                substances.Add(new ActiveSubstance
                                   {
                                       ClassCode = lookup.ClassCode,
                                       Description = lookup.Description,
                                       Dosage = "",
                                       GenericCode = lookup.GenericCode,
                                       UniqueLorvalorCode = ""
                                   });
            }
            return substances;
        }
        
        public List<IActiveSubstance> GetActiveSubstancesForProduct(string uniqueLorvalorCode)
        {
            var substances = DataAccess.ActiveSubstanceDao.GetActiveSubstancesForProduct(uniqueLorvalorCode);
            // Loads the whole lookup table for each call. A product substance whose generic code
            // is missing from the table keeps the description and class it was read with.
            var substanceLookups = DataAccess.ActiveSubstanceDao.GetActiveSubstances();
            foreach (var substance in substances)
            {
                var lookup = substanceLookups.Find(P => P.GenericCode == substance.GenericCode);
                if (lookup == null) continue;
                substance.Description = lookup.Description;
                substance.ClassCode = lookup.ClassCode;
            }
            return substances;
        }

		public List<IProduct> GetProductsForActiveSubstance(string genericCode)
		{ 
			var products = new List<IProduct>();
			// Each substance row triggers a separate product query. Codes with no product are
			// skipped, and a code that appears in several rows adds its product more than once.
			var substances = DataAccess.ActiveSubstanceDao.GetActiveSubstancesForGenericCode(genericCode);
			foreach (var substance in substances)
			{
				var product = DataAccess.ProductDao.GetProductForUniqueLorvalorCode(substance.UniqueLorvalorCode);
                if ( product != null )
                {
                    products.Add(product);
                }
			}
			// Completion loads all the lookup tables again for this call.
			CompleteProducts(products);
			return products;
		}
		#region Singleton implementation
		private static MediDataService _instance;
		/// <summary>
		/// Protected, so instances come through Instance.
		/// </summary>
		protected MediDataService() {}
		#endregion
	}
}
