/*
 * Contract for listing IProvider objects, either unsorted or ordered by a sort expression.
 */
using System.Collections.Generic;
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DataObjects {
    public interface IProviderDao {
        List<IProvider> GetProviders();
        List<IProvider> GetProviders( string sortExpression );
    }
}
