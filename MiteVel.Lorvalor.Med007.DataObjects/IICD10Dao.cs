/*
 * Contract for listing every IICD10 item.
 */
using System.Collections.Generic;
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DataObjects {
    public interface IICD10Dao {
        List<IICD10> GetICD10s();
    }
}
