/*
 * Administers a table-based medication database: it checks that each table can be read, encrypts
 * selected product and ATC fields, and stamps the update record with a version and a date. One
 * shared object is handed out by Instance, which stores the provider and connection string in
 * static fields, pushes them into DataAccess and reloads the stored key from the update record, so
 * Instance must run before any other member is used. ValidateDatabase reads every table through
 * MediDataService and collects one message per table. EncryptData rewrites product and ATC fields
 * with RijndaelEnhanced, reports progress through callbacks and then records the key.
 * TransformData marks the data as demo or release and sets its date.
 */
using System;
using System.Collections.Generic;
using MiteVel.Encryption;
using MiteVel.Lorvalor.MediData.DataObjects.DataAccess;

namespace MiteVel.Lorvalor.MediData.ServiceObjects
{
    public class MediDataToolsService
    {
        //Encryption Vector
        const string _IV = "PLACEHOLDER_IV16";
        /// <summary>
        /// Shared by every holder of the instance; each Instance call reloads it from the update
        /// record, and EncryptData overwrites it with the caller's key.
        /// </summary>
        static string _key;
        /// <summary>
        /// Set by each Instance call; ValidateDatabase passes this and _dataProvider on to
        /// MediDataService.Instance for every table it checks.
        /// </summary>
        static string _connectionString;
        static string _dataProvider;
        /// <summary>
        /// Raised once per encrypted row with the row's index, then once more with progress equal
        /// to total just before that table is written back.
        /// </summary>
        public event EncryptionProgressDelegate EncryptionProgress;
        /// <summary>
        /// Invoked only after the key has been saved to the update record, so handlers run once the
        /// whole encryption has finished.
        /// </summary>
        public EventHandler EncryptionComplete;
#region Singleton Instance

        //Singleton instance
        static MediDataToolsService _instance;

        /// <summary>
        /// Protected so outside code obtains the object through Instance, although subclasses can
        /// still construct it.
        /// </summary>
        protected MediDataToolsService()
        {

        }

#endregion //Singleton Instance
        #region Service Methods

        //Get InstanceClient
        public static MediDataToolsService Instance(string dataProvider, string connectionString)
        {
            // Only the first call creates the object; later calls reuse it but still overwrite the
            // connection settings and key, so the most recent caller's settings apply to everyone.
            if (_instance == null)
            {
                _instance = new MediDataToolsService();
            }

            _connectionString = connectionString;
            _dataProvider = dataProvider;

            DataAccess.ConnectionString = connectionString;
            DataAccess.DataProvider = dataProvider;

            // Runs after DataAccess has received the new settings, because the update record is
            // read through them.
            var updateInfo = DataUpdateDao.GetDataUpdateInfo();
            _key = updateInfo.Key;
            
            return _instance;
        }

        /// <summary>
        /// Each table is checked in its own try block, so one failure doesn't stop the rest. If
        /// every read succeeds, the list has 12 lines: the update table, its encryption and demo
        /// lines, and 9 more tables. If the update record can't be read, it has 10.
        /// </summary>
        public List<string> ValidateDatabase()
        {
            var validationResults = new List<string>();
            try
            {
                var dataUpdate = MediDataService.Instance(_dataProvider, _connectionString).GetDataUpdateInfo();
                // A null record gets the failure message, and the encryption and version checks
                // below are skipped.
                if (dataUpdate == null)
                    validationResults.Add("Update.dbf - Could not read the table.");
                else
                    validationResults.Add("UPDATE.dbf - Success.");
                if (dataUpdate != null)
                {
                    // A non-empty stored key means the data is encrypted; EncryptData uses the
                    // same test to refuse a second pass.
                    if (dataUpdate.Key.Length > 0)
                        validationResults.Add("Database is Encrypted");
                    else
                        validationResults.Add("Database is NOT Encrypted");

                    // TransformData writes 0 for demo data and 1 otherwise; any non-zero value is
                    // reported as release.
                    if (dataUpdate.VersionInt == 0)
                        validationResults.Add("Database is a Demo Database");
                    else
                        validationResults.Add("Database is a Release Database");
                }
            }
            catch (Exception ex)
            {
                validationResults.Add("Update.dbf - Could not read the table. " + ex.Message);
            }

            try
            {
                var providers = MediDataService.Instance(_dataProvider, _connectionString).GetProviderList();
                // An empty table is reported as a failure, the same as a null result.
                if (providers == null || providers.Count == 0)
                    validationResults.Add("MSCH007.dbf - Could not read the table.");
                else
                    validationResults.Add("MSCH007.dbf - Success.");
            }
            catch (Exception ex)
            {
                validationResults.Add("MSCH007.dbf - Could not read the table. " + ex.Message);
            }
            try
            {
                var products = MediDataService.Instance(_dataProvider, _connectionString).GetProductList();
                if (products == null || products.Count == 0)
                    validationResults.Add("SCR007.dbf - Could not read the table.");
                else
                    validationResults.Add("SCR007.dbf - Success.");
            }
            catch (Exception ex)
            {
                validationResults.Add("SCR007.dbf - Could not read the table. " + ex.Message);
            }

            try
            {
                var dosages = MediDataService.Instance(_dataProvider, _connectionString).GetDosageActionList();
                if (dosages == null || dosages.Count == 0)
                    validationResults.Add("ACTI007.dbf - Could not read the table.");
                else
                    validationResults.Add("ACTI007.dbf - Success.");
            }
            catch (Exception ex)
            {
                validationResults.Add("ACTI007.dbf - Could not read the table. " + ex.Message);
            }
            try
            {
                var dosages = MediDataService.Instance(_dataProvider, _connectionString).GetDosageInstructionList();
                if (dosages == null || dosages.Count == 0)
                    validationResults.Add("INST007.dbf - Could not read the table.");
                else
                    validationResults.Add("INST007.dbf - Success.");
            }
            catch (Exception ex)
            {
                validationResults.Add("INST007.dbf - Could not read the table. " + ex.Message);
            }

            try
            {
                var dosages = MediDataService.Instance(_dataProvider, _connectionString).GetDosageProductList();
                if (dosages == null || dosages.Count == 0)
                    validationResults.Add("DES007S.dbf - Could not read the table.");
                else
                    validationResults.Add("DES007S.dbf - Success.");
            }
            catch (Exception ex)
            {
                validationResults.Add("DES007S.dbf - Could not read the table. " + ex.Message);
            }

            try
            {
                var dosageRoutes = MediDataService.Instance(_dataProvider, _connectionString).GetDosageRouteList();
                if (dosageRoutes == null || dosageRoutes.Count == 0)
                    validationResults.Add("ROUT007.dbf - Could not read the table.");
                else
                    validationResults.Add("ROUT007.dbf - Success.");
            }
            catch (Exception ex)
            {
                validationResults.Add("ROUT007.dbf - Could not read the table. " + ex.Message);
            }

            try
            {
                var atcs = MediDataService.Instance(_dataProvider, _connectionString).GetATCList();
                if (atcs == null || atcs.Count == 0)
                    validationResults.Add("ATC007S.dbf - Could not read the table.");
                else
                    validationResults.Add("ATC007S.dbf - Success.");
            }
            catch (Exception ex)
            {
                validationResults.Add("ATC007S.dbf - Could not read the table. " + ex.Message);
            }
                       
            try
            {
                var icds = MediDataService.Instance(_dataProvider, _connectionString).GetICD10List();
                if (icds == null || icds.Count == 0)
                    validationResults.Add("ICD10.dbf - Could not read the table.");
                else
                    validationResults.Add("ICD10.dbf - Success.");
            }
            catch (Exception ex)
            {
                validationResults.Add("ICD10.dbf - Could not read the table. " + ex.Message);
            }

            try
            {
                var actives = MediDataService.Instance(_dataProvider, _connectionString).GetActiveSubstances();
                if (actives == null || actives.Count == 0)
                    validationResults.Add("ACT002.dbf - Could not read the table.");
                else
                    validationResults.Add("ACT002.dbf - Success.");
            }
            catch (Exception ex)
            {
                validationResults.Add("ACT002.dbf - Could not read the table. " + ex.Message);
            }

            return validationResults;
        }

        /// <summary>
        /// Encrypts the product and ATC fields with the given key, writes each table back, then
        /// stores the key in the update record. Returns the messages from both table updates.
        /// </summary>
        public List<string> EncryptData(string key)
        {
            List<string> messages = new List<string>();

            // The static key is replaced before the check, so it holds the new key even when the
            // method throws below.
            _key = key;
            var updateInfo = DataUpdateDao.GetDataUpdateInfo();
            string currentKey = updateInfo.Key;
            // Nothing is written when a key is already stored.
            if (currentKey.Length > 0)
                throw new Exception("The data seems to be encrypted already and cannot be encrypted again!");

            // The same key and the constant _IV are used for every field in both tables.
            RijndaelEnhanced ED = new RijndaelEnhanced(_key, _IV);

            var products = ProductDao.GetProducts();
            int i = 0;
            foreach (var product in products)
            {
                product.ProductName = ED.Encrypt(product.ProductName);
                
                product.NappiCodeFirstSixDigits = ED.Encrypt(product.NappiCodeFirstSixDigits);
                
                product.ATCL5Code = ED.Encrypt(product.ATCL5Code);

                // The value passed is i before the increment; with 3 products, progress reports 0,
                // 1, 2, and then 3 of 3 from the call below.
                if (EncryptionProgress != null)
                    EncryptionProgress("Encrypting Products", products.Count, i++);
            }

            if (EncryptionProgress != null)
                EncryptionProgress("Updating Products Database", products.Count, products.Count);

            // All product changes are written in one call after the loop, and the messages it
            // returns are added to the result.
            var productMessages = ProductDao.UpdateProducts(products);

            foreach (string message in productMessages)
                messages.Add(message);

            // Reset so that ATC progress also starts at 0.
            i = 0;
            var atcs = ATCDao.GetATCs();
            foreach (var atc in atcs)
            {
                atc.L5Code = ED.Encrypt(atc.L5Code);
                if (EncryptionProgress != null)
                    EncryptionProgress("Encrypting ATC", atcs.Count, i++);
            }

            if (EncryptionProgress != null)
                EncryptionProgress("Updating ATC Database", atcs.Count, atcs.Count);

            // The variable is reused to hold the ATC update messages.
            productMessages = ATCDao.UpdateATCs(atcs);

            foreach (string message in productMessages)
                messages.Add(message);

            // Stored after both tables are written; ValidateDatabase and later EncryptData calls
            // read this key to decide whether the data is encrypted.
            updateInfo.Key = _key;
            DataUpdateDao.UpdateDataUpdateInfo(updateInfo);

            if (EncryptionComplete != null)
                EncryptionComplete(this, new EventArgs());

            return messages;
        }

        /// <summary>
        /// Rewrites the update record so ValidateDatabase reports demo (0) or release (1), and sets
        /// its data date.
        /// </summary>
        public void TransformData(bool demodata, DateTime date)
        {
            var updateInfo = DataUpdateDao.GetDataUpdateInfo();
            if(demodata)
                updateInfo.VersionInt = 0;
            else
                updateInfo.VersionInt = 1;

            // A four-digit year, a two-digit month and a two-digit day are joined and parsed, so
            // the integer is in year-month-day digit order and later dates give larger numbers.
            updateInfo.DataDateInt = int.Parse(date.Year.ToString("0000") + date.Month.ToString("00") + date.Day.ToString("00"));
            DataUpdateDao.UpdateDataUpdateInfo(updateInfo);
        }

        #endregion //Service Methods

        /// <summary>
        /// Arguments are a stage description, the row count of the current table and how many rows
        /// have been handled so far.
        /// </summary>
        public delegate void EncryptionProgressDelegate(string description, int total, int progress);
    }
}
