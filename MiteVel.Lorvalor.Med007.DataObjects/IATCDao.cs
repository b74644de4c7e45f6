/*
 * Contract for reading IATC items, optionally sorted, and writing them back, with update failures
 * returned as messages.
 */
using System.Collections.Generic;
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DataObjects {
    public interface IATCDao {
        List<IATC> GetATCs();
        List<IATC> GetATCs( string sortExpression );

        List<string> UpdateATCs( List<IATC> atcs );
    }
}
