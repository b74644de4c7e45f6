using MiteVel.Lorvalor.Med007.BusinessObjects;
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;
using MiteVel.Lorvalor.Med007.DTObjects;
using MiteVel.Lorvalor.Med007.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DataObjects
{
    public class Mapper
    {
        /// <summary>
        /// Carries just six fields: manufacturer description, the two Nappi code parts, product
        /// name, standard pack size and unique code. Prices, ATC and dosage are not copied.
        /// </summary>
        public static ScannerProductDTO ToScannerProductDTO(IProduct source)
        {
            var result = new ScannerProductDTO
                             {
                                 ManufacturerDescription = source.ManufacturerDescription,
                                 NappiCodeFirstSixDigits = source.NappiCodeFirstSixDigits,
                                 NappiSuffixLastThreeDigits = source.NappiSuffixLastThreeDigits,
                                 ProductName = source.ProductName,
                                 StandardPackSize = source.StandardPackSize,
                                 UniqueLorvalorCode = source.UniqueLorvalorCode
                             };
            return result;
        }

        /// <summary>
        /// Copies every scalar property one to one; the nested ATC and Dosage objects are added
        /// below only when present.
        /// </summary>
        public static ProductDTO ToProductDTO(IProduct source)
        {
            var result = new ProductDTO
            {
                ATCL5Code = source.ATCL5Code,
                CostPriceExclVat = source.CostPriceExclVat,
                CostPriceInclVat = source.CostPriceInclVat,
                DispensingVolumePacksize = source.DispensingVolumePacksize,
                DrugSchedule = source.DrugSchedule,
                ManufacturerDescription = source.ManufacturerDescription,
                LorvalorGenericIdCode = source.LorvalorGenericIdCode,
                MimsCode = source.MimsCode,
                NappiCodeFirstSixDigits = source.NappiCodeFirstSixDigits,
                NappiSuffixLastThreeDigits = source.NappiSuffixLastThreeDigits,
                ProductName = source.ProductName,
                SmallestUnitPriceExclVat = source.SmallestUnitPriceExclVat,
                StandardPackPriceExclVat = source.StandardPackPriceExclVat,
                StandardPackSize = source.StandardPackSize,
                UniqueLorvalorCode = source.UniqueLorvalorCode,
                DosageKey = source.DosageKey,
                DosageProductCode = source.DosageProductCode,
                ProductAmount = source.ProductAmount,
                ProductDescription = source.ProductDescription,
                ProductUnit = source.ProductUnit,
                ProductVolume = source.ProductVolume,
                ProductVolumeUnit = source.ProductVolumeUnit

            };
            if (source.ATC != null)
            {
                result.ATC = ToATCDTO(source.ATC);
            }
            if (source.Dosage != null)
            {
                result.Dosage = ToDosageDTO(source.Dosage);
            }
                return result;
        }

        public static DosageDTO ToDosageDTO(IDosage source)
        {
            // There are no null checks here, so a null action, instruction, product or route
            // throws. The instruction and product must also be the concrete DosageInstruction and
            // DosageProduct types, because their mappers cast.
            var result = new DosageDTO
                             {
                                 DosageAction = ToDosageActionDTO(source.DosageAction),
                                 DosageAmount = source.DosageAmount,
                                 DosageAmountUnit = source.DosageAmountUnit,
                                 DosageInstruction = ToDosageInstructionDTO(source.DosageInstruction),
                                 DosageKey = source.DosageKey,
                                 DosageProduct = ToDosageProductDTO(source.DosageProduct),
                                 DosageRoute = ToDosageRouteDTO(source.DosageRoute)
                             };
            return result;
        }
        public static ATCDTO ToATCDTO(IATC source)
        {
            // Copies DDD, L2Description to L5Description and L5Code unchanged.
            var result = new ATCDTO
                             {
                                 DDD = source.DDD,
                                 L2Description = source.L2Description,
                                 L3Description = source.L3Description,
                                 L4Description = source.L4Description,
                                 L5Code = source.L5Code,
                                 L5Description = source.L5Description
                             };
            return result;
        }
        public static DosageActionDTO ToDosageActionDTO(IDosagePart source)
        {
            // The action and route mappers need no cast because they read only Code and
            // Description from the interface.
            var result = new DosageActionDTO
                             {
                                 Code = source.Code,
                                 Description = source.Description
                             };
            return result;
        }
        public static DosageInstructionDTO ToDosageInstructionDTO(IDosagePart source)
        {
            // The DTO's Code takes DisplayCode, not Code. For an instruction built by
            // DBFDosageDao, that is the SCRIPT_INS column rather than INSTRUCT_C. The cast throws
            // InvalidCastException for any IDosagePart that is not a DosageInstruction.
            var result = new DosageInstructionDTO
                             {
                                 Code = ((DosageInstruction) source).DisplayCode,
                                 Description = source.Description
                             };
            return result;
        }
        /// <summary>
        /// The cast needs the source to be a DosageProduct, because PluralDescription is not on
        /// IDosagePart; any other implementation throws InvalidCastException.
        /// </summary>
        public static DosageProductDTO ToDosageProductDTO(IDosagePart source)
        {
            // The DosageKey of the DosageProduct is not carried into the DTO.
            var result = new DosageProductDTO
                             {
                                 Code = source.Code,
                                 Description = source.Description,
                                 PluralDescription = ((DosageProduct) source).PluralDescription
                             };
            return result;
        }
        public static DosageRouteDTO ToDosageRouteDTO(IDosagePart source)
        {
            var result = new DosageRouteDTO
            {
                Code = source.Code,
                Description = source.Description
            };
            return result;
        }
        public static ProviderDTO ToProviderDTO(IProvider source)
        {
            // Only Description exists to copy; DBFProviderDao fills it from the SCHEME column.
            var result = new ProviderDTO
            {
                Description = source.Description
            };
            return result;
        }
        public static ICD10DTO ToICD10DTO(IICD10 source)
        {
            // Two fields are renamed on the way: FullDescription becomes Description and
            // ICD10_Code becomes ICD10Code.
            var result = new ICD10DTO
            {
                Category = source.Category,
                Description = source.FullDescription,
                ICD10Code = source.ICD10_Code,
            };
            return result;
        }
        public static ActiveSubstanceDTO ToActiveSubstaceDTO(IActiveSubstance substance)
        {
            // Copies the same five fields that ToActiveSubstace copies back, so a round trip
            // through both keeps them.
            var result = new ActiveSubstanceDTO()
                             {
                                 ClassCode = substance.ClassCode,
                                 Description = substance.Description,
                                 GenericCode = substance.GenericCode,
                                 Dosage = substance.Dosage,
                                 UniqueLorvalorCode = substance.UniqueLorvalorCode
                             };
            return result;
        }
        public static DataUpdateDTO ToDataUpdateDTO(IDataUpdate update)
        {
            // Takes DataDate, not the DataDateInt that DBFDataUpdateDao reads and writes, together
            // with VersionInt and Key.
            var result = new DataUpdateDTO()
            {
                DataDate= update.DataDate,
                VersionInt = update.VersionInt,
                Key = update.Key
            };
            return result;
        }
        public static IActiveSubstance ToActiveSubstace(IActiveSubstanceDTO substance)
        {
            // Goes from the DTO back to a new ActiveSubstance, returned through the
            // IActiveSubstance interface.
            IActiveSubstance result = new ActiveSubstance()
                             {
                                 ClassCode = substance.ClassCode,
                                 Description = substance.Description,
                                 GenericCode = substance.GenericCode,
                                 Dosage = substance.Dosage,
                                 UniqueLorvalorCode = substance.UniqueLorvalorCode
                             };
            return result;
        }
        public static IMimsDTO ToClassification(IMims mims)
        {
            // Only Description and MimsCode are copied.
            IMimsDTO result = new MimsDTO()
            {
                Description = mims.Description,
                MimsCode = mims.MimsCode
            };
            return result;
        }
    }
}
