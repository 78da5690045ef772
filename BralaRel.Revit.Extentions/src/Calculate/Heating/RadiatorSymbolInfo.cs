/*
 * Pairs a Revit family symbol with a power and a length value, and formats all three as
 * semicolon-separated text.
 */
namespace BralaRel.Revit.Extentions.Calculate.Heating
{
    using Autodesk.Revit.DB;

    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;

        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString()
        {
            // Reads symbol.Id, so the symbol must not be null here.
            return "symbolId=" + symbol.Id + ";Power=" + Power + ";Length=" + Length;
        }
    }
}
