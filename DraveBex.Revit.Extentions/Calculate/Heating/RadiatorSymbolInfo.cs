/*
 * Holds a Revit family symbol with a power and length, and renders all three as a
 * semicolon-separated key=value string.
 */
using Autodesk.Revit.DB;

namespace DraveBex.Revit.Extentions.Calculate.Heating;

public class RadiatorSymbolInfo
{
    public FamilySymbol symbol;
    public double Power;
    public double Length;

    public RadiatorSymbolInfo(
      FamilySymbol symbol,
      double Power,
      double Length)
    {
        this.symbol = symbol;
        this.Power = Power;
        this.Length = Length;
    }

    /// <summary>
    /// The doubles are formatted with the current culture, so the decimal separator can differ
    /// between machines.
    /// </summary>
    public override string ToString() => "symbolId=" + symbol.Id.ToString() + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
}
