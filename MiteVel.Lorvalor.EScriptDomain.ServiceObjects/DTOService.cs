/*
 * Keeps reference data from a MediDataService as lists of transfer objects, filling each list on
 * first read and reusing it until ClearCache empties every list. Instance keeps one shared object
 * but replaces the static data service on every call, so new provider or connection settings
 * affect later loads only, not lists already filled. Each list property fetches business objects
 * from the data service and turns each into a DTO through Mapper. Active substances for a product
 * are cached on that ProductDTO itself, while products for a substance are fetched again on every
 * call.
 */
using System.Collections.Generic;
using MiteVel.Lorvalor.Med007.DataObjects;
using MiteVel.Lorvalor.Med007.DTObjects;
using MiteVel.Lorvalor.Med007.ServiceObjects;

namespace MiteVel.Lorvalor.EscriptDomain.ServiceObjects
{
    public class DTOService
    {
        #region Private fields

        /// <summary>
        /// The one shared object, created by the first call to Instance and returned by later
        /// calls.
        /// </summary>
        private static DTOService _instance;
        /// <summary>
        /// Set by Instance; every list property and query below uses it, so Instance must run
        /// before any of them.
        /// </summary>
        private static MediDataService _mds;
        private static string _connectionString;
        private static string _dataProvider;
        /// <summary>
        /// An empty list doubles as the "not loaded" marker, so a source that returns no rows is
        /// queried again on every read.
        /// </summary>
        private readonly List<ActiveSubstanceDTO> _activeSubstanceList = new List<ActiveSubstanceDTO>();

        private readonly List<DosageActionDTO> _dosageActionList = new List<DosageActionDTO>();
        private readonly List<DosageInstructionDTO> _dosageInstructionList = new List<DosageInstructionDTO>();
        private readonly List<DosageProductDTO> _dosageProductList = new List<DosageProductDTO>();
        private readonly List<DosageRouteDTO> _dosageRouteList = new List<DosageRouteDTO>();
        private readonly List<ICD10DTO> _icd10List = new List<ICD10DTO>();
        private readonly List<ProductDTO> _productList = new List<ProductDTO>();
        private readonly List<ProviderDTO> _providerList = new List<ProviderDTO>();

        #endregion

        /// <summary>
        /// Protected, so outside code gets the object only through Instance.
        /// </summary>
        protected DTOService()
        {
        }

        /// <summary>
        /// Encapsulation of singleton
        /// </summary>
        /// <returns></returns>
        public static DTOService Instance(string dataProvider, string connectionString)
        {
            if (_instance == null)
                _instance = new DTOService();
            // These settings are overwritten on every call, even when the instance already exists.
            _dataProvider = dataProvider;
            _connectionString = connectionString;
            // The MediDataService constructor stores both settings in DataAccess and reads the
            // data update row to take its key, so each call to Instance also queries the database.
            _mds = new MediDataService(_dataProvider, _connectionString);
            return _instance;
        }

        public List<ProductDTO> ProductList
        {
            get
            {
                if (_productList.Count == 0)
                {
                    // GetProductList already decrypts names and codes and fills the description,
                    // Dosage and ATC before the mapping here.
                    List<Med007.BusinessObjects.Interfaces.IProduct> productList = _mds.GetProductList();
                    foreach (Med007.BusinessObjects.Interfaces.IProduct product in productList)
                    {
                        _productList.Add(Mapper.ToProductDTO(product));
                    }
                }
                return _productList;
            }
        }

        public List<ProviderDTO> ProviderList
        {
            get
            {
                if (_providerList.Count == 0)
                {
                    List<Med007.BusinessObjects.Interfaces.IProvider> providerList = _mds.GetProviderList();
                    foreach (Med007.BusinessObjects.Interfaces.IProvider provider in providerList)
                    {
                        _providerList.Add(Mapper.ToProviderDTO(provider));
                    }
                }
                return _providerList;
            }
        }

        public List<DosageActionDTO> DosageActionList
        {
            get
            {
                if (_dosageActionList.Count == 0)
                {
                    List<Med007.BusinessObjects.Interfaces.IDosagePart> dosagePartList = _mds.GetDosageActionList();
                    foreach (Med007.BusinessObjects.Interfaces.IDosagePart dosagePart in dosagePartList)
                    {
                        _dosageActionList.Add(Mapper.ToDosageActionDTO(dosagePart));
                    }
                }
                return _dosageActionList;
            }
        }

        public List<DosageInstructionDTO> DosageInstructionList
        {
            get
            {
                if (_dosageInstructionList.Count == 0)
                {
                    List<Med007.BusinessObjects.Interfaces.IDosagePart> dosagePartList = _mds.GetDosageInstructionList();
                    foreach (Med007.BusinessObjects.Interfaces.IDosagePart dosagePart in dosagePartList)
                    {
                        _dosageInstructionList.Add(Mapper.ToDosageInstructionDTO(dosagePart));
                    }
                }
                return _dosageInstructionList;
            }
        }

        public List<DosageProductDTO> DosageProductList
        {
            get
            {
                if (_dosageProductList.Count == 0)
                {
                    List<Med007.BusinessObjects.Interfaces.IDosagePart> dosagePartList = _mds.GetDosageProductList();
                    foreach (Med007.BusinessObjects.Interfaces.IDosagePart dosagePart in dosagePartList)
                    {
                        _dosageProductList.Add(Mapper.ToDosageProductDTO(dosagePart));
                    }
                }
                return _dosageProductList;
            }
        }

        public List<DosageRouteDTO> DosageRouteList
        {
            get
            {
                if (_dosageRouteList.Count == 0)
                {
                    List<Med007.BusinessObjects.Interfaces.IDosagePart> dosagePartList = _mds.GetDosageRouteList();
                    foreach (Med007.BusinessObjects.Interfaces.IDosagePart dosagePart in dosagePartList)
                    {
                        _dosageRouteList.Add(Mapper.ToDosageRouteDTO(dosagePart));
                    }
                }
                return _dosageRouteList;
            }
        }

        public List<ICD10DTO> ICD10List
        {
            get
            {
                if (_icd10List.Count == 0)
                {
                    // Mapper puts the full ICD-10 description into the DTO's Description.
                    List<Med007.BusinessObjects.Interfaces.IICD10> icd10List = _mds.GetICD10List();
                    foreach (Med007.BusinessObjects.Interfaces.IICD10 icd10 in icd10List)
                    {
                        _icd10List.Add(Mapper.ToICD10DTO(icd10));
                    }
                }
                return _icd10List;
            }
        }

        public List<ActiveSubstanceDTO> ActiveSubstanceList
        {
            get
            {
                if (_activeSubstanceList.Count == 0)
                {
                    List<Med007.BusinessObjects.Interfaces.IActiveSubstance> activeSubstanceList = _mds.GetActiveSubstances();
                    foreach (Med007.BusinessObjects.Interfaces.IActiveSubstance activeSubstance in activeSubstanceList)
                    {
                        _activeSubstanceList.Add(Mapper.ToActiveSubstaceDTO(activeSubstance));
                    }
                }
                return _activeSubstanceList;
            }
        }

        /// <summary>
        /// Not cached: each call reads the data update row again.
        /// </summary>
        public DataUpdateDTO GetDataUpdateInfo()
        {
            try
            {
                Med007.BusinessObjects.Interfaces.IDataUpdate dataUpdate = _mds.GetDataUpdateInfo();
                return Mapper.ToDataUpdateDTO(dataUpdate);
            }
            catch
            {
                // Any failure, in the query or in mapping, becomes null, so callers must check for
                // it.
                return null;
            }
        }

        /// <summary>
        /// Only empties the lists; the data service and its connection settings stay, and the next
        /// read of each property loads again.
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

        public List<ActiveSubstanceDTO> GetActiveSubstances(string uniqueLorvalorCode)
        {
            // Reading ProductList loads every product if none are cached yet; the first product
            // whose code matches is used.
            ProductDTO product = ProductList.Find(delegate (ProductDTO P) { return P.UniqueLorvalorCode == uniqueLorvalorCode; });
            // An unknown code gets a new empty list, and nothing is cached for it.
            if (product == null) return new List<ActiveSubstanceDTO>();
            // A product whose earlier query found no substances still has an empty list, so it is
            // queried again here.
            if (product.ActiveSubstanceList.Count > 0) return product.ActiveSubstanceList;

            List<ActiveSubstanceDTO> activeSubstanceList = new List<ActiveSubstanceDTO>();

            // The data service fills each row's description and class code from the full substance
            // lookup, matched on GenericCode, and skips rows with no match.
            List<Med007.BusinessObjects.Interfaces.IActiveSubstance> activeSubstanceABOList = _mds.GetActiveSubstancesForProduct(uniqueLorvalorCode);
            foreach (Med007.BusinessObjects.Interfaces.IActiveSubstance aboActiveSubstance in activeSubstanceABOList)
            {
                activeSubstanceList.Add(Mapper.ToActiveSubstaceDTO(aboActiveSubstance));
            }
            // The list is stored on the cached ProductDTO and the same instance is returned, so
            // changes a caller makes to it show up in later calls. ClearCache drops it along with
            // the products.
            product.ActiveSubstanceList = activeSubstanceList;

            return activeSubstanceList;
        }

        /// <summary>
        /// Not cached: every call queries again, and a null argument throws when GenericCode is
        /// read.
        /// </summary>
        public List<ProductDTO> GetProductsForActiveSubstance(ActiveSubstanceDTO activeSubstance)
        {
            List<ProductDTO> productList = new List<ProductDTO>();
            // The data service loads one product per substance row with this generic code, skips
            // codes with no product, then fills in descriptions, dosage and ATC as for the full
            // list.
            List<Med007.BusinessObjects.Interfaces.IProduct> productABOList = _mds.GetProductsForActiveSubstance(activeSubstance.GenericCode);
            foreach (Med007.BusinessObjects.Interfaces.IProduct product in productABOList)
            {
                productList.Add(Mapper.ToProductDTO(product));
            }
            return productList;
        }
    }
}
