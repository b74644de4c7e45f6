using System;
using System.Collections.Generic;
using System.Text;

using static MiteVel.Lorvalor.Med007.DataObjects.DataAccess;
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;
using MiteVel.Lorvalor.Med007.BusinessObjects;
using MiteVel.Encryption;

namespace MiteVel.Lorvalor.Med007.ServiceObjects
{
    public class MediDataService
    {
        private const string Iv = "MITEVEL1LORVALOR1";
        private static string _key;

        public MediDataService(String dataProvider, String connectionString)
        {
            MiteVel.Lorvalor.Med007.DataObjects.DataAccess.ConnectionString = connectionString;
            MiteVel.Lorvalor.Med007.DataObjects.DataAccess.DataProvider = dataProvider;

            IDataUpdate dataUpdate = DataUpdateDao.GetDataUpdateInfo();
            _key = dataUpdate.Key;
        }

        /// <summary>
        /// This method obtains the DataUpdate data for this Lorvalor instance.
        /// </summary>
        /// <returns><see cref="IDataUpdate"/></returns>
        public IDataUpdate GetDataUpdateInfo()
        {
            return DataUpdateDao.GetDataUpdateInfo() as IDataUpdate;
        }


        /// <summary>
        /// This method obtains a List of Provider objects from the Lorvalor instance.
        /// </summary>
        /// <returns><see cref="List(IProvider)"/></returns>
        public List<IProvider> GetProviderList()
        {
            return ProviderDao.GetProviders("SCHEME ASC");
        }

        /// <summary>
        /// This method obtains a List of Product objects from the Lorvalor instance.
        /// </summary>
        /// <returns><see cref="List(IProduct)"/></returns>
        public List<IProduct> GetProductList()
        {
            List<IProduct> products = ProductDao.GetProducts("PRODUCT_BW ASC");
            CompleteProducts(products);
            return products;
        }

        private void CompleteProducts(IEnumerable<IProduct> products)
        {
            RijndaelEnhanced rijndael = new RijndaelEnhanced(_key, Iv);
            List<IDosagePart> actions = GetDosageActionList();
            List<IDosagePart> instructions = GetDosageInstructionList();
            List<IDosagePart> productsParts = GetDosageProductList();
            List<IDosagePart> routes = GetDosageRouteList();
            List<IATC> atcs = GetATCList();
            foreach (IProduct p in products)
            {
                if (_key.Length > 0)
                {
                    try { p.ProductName = rijndael.Decrypt(p.ProductName); }
                    catch { }
                    try { p.NappiCodeFirstSixDigits = rijndael.Decrypt(p.NappiCodeFirstSixDigits); }
                    catch { }
                    try { p.ATCL5Code = rijndael.Decrypt(p.ATCL5Code); }
                    catch { }
                }

                DosageProduct dp = productsParts.Find(delegate(IDosagePart part) { return part.Code ==
                    p.DosageProductCode; }) as DosageProduct;
                // Make product description:
                StringBuilder productDescription = new StringBuilder();
                productDescription.Append(p.ProductName);
                productDescription.Append(" ");
                productDescription.Append(dp != null ? dp.Description : p.DosageProductCode);
                productDescription.Append(" ");
                if (p.ProductAmount.Length > 0)
                {
                    productDescription.Append(p.ProductAmount);
                    productDescription.Append(" ");
                    productDescription.Append(p.ProductUnit);
                } else if (p.ProductVolume.Length > 0)
                {
                    productDescription.Append(p.ProductVolume);
                    productDescription.Append(" ");
                    productDescription.Append(p.ProductVolumeUnit);
                }
                p.ProductDescription = productDescription.ToString();

                String dosageKey = p.DosageKey;
                if (dosageKey == "") {
                    if (dp != null) { 
                        dosageKey = dp.DosageKey;
                    }
                }
                p.Dosage = GetDosageFromKey(dosageKey, actions, instructions, productsParts, routes);

                p.ATC = atcs.Find(delegate(IATC a) { return a.L5Code == p.ATCL5Code; });
            }
        }

        private static IDosage GetDosageFromKey(string key, List<IDosagePart> actions,
            List<IDosagePart> instructions, List<IDosagePart> products, List<IDosagePart> routes)
        {
            if (key.Length == 0) return new Dosage();

            IDosage retval;
            try
            {
                string action = key.Substring(0, 1);
                decimal amount = int.Parse(key.Substring(1, 6));
                if (amount > 0) amount /= 100; // we need to divide the amount by 100
                else amount = 0;
                string product = key.Substring(7, 3);
                string instruction = key.Substring(10, 4);
                string route = key.Substring(14, 2);

                IDosagePart dosageAction = actions.Find(delegate(IDosagePart p) { return p.Code == action; });
                IDosagePart dosageProduct = products.Find(delegate(IDosagePart p) { return p.Code == product; });
                IDosagePart dosageInstruction = instructions.Find(delegate(IDosagePart p) { return p.Code == instruction; });
                IDosagePart dosageRoute = routes.Find(delegate(IDosagePart p) { return p.Code == route; });
                if (dosageAction == null) dosageAction = new DosageAction();
                if (dosageProduct == null) dosageProduct = new DosageProduct();
                if (dosageInstruction == null) dosageInstruction = new DosageInstruction();
                if (dosageRoute == null) dosageRoute = new DosageRoute();
                String amountUnit = "";
                if (dosageProduct.Code == "SYR" || dosageProduct.Code == "SUS") amountUnit = "ml";

                retval = new Dosage() {
                    DosageAction = dosageAction,
                    DosageAmount = amount.ToString(),
                    DosageAmountUnit = amountUnit,
                    DosageInstruction = dosageInstruction,
                    DosageKey = key,
                    DosageProduct = dosageProduct,
                    DosageRoute = dosageRoute
                };
            }
            catch
            {
                // the key does not contain the expected encoded information
                return new Dosage();
            }
            return retval;
        }

        /// <summary>
        /// This method obtains a List of DosageAction objects from the Lorvalor instance.
        /// </summary>
        /// <returns><see cref="List(IDosagePart)"/></returns>
        public List<IDosagePart> GetDosageActionList()
        {
            return DosageDao.GetDosageActions();
        }

        /// <summary>
        /// This method obtains a List of DosageInstruction objects from the Lorvalor instance.
        /// </summary>
        /// <returns><see cref="List(IDosagePart)"/></returns>
        public List<IDosagePart> GetDosageInstructionList()
        {
            return DosageDao.GetDosageInstructions();
        }

        /// <summary>
        /// This method obtains a List of DosageProduct objects from the Lorvalor instance.
        /// </summary>
        /// <returns><see cref="List(IDosagePart)"/></returns>
        public List<IDosagePart> GetDosageProductList()
        {
            return DosageDao.GetDosageProducts();
        }

        /// <summary>
        /// This method obtains a List of DosageRoute objects from the Lorvalor instance.
        /// </summary>
        /// <returns><see cref="List(IDosagePart)"/></returns>
        public List<IDosagePart> GetDosageRouteList()
        {
            return DosageDao.GetDosageRoutes();
        }

        /// <summary>
        /// This method obtains a List of ATC objects from the Lorvalor instance.
        /// </summary>
        /// <returns><see cref="List(IATC)"/></returns>
        public List<IATC> GetATCList()
        {
            List<IATC> atcs = ATCDao.GetATCs();
            if (_key.Length > 0)
            {
                RijndaelEnhanced rijndael = new RijndaelEnhanced(_key, Iv);
                foreach (IATC atc in atcs)
                {
                    try { atc.L5Code = rijndael.Decrypt(atc.L5Code); }
                    catch { }
                }
            }
            return atcs;
        }

        /// <summary>
        /// This method obtains a List of ICD10 objects from the Lorvalor instance.
        /// </summary>
        /// <returns><see cref="List(IICD10)"/></returns>
        public List<IICD10> GetICD10List()
        {
            return ICD10Dao.GetICD10s();
        }

        /// <summary>
        /// This method obtains a List of Mims objects from the Lorvalor instance.
        /// </summary>
        /// <returns><see cref="List(IMims)"/></returns>
        public List<IMims> GetMimsCodes()
        {
            return MimsDao.GetMimsCodes();
        }

        /// <summary>
        /// This method obtains a List of ACT.DBF objects from the Lorvalor instance.
        /// </summary>
        /// <returns><see cref="List(IActiveSubstance)"/></returns>
        public List<IActiveSubstance> GetActiveSubstances()
        {
            List<IActiveSubstanceLookup> activeSubstanceLookups = ActiveSubstanceDao.GetActiveSubstances();
            List<IActiveSubstance> activeSubstances = new List<IActiveSubstance>();
            foreach (IActiveSubstanceLookup activeSubstanceLookup in activeSubstanceLookups)
            {
                activeSubstances.Add(new ActiveSubstance()
                {
                    ClassCode = activeSubstanceLookup.ClassCode,
                    Description = activeSubstanceLookup.Description,
                    Dosage = "",
                    GenericCode = activeSubstanceLookup.GenericCode,
                    UniqueLorvalorCode = ""
                });
            }
            return activeSubstances;
        }

        /// <summary>
        /// This method obtains a List of ACT.DBF objects for a specific IProduct.
        /// </summary>
        /// <returns><see cref="List(IActiveSubstance)"/></returns>
        public List<IActiveSubstance> GetActiveSubstancesForProduct(String uniqueLorvalorCode)
        {
            List<IActiveSubstance> retval = ActiveSubstanceDao.GetActiveSubstancesForProduct(uniqueLorvalorCode);
            List<IActiveSubstanceLookup> allActiveSubstances = ActiveSubstanceDao.GetActiveSubstances();
            foreach (IActiveSubstance substance in retval)
            {
                IActiveSubstanceLookup lookup = allActiveSubstances.Find(delegate(IActiveSubstanceLookup p) { return p.GenericCode == substance.GenericCode; });
                if (lookup == null) continue;
                substance.Description = lookup.Description;
                substance.ClassCode = lookup.ClassCode;
            }
            return retval;
        }

        /// <summary>
        /// This method obtains a List of Product objects for a specific active substance generic code.
        /// </summary>
        /// <returns><see cref="List(IProduct)"/></returns>
        public List<IProduct> GetProductsForActiveSubstance(String genericCode)
        {
            List<IProduct> retval = new List<IProduct>();
            List<IActiveSubstance> activeSubstances = ActiveSubstanceDao.GetActiveSubstancesForGenericCode(genericCode);
            foreach (IActiveSubstance s in activeSubstances)
            {
                IProduct product = ProductDao.GetProductForUniqueLorvalorCode(s.UniqueLorvalorCode);
                if (product != null)
                {
                    retval.Add(product);
                }
            }
            CompleteProducts(retval);
            return retval;
        }


    }
}
