/*
 * Reads and updates SCR007 product rows. The three read methods build a SELECT that returns all
 * rows (optionally ordered) or filters them by PRODUCT_BW or by PSEU. Each gets a DataTable from
 * Db and maps every row through MakeProduct into IProduct objects; the single-product lookups then
 * keep only the first one. UpdateProducts writes the name, NAPPI and ATC code back one product at
 * a time, keyed by PSEU, and collects a message for each failure. String values are quoted through
 * EscapeSql.
 */
using System.Collections.Generic;
using System.Text;
using System;
using System.Data;
using MiteVel.Data.AdoNet;
using MiteVel.Lorvalor.Med007.BusinessObjects;
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DataObjects.AdoNet.DBF {
    public class DBFProductDao : IProductDao {
        public DBFProductDao( string dataProvider, string connectionString ) {
            Db.ConnectionString = connectionString;
            Db.DataProvider = dataProvider;
        }

        public List<IProduct> GetProducts() {
            // Passing an empty string means no ORDER BY is appended.
            return GetProducts( "" );
        }
        public List<IProduct> GetProducts(string sortExpression) {
            StringBuilder sbCommandText = new StringBuilder();

            sbCommandText.Append( " SELECT * " );
            sbCommandText.Append( " FROM SCR007 " );

            // The sort expression is added verbatim, so "PRODUCT_BW" produces "... FROM SCR007
            // ORDER BY PRODUCT_BW".
            if (!string.IsNullOrEmpty( sortExpression ))
                sbCommandText.Append( " ORDER BY " + sortExpression );

            DataTable dt = Db.GetDataTable( sbCommandText.ToString() );

            return MakeProducts( dt );
        }

        public IProduct GetProductForProductDescription(string description) {
            StringBuilder sbCommandText = new StringBuilder();

            sbCommandText.Append( " SELECT * " );
            // There is no space before WHERE here; the trailing space after SCR007 is what keeps
            // the two keywords apart.
            sbCommandText.Append( " FROM SCR007 "
                + "WHERE PRODUCT_BW = '" + EscapeSql( description ) + "'" );

            DataTable dt = Db.GetDataTable( sbCommandText.ToString() );
            // Every matching row is mapped, but only the first is returned. Because no ORDER BY is
            // given, which of several same-named rows comes first depends on the database. When no
            // row matches, the method returns null instead of throwing.
            if (dt.Rows.Count > 0)
                return (MakeProducts( dt ))[0];
            else
                return null;
        }

        public IProduct GetProductForUniqueLorvalorCode(string uniqueLorvalorCode) {
            StringBuilder sbCommandText = new StringBuilder();

            sbCommandText.Append( " SELECT * " );
            sbCommandText.Append( " FROM SCR007 "
                + "WHERE PSEU = '" + EscapeSql( uniqueLorvalorCode ) + "'" );

            DataTable dt = Db.GetDataTable( sbCommandText.ToString() );
            // Follows the same pattern as the description lookup but is keyed on PSEU. A missing
            // code yields null, so callers must check the result.
            if (dt.Rows.Count > 0)
                return (MakeProducts( dt ))[0];
            else
                return null;
        }

        public List<string> UpdateProducts(List<IProduct> products) {
            List<string> errorList = new List<string>();
            // Each product gets its own try block, so a failed update is recorded and the
            // remaining products are still written. The returned list is empty when every update
            // succeeded.
            foreach (IProduct newProduct in products) {
                try {
                    StringBuilder sbCommandText = new StringBuilder();
                    sbCommandText.Append( " UPDATE  SCR007" );

                    // Only PRODUCT_BW, NAPPI and ATC_NEW change, and every row whose PSEU equals
                    // UniqueLorvalorCode is updated. A null code becomes PSEU = '' after
                    // concatenation.
                    sbCommandText.Append(
                          " SET PRODUCT_BW = '" + EscapeSql( newProduct.ProductName ) + "'"
                        + ", NAPPI = '" + EscapeSql( newProduct.NappiCodeFirstSixDigits ) + "'"
                        + ", ATC_NEW = '" + EscapeSql( newProduct.ATCL5Code ) + "'" 
                        + "  WHERE PSEU = '" + EscapeSql( newProduct.UniqueLorvalorCode ) + "'" );

                    Db.Update( sbCommandText.ToString() );
                }
                catch {
                    errorList.Add( "The product " + newProduct.ProductName + " in table SCR007.dbf could not be encrypted because "
                        + "one of the fields are most probably to short to handle the new value. Please make sure the database fields are correct" );
                }
            }

            return errorList;
        }

        private static string EscapeSql( string value ) {
            // Doubles every single quote, so O'Hara appears as O''Hara in the SQL text and is
            // stored as O'Hara.
            return value == null ? null : value.Replace( "'", "''" );
        }

        private static List<IProduct> MakeProducts( DataTable dt ) {
            List<IProduct> products = new List<IProduct> ();

            foreach (DataRow row in dt.Rows) {
                products.Add( MakeProduct( row ) );
            }

            return products;
        }

        private static IProduct MakeProduct( DataRow row ) {
            string pseu = row["PSEU"].ToString();
            string productName = row["PRODUCT_BW"].ToString();
            string productCode = row["T_C"].ToString();
            string productAmount = row["STR2"].ToString();
            string productUnit = row["STR3"].ToString();
            string volumePac = row["VOLUME_PAC"].ToString();
            string volDescr = row["VOL_DESCR"].ToString();
            string packageVol = row["VOLPACK8"].ToString();

            // Numeric columns are parsed from their ToString text using the current culture. A
            // DBNull column gives an empty string, which Parse rejects with a FormatException, so
            // these columns must hold numbers for the mapping to succeed.
            double unitPrice = double.Parse( row["SM_UN_PR8"].ToString() );
            // PACKSIZE must hold a whole number; text such as "30.0" makes int.Parse throw.
            int packageSize = int.Parse( row["PACKSIZE"].ToString() );
            double packPrice = double.Parse( row["R_PACKPRIC"].ToString() );
            // LISTPRICE feeds CostPriceExclVat and LIST_PRICE feeds CostPriceInclVat; the two
            // column names differ only by an underscore.
            double averagePriceExclVat = double.Parse( row["LISTPRICE"].ToString() );
            double averagePriceInclVat = double.Parse( row["LIST_PRICE"].ToString() );
            string nappiSixDigits = row["NAPPI"].ToString();
            string nappiSuffix = row["SUF1"].ToString();
            string drugSchedule = row["SCHEDULE"].ToString();
            string lorvalorId = row["GENID"].ToString();
            string manfDescr = row["VMNF"].ToString();
            string dosageKey = row["SCRIPT_COD"].ToString();
            string mimsCode = row["CAT"].ToString();
            string atc = row["ATC_NEW"].ToString();

            Product product = new Product();
            product.ATCL5Code = atc;
            product.CostPriceExclVat = averagePriceExclVat;
            product.CostPriceInclVat = averagePriceInclVat;
            product.DispensingVolumePacksize = packageVol;
            product.ProductAmount = productAmount;
            product.ProductUnit = productUnit;
            product.DosageKey = dosageKey;
            product.DrugSchedule = drugSchedule;
            product.ManufacturerDescription = manfDescr;
            product.LorvalorGenericIdCode = lorvalorId;
            product.MimsCode = mimsCode;
            product.NappiCodeFirstSixDigits = nappiSixDigits;
            product.NappiSuffixLastThreeDigits = nappiSuffix;
            product.DosageProductCode = productCode;
            product.ProductName = productName;
            product.SmallestUnitPriceExclVat = unitPrice;
            product.StandardPackPriceExclVat = packPrice;
            product.StandardPackSize = packageSize;
            product.UniqueLorvalorCode = pseu;
            product.ProductVolume = volumePac;
            product.ProductVolumeUnit = volDescr;
            return product;
        }
    }
}
