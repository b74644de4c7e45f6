/*
 * Reads the medicines tables through DTOService and changes them through MediDataToolsService and
 * raw Db.Update statements, on a database that MedicinesDb builds fresh for each test. The tests
 * check the lists, the dosage key, database validation, encryption and the update info.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVel.Data.AdoNet;
using MiteVel.Lorvalor.EscriptDomain.ServiceObjects;
using MiteVel.Lorvalor.Med007.DataObjects;
using MiteVel.Lorvalor.Med007.DTObjects;
using MiteVel.Lorvalor.Med007.ServiceObjects;
using Xunit;

namespace EScript.Tests
{
    /// <summary>
    /// Shares its collection with MainFormTests, so tests that touch the static Db connection never
    /// run at the same time.
    /// </summary>
    [Collection("Medicines database")]
    public class MedicinesDataTests
    {
        private static ProductDTO Product(DTOService service, string name)
        {
            // Single throws when no product, or more than one, has the name, so each name used
            // must be unique in the test data.
            return service.ProductList.Single(p => p.ProductName == name);
        }

        [Fact]
        public void ProductListDescribesEachProductWithItsDosageAndATC()
        {
            DTOService service = MedicinesDb.Service();

            // The expected order is alphabetical by product name.
            Assert.Equal(new[] { "AMOXAN", "CODOLAN", "DERMASOL", "DOLORAN", "PYRETOL", "PYRETOL PAED" },
                service.ProductList.Select(p => p.ProductName));
            ProductDTO tablet = Product(service, "DOLORAN");
            Assert.Equal("DOLORAN Tablet 500 mg", tablet.ProductDescription);
            Assert.Equal(new object[] { "012345", "001", 20, 0.45, "00010" }, new object[] { tablet.NappiCodeFirstSixDigits,
                tablet.NappiSuffixLastThreeDigits, tablet.StandardPackSize, tablet.SmallestUnitPriceExclVat, tablet.LorvalorGenericIdCode });
            DosageDTO dosage = tablet.Dosage;
            Assert.Equal(new[] { "Take", "1", "Tablet", "tds", "three times a day", "by mouth" }, new[] { dosage.DosageAction.Description,
                dosage.DosageAmount, dosage.DosageProduct.Description, dosage.DosageInstruction.Code,
                dosage.DosageInstruction.Description, dosage.DosageRoute.Description });
            Assert.Equal(new[] { "paracetamol", "3 g O" }, new[] { tablet.ATC.L5Description, tablet.ATC.DDD });

            ProductDTO syrup = Product(service, "PYRETOL PAED");
            Assert.Equal("PYRETOL PAED Syrup 100 ml", syrup.ProductDescription);
            // Amount and unit are separate strings, so "5" and "ml" make the "5 ml" that the main
            // window shows.
            Assert.Equal(new[] { "5", "ml" }, new[] { syrup.Dosage.DosageAmount, syrup.Dosage.DosageAmountUnit });
        }

        [Fact]
        public void ProviderListIsSortedByScheme()
        {
            Assert.Equal(new[] { "Aloe Medical", "Karoo Care", "Protea Health" },
                MedicinesDb.Service().ProviderList.Select(p => p.Description));
        }

        [Fact]
        public void DosagePartListsReadTheirTables()
        {
            DTOService service = MedicinesDb.Service();

            Assert.Equal(new[] { "T Take", "A Apply", "U Use" }, service.DosageActionList.Select(a => a.Code + " " + a.Description));
            Assert.Equal(new[] { "od once a day", "bd twice a day", "tds three times a day", "prn when needed" },
                service.DosageInstructionList.Select(i => i.Code + " " + i.Description));
            Assert.Equal(new[] { "TAB Tablet Tablets", "CAP Capsule Capsules", "SYR Syrup Syrup", "CRM Cream Cream" },
                service.DosageProductList.Select(p => p.Code + " " + p.Description + " " + p.PluralDescription));
            Assert.Equal(new[] { "OR by mouth", "TO to the skin" }, service.DosageRouteList.Select(r => r.Code + " " + r.Description));
        }

        [Fact]
        public void ICD10ListReadsCodeDescriptionAndCategory()
        {
            // Index 1 is the second row, so the order of the ICD10 list is part of this test.
            ICD10DTO headache = MedicinesDb.Service().ICD10List[1];

            Assert.Equal(new[] { "R51", "Headache", "Symptoms" }, new[] { headache.ICD10Code, headache.Description, headache.Category });
        }

        [Fact]
        public void ActiveSubstanceListReadsEverySubstance()
        {
            Assert.Equal(new[] { "0101 PARACETAMOL", "0102 CODEINE", "0201 AMOXICILLIN", "0301 HYDROCORTISONE" },
                MedicinesDb.Service().ActiveSubstanceList.Select(s => s.GenericCode + " " + s.Description));
        }

        [Fact]
        public void ActiveSubstancesOfAProductCarryNameAndDose()
        {
            DTOService service = MedicinesDb.Service();
            Assert.Equal(new[] { "PARACETAMOL 500 mg", "CODEINE 10 mg" },
                service.GetActiveSubstances("0100004").Select(s => s.Description + " " + s.Dosage));
            // A code with no substances gives an empty list, not null.
            Assert.Empty(service.GetActiveSubstances("0199999"));
        }

        [Fact]
        public void ProductsOfAnActiveSubstanceAreDescribed()
        {
            DTOService service = MedicinesDb.Service();
            // Index 0 relies on the list order checked above, where PARACETAMOL comes first.
            ActiveSubstanceDTO paracetamol = service.ActiveSubstanceList[0];

            // The expected order is not by name: the PYRETOL products come after DOLORAN, and
            // CODOLAN comes last.
            Assert.Equal(new[] { "DOLORAN Tablet 500 mg", "PYRETOL Tablet 500 mg", "PYRETOL PAED Syrup 100 ml", "CODOLAN Tablet 500/10 mg" },
                service.GetProductsForActiveSubstance(paracetamol).Select(p => p.ProductDescription));
        }

        [Fact]
        public void ValidateDatabaseReportsEachTable()
        {
            MediDataToolsService tools = new MediDataToolsService(MedicinesDb.Provider, MedicinesDb.Create());

            // Each table gets one line in a fixed order, with the encryption and release status
            // reported right after the update table.
            Assert.Equal(new[] { "Update.dbf - Success.", "Database is NOT Encrypted", "Database is a Release Database",
                "MSCH007.dbf - Success.", "SCR007.dbf - Success.", "ACTI007.dbf - Success.", "INST007.dbf - Success.",
                "DES007S.dbf - Success.", "ROUT007.dbf - Success.", "ATC007S.dbf - Success.", "ICD10.dbf - Success.",
                "ACT002.dbf - Success." }, tools.ValidateDatabase());
        }

        [Fact]
        public void EncryptDataHidesNamesAndCodesOnceAndTheProductListStillReadsThem()
        {
            string connectionString = MedicinesDb.Create();
            MediDataToolsService tools = new MediDataToolsService(MedicinesDb.Provider, connectionString);

            // An empty result is what success looks like here.
            Assert.Empty(tools.EncryptData("s3cret"));
            // Read directly through the data objects, the names and ATC codes now come back
            // changed from what was stored.
            Assert.NotEqual("DOLORAN", DataAccess.ProductDao.GetProductForUniqueLorvalorCode("0100001").ProductName);
            Assert.DoesNotContain(DataAccess.ATCDao.GetATCs(), a => a.L5Code == "N02BE01");

            DTOService service = DTOService.Instance(MedicinesDb.Provider, connectionString);
            // The cache is cleared so that the service rereads rows written since its instance was
            // made.
            service.ClearCache();
            // The update info now carries the pass phrase as Key, and the product list gives back
            // the original values.
            Assert.Equal("s3cret", service.GetDataUpdateInfo().Key);
            ProductDTO tablet = Product(service, "DOLORAN");
            Assert.Equal(new[] { "012345", "N02BE01", "paracetamol" }, new[] { tablet.NappiCodeFirstSixDigits, tablet.ATCL5Code, tablet.ATC.L5Description });

            // A second encryption, with any pass phrase, is refused with a plain Exception and
            // this message.
            Exception again = Assert.Throws<Exception>(() => tools.EncryptData("other"));
            Assert.Equal("The data seems to be encrypted already and cannot be encrypted again!", again.Message);
        }

        [Fact]
        public void TransformDataSetsVersionAndDate()
        {
            string connectionString = MedicinesDb.Create();
            // Passing true makes GetDataUpdateInfo report DataVersion.Demo, and the date is stored
            // as given.
            new MediDataToolsService(MedicinesDb.Provider, connectionString).TransformData(true, new DateTime(2025, 6, 30));

            DataUpdateDTO update = DTOService.Instance(MedicinesDb.Provider, connectionString).GetDataUpdateInfo();
            Assert.Equal(DataUpdateDTO.DataVersion.Demo, update.Version);
            Assert.Equal(new DateTime(2025, 6, 30), update.DataDate);
        }

        [Theory]
        [InlineData("CODOLAN", "T000050TAB0002OR", 0.5)]
        [InlineData("DERMASOL", "A000000CRM0002TO", 0)]
        [InlineData("PYRETOL", "T000200TAB0004OR", 2)]
        public void DosageKeyGivesTheAmountInUnitsOrTheDosageProductsKey(string name, string key, double amount)
        {
            DosageDTO dosage = Product(MedicinesDb.Service(), name).Dosage;

            // The key is an action code, six amount digits read as hundredths, a product code,
            // four more digits and a route code. So 000050 gives 0.5, 000200 gives 2 and 000000
            // gives 0.
            Assert.Equal(new[] { key, ((decimal)amount).ToString() }, new[] { dosage.DosageKey, dosage.DosageAmount });
        }

        [Theory]
        [InlineData("T000100TAB")]
        [InlineData("TABCDEFTAB0003OR")]
        public void ShortOrMalformedDosageKeyGivesAnEmptyDosage(string key)
        {
            DTOService service = MedicinesDb.Service();
            // The key is changed after the service is made but before the product list is read,
            // and the list read afterwards shows the changed key.
            Db.Update("UPDATE SCR007 SET SCRIPT_COD = '" + key + "' WHERE PSEU = '0100001'");

            DosageDTO dosage = Product(service, "DOLORAN").Dosage;
            // A key of the wrong length, or one with a non-digit amount, gives empty strings
            // instead of an exception.
            Assert.Equal(new[] { "", "", "" }, new[] { dosage.DosageKey, dosage.DosageAmount, dosage.DosageAction.Description });
        }

        [Fact]
        public void DataDateThatIsNoDateGivesNoUpdateInfo()
        {
            DTOService service = MedicinesDb.Service();
            // 20251301 cannot be parsed as a date, and the service then returns null instead of
            // throwing.
            Db.Update("UPDATE [UPDATE] SET [DATE] = 20251301");

            Assert.Null(service.GetDataUpdateInfo());
        }
    }
}
