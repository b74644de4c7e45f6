/*
 * Contract for four kinds of dosage part: actions, instructions, routes and products. Each kind
 * can be listed in full or fetched as a single IDosagePart by its code.
 */
using System.Collections.Generic;
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DataObjects {
    public interface IDosageDao {
        List<IDosagePart> GetDosageActions();
        List<IDosagePart> GetDosageInstructions();
        List<IDosagePart> GetDosageRoutes();
        List<IDosagePart> GetDosageProducts();
        IDosagePart GetDosageActionFromCode( string code );
        IDosagePart GetDosageInstructionFromCode( string code );
        IDosagePart GetDosageRouteFromCode( string code );
        IDosagePart GetDosageProductFromCode( string code );
    }
}
