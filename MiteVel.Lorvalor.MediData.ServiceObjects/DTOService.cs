/*
 * Caches mapped DTO lists for callers on top of MediDataService, which reads the business objects.
 * Each list property loads lazily: when its backing list is empty, it asks MediDataService for the
 * rows, maps each one through Mapper and keeps the results until ClearCache empties them. Instance
 * must be called first, because it sets the static provider and connection string that every later
 * load passes on to MediDataService. Substance lists for a product are stored on the cached
 * product DTOs, while products for a substance are queried fresh on each call.
 */
using System.Collections.Generic;
using MiteVel.Lorvalor.MediData.DataObjects;
using MiteVel.Lorvalor.MediData.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.MediData.ServiceObjects
{
	public class DTOService
	{
		/// <summary>
		/// Creates the shared instance only on first use, but overwrites the provider and
		/// connection string on every call. The values passed last are used by all later loads,
		/// including loads of lists that other callers read.
		/// </summary>
		public static DTOService Instance(string dataProvider, string connectionString)
		{
			if (_instance == null)
			{
				_instance = new DTOService();
            }
            _dataProvider = dataProvider;
			_connectionString = connectionString;
			return _instance;
		}

		public List<IProductDTO> ProductList
        {
            get
            {
                // An empty list means "not loaded". If the source returns no rows, the list stays
                // empty and the next read queries again. Callers receive the cached list itself,
                // so items they add or remove are seen by every later reader.
                if ( _productList.Count == 0 )
                {
                    var products = MediDataService.Instance(_dataProvider, _connectionString).GetProductList();
                    foreach (var product in products)
                    {
                        _productList.Add(Mapper.ToProductDTO(product));
                    }
                }
                return _productList;
            }
		}

		public List<IProviderDTO> ProviderList
        {
            get
            {
                if ( _providerList.Count == 0 )
                {
                    var providers = MediDataService.Instance(_dataProvider, _connectionString).GetProviderList();
                    foreach (var provider in providers)
                    {
                        _providerList.Add(Mapper.ToProviderDTO(provider));
                    }
                }
                return _providerList;
            }
		}

		public List<IDosagePartDTO> DosageActionList
        {
            get
            {
                if (_dosageActionList.Count == 0)
				{
					var dosageActions = MediDataService.Instance(_dataProvider, _connectionString).GetDosageActionList();
					foreach (var dosageAction in dosageActions)
					{
                        _dosageActionList.Add(Mapper.ToDosageActionDTO(dosageAction));
					}
				}
				return _dosageActionList;
            }
		}
		
		public List<IDosagePartDTO> DosageInstructionList
        {
            get
            {
				if (_dosageInstructionList.Count == 0)
				{
					var dosageInstructions = MediDataService.Instance(_dataProvider, _connectionString).GetDosageInstructionList();
					foreach (var dosageInstruction in dosageInstructions)
					{
                        _dosageInstructionList.Add(Mapper.ToDosageInstructionDTO(dosageInstruction));
					}
				}
				return _dosageInstructionList;
            }
		}

		public List<IDosagePartDTO> DosageProductList
        {
            get
            {
				if (_dosageProductList.Count == 0)
				{
					var dosageProducts = MediDataService.Instance(_dataProvider, _connectionString).GetDosageProductList();
					foreach (var dosageProduct in dosageProducts)
					{
                        _dosageProductList.Add(Mapper.ToDosageProductDTO(dosageProduct));
					}
				}
				return _dosageProductList;
            }
		}

		public List<IDosagePartDTO> DosageRouteList
        {
            get
            {
				if (_dosageRouteList.Count == 0)
				{
					var dosageRoutes = MediDataService.Instance(_dataProvider, _connectionString).GetDosageRouteList();
					foreach (var dosageRoute in dosageRoutes)
					{
                        _dosageRouteList.Add(Mapper.ToDosageRouteDTO(dosageRoute));
					}
				}
				return _dosageRouteList;
            }
		}

		public List<IICD10DTO> ICD10List
        {
            get
            {
				if (_icd10List.Count == 0)
				{
                    var icd10s = MediDataService.Instance(_dataProvider, _connectionString).GetICD10List();
					foreach (var icd10 in icd10s)
					{
                        _icd10List.Add(Mapper.ToICD10DTO(icd10));
					}
				}
				return _icd10List;
            }
		}

		public List<IActiveSubstanceDTO> ActiveSubstanceList
        {
            get
            {
				if (_activeSubstanceList.Count == 0)
				{
					var substances = MediDataService.Instance(_dataProvider, _connectionString).GetActiveSubstances();
					foreach (var substance in substances)
					{
                        _activeSubstanceList.Add(Mapper.ToActiveSubstaceDTO(substance));
					}
				}
				return _activeSubstanceList;
            }
		}

        public IDataUpdateDTO GetDataUpdateInfo()
        {
            // Any exception from the lookup or the mapping is swallowed and reported as null, so
            // callers must treat null as "no update information".
            try
            {
                var dataUpdate = MediDataService.Instance(_dataProvider, _connectionString).GetDataUpdateInfo();
                return Mapper.ToDataUpdateDTO(dataUpdate);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The list objects are kept and only emptied, so lists that callers already hold also
        /// become empty, and the next read of each property reloads from the source.
        /// </summary>
        public void ClearCache()
        {
            _productList.Clear();
            _providerList.Clear();
            _activeSubstanceList.Clear();
            _icd10List.Clear();
            _dosageActionList.Clear();
            _dosageInstructionList.Clear();
            _dosageRouteList.Clear();
            _dosageProductList.Clear();
        }

        /// <summary>
        /// Loads the product list if needed. An unknown code gives an empty list. The first result is
        /// stored on the cached product, so later calls with the same code skip the database.
        /// </summary>
        public List<IActiveSubstanceDTO> GetActiveSubstances(string uniqueLorvalorCode)
        {
			// Reading ProductList loads the whole product list on first use. The match is an exact
			// string compare and takes the first product with that code.
			var iProductDTO = ProductList.Find(P => P.UniqueLorvalorCode == uniqueLorvalorCode);
            if ( iProductDTO == null )
            {
                return new List<IActiveSubstanceDTO>();
            }
            // A product whose query returned no substances keeps an empty list, so it is queried
            // again on every call.
            if ( iProductDTO.ActiveSubstanceList.Count > 0 )
            {
                return iProductDTO.ActiveSubstanceList;
            }
            var list = new List<IActiveSubstanceDTO>();
            var substances = MediDataService.Instance(_dataProvider, _connectionString).GetActiveSubstancesForProduct(uniqueLorvalorCode);
            foreach (var substance in substances)
            {
                list.Add(Mapper.ToActiveSubstaceDTO(substance));
            }
            iProductDTO.ActiveSubstanceList = list;
			return list;
        }

        public List<IProductDTO> GetProductsForActiveSubstance(IActiveSubstanceDTO activeSubstance)
        {
            var list = new List<IProductDTO>();
            // Not cached: each call queries the source and returns new DTOs separate from those in
            // ProductList. activeSubstance must not be null, because its GenericCode is read
            // directly.
            var products = MediDataService.Instance(_dataProvider, _connectionString).GetProductsForActiveSubstance(activeSubstance.GenericCode);
            foreach (var product in products)
            {
                list.Add(Mapper.ToProductDTO(product));
            }
			return list;
		}

		/// <summary>
		/// Protected, so instances come through Instance while subclasses remain possible.
		/// </summary>
		protected DTOService() {}

		#region Singleton implementation
		private static DTOService _instance;
        /// <summary>
        /// These values are static and shared by all callers. If Instance has not set them before a
        /// property is read, the load passes null.
        /// </summary>
        private static string _connectionString;
        private static string _dataProvider;

        /// <summary>
        /// Each cache starts empty, which the properties read as "not yet loaded". The fields are
        /// readonly, so ClearCache empties them rather than replacing them.
        /// </summary>
        private readonly List<IActiveSubstanceDTO> _activeSubstanceList = new List<IActiveSubstanceDTO>();
        private readonly List<IDosagePartDTO> _dosageActionList = new List<IDosagePartDTO>();
		private readonly List<IDosagePartDTO> _dosageInstructionList = new List<IDosagePartDTO>();
		private readonly List<IDosagePartDTO> _dosageProductList = new List<IDosagePartDTO>();
		private readonly List<IDosagePartDTO> _dosageRouteList = new List<IDosagePartDTO>();
		private readonly List<IICD10DTO> _icd10List = new List<IICD10DTO>();
		private readonly List<IProductDTO> _productList = new List<IProductDTO>();
		private readonly List<IProviderDTO> _providerList = new List<IProviderDTO>();
		#endregion
	}
}
