/*
 * Contract for listing IMims items, either unsorted or ordered by a caller-supplied expression.
 */
using System.Collections.Generic;
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DataObjects {
    public interface IMimsDao {
        List<IMims> GetMimsCodes();

        List<IMims> GetMimsCodes( string sortExpression );
    }
}
