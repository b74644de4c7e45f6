/*
 * Contract for listing substance lookups and for fetching the active substances tied to a product
 * code or to a generic code.
 */
using System.Collections.Generic;
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DataObjects {
    public interface IActiveSubstanceDao {
        List<IActiveSubstanceLookup> GetActiveSubstances();
        List<IActiveSubstance> GetActiveSubstancesForProduct( string uniqueLorvalorCode );
        List<IActiveSubstance> GetActiveSubstancesForGenericCode( string genericCode );
    }
}
