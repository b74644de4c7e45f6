using System.IO;
using System.Runtime.CompilerServices;
using MiteVel.Data.AdoNet;
using MiteVel.Lorvalor.EscriptDomain.ServiceObjects;
using Xunit;

namespace EScript.Tests
{
    /// <summary>
    /// A fresh copy of the stand-in medicines database (stubs/medicines.sql) in a temp file, reached
    /// as the program reaches it. The data layer's state is static, so its tests run one at a time.
    /// </summary>
    [CollectionDefinition("Medicines database", DisableParallelization = true)]
    public class MedicinesDb
    {
        public const string Provider = "Mono.Data.Sqlite";

        /// <summary>Builds the database; returns its connection string in Settings' form.</summary>
        public static string Create()
        {
            return Create(Path.GetTempFileName());
        }

        /// <summary>Builds the database in the file named; returns its connection string.</summary>
        public static string Create(string file, [CallerFilePath] string here = "")
        {
            string connectionString = "Provider =Microsoft.Jet.OLEDB.4.0; Data Source=" + file
                + "; Extended Properties=dBASE IV;";
            Db.DataProvider = Provider;
            Db.ConnectionString = connectionString;
            Db.Update(File.ReadAllText(Path.Combine(Path.GetDirectoryName(here), "..", "..", "stubs", "medicines.sql")));
            return connectionString;
        }

        /// <summary>The program's DTOService on a fresh database, its cache emptied.</summary>
        public static DTOService Service()
        {
            DTOService service = DTOService.Instance(Provider, Create());
            service.ClearCache();
            return service;
        }
    }
}
