/*
 * Administrative tools for a Lorvalor data source: a table-by-table health check, a one-time
 * encryption of product and ATC fields, and stamping the update record with a demo/release flag
 * and a data date. The constructor points the shared DataAccess settings at the given provider and
 * connection and caches the key stored in the update record, where an empty key means the data is
 * not encrypted. EncryptData reads rows through the DAOs directly, encrypts them, writes them back
 * and stores the key last. Once a key is stored, MediDataService decrypts on read and EncryptData
 * refuses to run again.
 */
using System;
using System.Collections.Generic;

using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;
using static MiteVel.Lorvalor.Med007.DataObjects.DataAccess;
using MiteVel.Encryption;

namespace MiteVel.Lorvalor.Med007.ServiceObjects
{
    public class MediDataToolsService
    {
        /// <summary>
        /// Per-row reports pass the zero-based index of the row just encrypted as progress. A final
        /// report with progress equal to total is raised before each table is written.
        /// </summary>
        public delegate void EncryptionProgressDelegate(string description, int total, int progress); 

        /// <summary>
        /// Must equal the Iv in MediDataService, which builds RijndaelEnhanced from the same key
        /// and Iv to decrypt what EncryptData writes.
        /// </summary>
        private const string Iv = "MITEVEL1LORVALOR1";
        /// <summary>
        /// These fields are static, so every instance shares them and the most recent constructor
        /// or EncryptData call overwrites them.
        /// </summary>
        private static string _key;
        private static string _connectionString;
        private static string _dataProvider;

        public event EncryptionProgressDelegate EncryptionProgress;
        /// <summary>
        /// A public delegate field rather than an event; it is raised once, after the key has been
        /// saved.
        /// </summary>
        public EventHandler EncryptionComplete;
        
        public MediDataToolsService(String dataProvider, String connectionString)
        {
            _connectionString = connectionString;
            _dataProvider = dataProvider;
            // These static settings are read by every DAO, so constructing this service redirects
            // all data access in the process.
            MiteVel.Lorvalor.Med007.DataObjects.DataAccess.ConnectionString = connectionString;
            MiteVel.Lorvalor.Med007.DataObjects.DataAccess.DataProvider = dataProvider;

            IDataUpdate dataUpdate = DataUpdateDao.GetDataUpdateInfo();
            // If GetDataUpdateInfo returns null, reading Key throws and construction fails.
            _key = dataUpdate.Key;
        }

        /// <summary>
        /// Returns readable status lines rather than throwing. Each table has its own try block, so
        /// one failing read does not stop the later checks. A null or empty list is reported the
        /// same way as an exception, but without the exception message.
        /// </summary>
        public List<String> ValidateDatabase()
        {
            List<String> retval = new List<String>();
            // The MediDataService constructor sets the same static settings again and rereads the
            // stored key, so the reads below decrypt exactly as normal callers would.
            MediDataService ds = new MediDataService(_dataProvider, _connectionString);

            try
            {
                IDataUpdate dataUpdate = ds.GetDataUpdateInfo();
                retval.Add(dataUpdate != null ? "Update.dbf - Success." : "Update.dbf - Could not read the table.");
                if (dataUpdate != null)
                {
                    retval.Add(dataUpdate.Key.Length > 0 ? "Database is Encrypted" : "Database is NOT Encrypted");
                    // TransformData stores 0 for demo data and 1 otherwise.
                    retval.Add(dataUpdate.VersionInt == 0 ? "Database is a Demo Database" : "Database is a Release Database");
                }
            }
            catch (Exception f)
            {
                retval.Add("Update.dbf - Could not read the table. " + f.Message);
            }
            try
            {
                List<IProvider> providers = ds.GetProviderList();
                if (providers == null || providers.Count == 0)
                {
                    retval.Add("MSCH007.dbf - Could not read the table.");
                }
                else
                {
                    retval.Add("MSCH007.dbf - Success.");
                }
            }
            catch (Exception f)
            {
                retval.Add("MSCH007.dbf - Could not read the table. " + f.Message);
            }
            try
            {
                // GetProductList also loads every dosage and ATC list and decrypts fields. A
                // failure in any of those tables is therefore reported under this product message
                // as well.
                List<IProduct> products = ds.GetProductList();
                if (products == null || products.Count == 0)
                {
                    retval.Add("SCR007.dbf - Could not read the table.");
                }
                else
                {
                    retval.Add("SCR007.dbf - Success.");
                }
            }
            catch (Exception f)
            {
                retval.Add("SCR007.dbf - Could not read the table. " + f.Message);
            }
            try
            {
                List<IDosagePart> dosagePartList = ds.GetDosageActionList();
                if (dosagePartList == null || dosagePartList.Count == 0)
                {
                    retval.Add("ACTI007.dbf - Could not read the table.");
                }
                else
                {
                    retval.Add("ACTI007.dbf - Success.");
                }
            }
            catch (Exception f)
            {
                retval.Add("ACTI007.dbf - Could not read the table. " + f.Message);
            }
            try
            {
                List<IDosagePart> dosagePartList = ds.GetDosageInstructionList();
                if (dosagePartList == null || dosagePartList.Count == 0)
                {
                    retval.Add("INST007.dbf - Could not read the table.");
                }
                else
                {
                    retval.Add("INST007.dbf - Success.");
                }
            }
            catch (Exception f)
            {
                retval.Add("INST007.dbf - Could not read the table. " + f.Message);
            }
            try
            {
                List<IDosagePart> dosagePartList = ds.GetDosageProductList();
                if (dosagePartList == null || dosagePartList.Count == 0)
                {
                    retval.Add("DES007S.dbf - Could not read the table.");
                }
                else
                {
                    retval.Add("DES007S.dbf - Success.");
                }
            }
            catch (Exception f)
            {
                retval.Add("DES007S.dbf - Could not read the table. " + f.Message);
            }
            try
            {
                List<IDosagePart> dosagePartList = ds.GetDosageRouteList();
                if (dosagePartList == null || dosagePartList.Count == 0)
                {
                    retval.Add("ROUT007.dbf - Could not read the table.");
                }
                else
                {
                    retval.Add("ROUT007.dbf - Success.");
                }
            }
            catch (Exception f)
            {
                retval.Add("ROUT007.dbf - Could not read the table. " + f.Message);
            }
            try
            {
                List<IATC> atcs = ds.GetATCList();
                if (atcs == null || atcs.Count == 0)
                {
                    retval.Add("ATC007S.dbf - Could not read the table.");
                }
                else
                {
                    retval.Add("ATC007S.dbf - Success.");
                }
            }
            catch (Exception f)
            {
                retval.Add("ATC007S.dbf - Could not read the table. " + f.Message);
            }
            try
            {
                List<IICD10> icd10s = ds.GetICD10List();
                if (icd10s == null || icd10s.Count == 0)
                {
                    retval.Add("ICD10.dbf - Could not read the table.");
                }
                else
                {
                    retval.Add("ICD10.dbf - Success.");
                }
            }
            catch (Exception f)
            {
                retval.Add("ICD10.dbf - Could not read the table. " + f.Message);
            }
            try
            {
                List<IActiveSubstance> activeSubstances = ds.GetActiveSubstances();
                if (activeSubstances == null || activeSubstances.Count == 0)
                {
                    retval.Add("ACT002.dbf - Could not read the table.");
                }
                else
                {
                    retval.Add("ACT002.dbf - Success.");
                }
            }
            catch (Exception f)
            {
                retval.Add("ACT002.dbf - Could not read the table. " + f.Message);
            }
            return retval;
        }

        /// <summary>
        /// Throws if a key is already stored. Otherwise it returns the status lines from both table
        /// updates, products first and then ATC.
        /// </summary>
        public List<String> EncryptData(string key)
        {
            List<String> retval = new List<String>();
            // _key is replaced before the check below, so it holds the new value even when the
            // method then throws.
            _key = key;

            IDataUpdate dataUpdate = DataUpdateDao.GetDataUpdateInfo();

            // Throws a NullReferenceException if no update record is returned.
            string encrKey = dataUpdate.Key;
            // only encrypt if there is no key saved in the database
            if (encrKey.Length == 0)
            {
                RijndaelEnhanced rijndael = new RijndaelEnhanced(_key, Iv);

                // encrypt relevant fields
                // for products
                List<IProduct> products = ProductDao.GetProducts();
                int ind = 0;
                foreach (IProduct p in products)
                {
                    p.ProductName = rijndael.Encrypt(p.ProductName);
                    p.NappiCodeFirstSixDigits =
                        rijndael.Encrypt(p.NappiCodeFirstSixDigits);
                    p.ATCL5Code = rijndael.Encrypt(p.ATCL5Code);
                    if (EncryptionProgress != null) EncryptionProgress("Encrypting Products", products.Count, ind++);
                }
                if (EncryptionProgress != null) EncryptionProgress("Updating Products Database", products.Count, products.Count);
                // The key is stored only after both tables are written. An exception from either
                // write propagates, and the stored key stays empty.
                List<String> rows = ProductDao.UpdateProducts(products);
                foreach (String r in rows)
                {
                    retval.Add(r);
                }


                // Resets the counter so ATC progress starts again at 0.
                ind = 0;
                // for atc
                List<IATC> atcs = ATCDao.GetATCs();
                foreach (IATC atc in atcs)
                {
                    atc.L5Code = rijndael.Encrypt(atc.L5Code);
                    if (EncryptionProgress != null) EncryptionProgress("Encrypting ATC", atcs.Count, ind++);
                }
                if (EncryptionProgress != null) EncryptionProgress("Updating ATC Database", atcs.Count, atcs.Count);
                rows = ATCDao.UpdateATCs(atcs);
                foreach (String row in rows)
                {
                    retval.Add(row);
                }

                // update the DataUpdate
                dataUpdate.Key = _key;
                // Saving the key is what makes later reads decrypt. It also makes any later
                // EncryptData call throw at the empty-key check.
                DataUpdateDao.UpdateDataUpdateInfo(dataUpdate);

                if (EncryptionComplete != null) EncryptionComplete(this, new EventArgs());

                return retval;
            }
            else
            {
                // Raised before anything is written.
                throw new Exception("The data seems to be encrypted already and cannot be encrypted again!");
            }
        }

        /// <summary>
        /// VersionInt becomes 0 for demo data and 1 for release. The date is formatted as a
        /// four-digit year followed by a two-digit month and day, so month 3 and day 9 become 03
        /// and 09. Parsing that eight-digit string gives an integer that sorts in date order.
        /// </summary>
        public void TransformData(bool demodata, DateTime date)
        {
            IDataUpdate dataUpdate = DataUpdateDao.GetDataUpdateInfo();
            dataUpdate.VersionInt = demodata ? 0 : 1;
            dataUpdate.DataDateInt = int.Parse(date.Year.ToString("0000") + date.Month.ToString("00") + date.Day.ToString("00"));
            MiteVel.Lorvalor.Med007.DataObjects.DataAccess.DataUpdateDao.UpdateDataUpdateInfo(dataUpdate);
        }
    }
}
