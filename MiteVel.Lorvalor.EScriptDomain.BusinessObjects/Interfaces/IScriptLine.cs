/*
 * Contract for one prescribed item: product codes and descriptions, actual and standard pack
 * sizes, an ICD10 code, visibility, schedule details and costs held as doubles. Nothing here ties
 * IsSchedule6or7 to Schedule.
 */
namespace MiteVel.Lorvalor.EScriptDomain.BusinessObjects.Interfaces
{
    public interface IScriptLine
    {
        string UniqueLorvalorCode { get; set; }
        string ProductDescription { get; set; }
        string NappiCodeFirstSixDigits { get; set; }
        string NappiSuffixLastThreeDigits { get; set; }
        string ScriptDescription { get; set; }
        int PackSize { get; set; }
        int StandardPackSize { get; set; }
        string ICD10 { get; set; }
        bool Visible { get; set; }
        bool IsSchedule6or7 { get; set; }
        int Schedule { get; set; }
        double UnitCost { get; set; }
        double Price { get; set; }
    }
}
