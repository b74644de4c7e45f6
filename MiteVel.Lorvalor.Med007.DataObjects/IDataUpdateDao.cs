/*
 * Contract for reading and saving a single IDataUpdate record.
 */
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DataObjects {
    public interface IDataUpdateDao {
        IDataUpdate GetDataUpdateInfo();

        void UpdateDataUpdateInfo( IDataUpdate data );
    }
}
