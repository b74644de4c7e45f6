using System;
using System.Data.SqlClient;
using MiteVel.Data.AdoNet;
using MiteVel.Lorvalor.MediData.BusinessObjects;
using MiteVel.Lorvalor.MediData.DTObjects;
using MiteVel.Lorvalor.MediData.DTObjects.Interfaces;
using MiteVel.Lorvalor.MediData.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.MediData.DataObjects
{
    public class Mapper
    {
        #region Product DTO
        /// <summary>
        /// Scalar fields are copied one to one. ATC and Dosage stay unset on the DTO when the
        /// source has none, instead of failing.
        /// </summary>
        public static IProductDTO ToProductDTO(IProduct source)
        {
            ProductDTO target = new ProductDTO();

            target.ATCL5Code = source.ATCL5Code;
            target.CostPriceExclVat = source.CostPriceExclVat;
            target.DispensingVolumePacksize = source.DispensingVolumePacksize;
            target.DrugSchedule = source.DrugSchedule;
            target.ManufacturerDescription = source.ManufacturerDescription;
            target.LorvalorGenericIdCode = source.LorvalorGenericIdCode;
            target.MimsCode = source.MimsCode;
            target.NappiCodeFirstSixDigits = source.NappiCodeFirstSixDigits;
            target.NappiSuffixLastThreeDigits = source.NappiSuffixLastThreeDigits;
            target.ProductName = source.ProductName;
            target.SmallestUnitPriceExclVat = source.SmallestUnitPriceExclVat;
            target.StandardPackPriceExclVat = source.StandardPackPriceExclVat;
            target.StandardPackSize = source.StandardPackSize;
            target.UniqueLorvalorCode = source.UniqueLorvalorCode;

            target.DosageKey = source.DosageKey;
            target.DosageProductCode = source.DosageProductCode;
            target.ProductAmount = source.ProductAmount;
            target.ProductDescription = source.ProductDescription;
            target.ProductUnit = source.ProductUnit;
            target.ProductVolume = source.ProductVolume;
            target.ProductVolumeUnit = source.ProductVolumeUnit;

            if (source.ATC != null)
            {
                target.ATC = ToATCDTO(source.ATC);
            }
            if (source.Dosage != null)
            {
                target.Dosage = Mapper.ToDosageDTO(source.Dosage);
            }

            return target;
        }
        #endregion

        #region Dosage DTO
        /// <summary>
        /// Unlike ToProductDTO, this checks none of the four parts. Each part mapper reads its
        /// source directly, so a null action, instruction, product or route throws
        /// NullReferenceException.
        /// </summary>
        public static IDosageDTO ToDosageDTO(IDosage source)
        {
            DosageDTO target = new DosageDTO();

            target.DosageAction = ToDosageActionDTO(source.DosageAction);
            target.DosageAmount = source.DosageAmount;
            target.DosageAmountUnit = source.DosageAmountUnit;
            target.DosageInstruction = ToDosageInstructionDTO(source.DosageInstruction);
            target.DosageKey = source.DosageKey;
            target.DosageProduct = ToDosageProductDTO(source.DosageProduct);
            target.DosageRoute = ToDosageRouteDTO(source.DosageRoute);

            return target;
        }
        #endregion

        #region Product Classification DTO
        /// <summary>
        /// Copies the L2 to L5 descriptions, L5Code and DDD.
        /// </summary>
        public static IATCDTO ToATCDTO(IATC source)
        {
            ATCDTO target = new ATCDTO();

            target.DDD = source.DDD;
            target.L2Description = source.L2Description;
            target.L3Description = source.L3Description;
            target.L4Description = source.L4Description;
            target.L5Code = source.L5Code;
            target.L5Description = source.L5Description;

            return target;
        }
        #endregion

        #region Dosage Action DTO
        /// <summary>
        /// Takes any IDosagePart, so no cast is needed; only Code and Description are copied.
        /// </summary>
        public static IDosagePartDTO ToDosageActionDTO(IDosagePart source)
        {
            DosageActionDTO target = new DosageActionDTO();

            target.Code = source.Code;
            target.Description = source.Description;

            return target;
        }
        #endregion

        #region Dosage Instruction DTO
        /// <summary>
        /// The cast requires a DosageInstruction at runtime, as DBFDosageDao builds, and otherwise
        /// throws InvalidCastException. The DTO's Code is taken from DisplayCode, which is read
        /// from SCRIPT_INS, not from the INSTRUCT_C lookup code. For example, a part with Code X
        /// and DisplayCode Y maps to a DTO with Code Y.
        /// </summary>
        public static IDosagePartDTO ToDosageInstructionDTO(IDosagePart source)
        {
            DosageInstruction instruction = (DosageInstruction)source;
            DosageInstructionDTO target = new DosageInstructionDTO();

            target.Code = instruction.DisplayCode;
            target.Description = instruction.Description;

            return target;
        }
        #endregion

        #region Dosage Product DTO
        public static IDosagePartDTO ToDosageProductDTO(IDosagePart source)
        {
            DosageProduct product = (DosageProduct)source;
            DosageProductDTO target = new DosageProductDTO();

            target.Code = product.Code;
            target.Description = product.Description;
            target.PluralDescription = product.PluralDescription;

            return target;
        }
        #endregion

        #region Dosage Route DTO
        /// <summary>
        /// As with the action mapper, copies Code and Description from any IDosagePart without a
        /// cast.
        /// </summary>
        public static IDosagePartDTO ToDosageRouteDTO(IDosagePart source)
        {
            DosageRouteDTO target = new DosageRouteDTO();

            target.Code = source.Code;
            target.Description = source.Description;


            return target;
        }
        #endregion

        #region Provider DTO
        /// <summary>
        /// Only Description is carried over.
        /// </summary>
        public static IProviderDTO ToProviderDTO(IProvider source)
        {
            ProviderDTO target = new ProviderDTO();

            target.Description = source.Description;

            return target;
        }
        #endregion

        #region ICD10 DTO
        /// <summary>
        /// Renames fields on the way: FullDescription becomes Description and ICD10_Code becomes
        /// ICD10Code.
        /// </summary>
        public static IICD10DTO ToICD10DTO(IICD10 source)
        {
            ICD10DTO target = new ICD10DTO();

            target.Category = source.Category;
            target.Description = source.FullDescription;
            target.ICD10Code = source.ICD10_Code;

            return target;
        }
        #endregion

        #region ActiveSubstance DTO
        /// <summary>
        /// Copies the same five fields that ToActiveSubstace copies back, so these fields survive a
        /// round trip between the two types.
        /// </summary>
        public static IActiveSubstanceDTO ToActiveSubstaceDTO(IActiveSubstance substance)
        {
            ActiveSubstanceDTO target = new ActiveSubstanceDTO();

            target.ClassCode = substance.ClassCode;
            target.Description = substance.Description;
            target.GenericCode = substance.GenericCode;
            target.Dosage = substance.Dosage;
            target.UniqueLorvalorCode = substance.UniqueLorvalorCode;

            return target;
        }
        #endregion

        #region Data Update DTO
        /// <summary>
        /// Copies DataDate, not the DataDateInt that DBFDataUpdateDao fills from the DATE column.
        /// VersionInt is copied as is.
        /// </summary>
        public static IDataUpdateDTO ToDataUpdateDTO(IDataUpdate update)
        {
            DataUpdateDTO target = new DataUpdateDTO();

            target.DataDate = update.DataDate;
            target.VersionInt = update.VersionInt;

            return target;
        }
        #endregion

        #region ToBusinessObjects
        public static IActiveSubstance ToActiveSubstace(IActiveSubstanceDTO substance)
        {
            ActiveSubstance target = new ActiveSubstance();

            target.ClassCode = substance.ClassCode;
            target.Description = substance.Description;
            target.GenericCode = substance.GenericCode;
            target.Dosage = substance.Dosage;
            target.UniqueLorvalorCode = substance.UniqueLorvalorCode;

            return target;
        }

        /// <summary>
        /// Produces a MimsDTO from a Mims entry, copying only Description and MimsCode.
        /// </summary>
        public static IMimsDTO ToClassification(IMims mims)
        {
            MimsDTO target = new MimsDTO();

            target.Description = mims.Description;
            target.MimsCode = mims.MimsCode;

            return target;
        }
        #endregion
    }
}
