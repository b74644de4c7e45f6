/*
 * Contract for listing products, fetching one by description or by unique code, and writing a
 * batch back with failures reported as strings.
 */
using System.Collections.Generic;
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DataObjects {
    public interface IProductDao {
        List<IProduct> GetProducts();
        List<IProduct> GetProducts( string sortExpression );
        IProduct GetProductForProductDescription( string description );
        IProduct GetProductForUniqueLorvalorCode( string uniqueLorvalorCode );
        List<string> UpdateProducts( List<IProduct> products );
    }
}
