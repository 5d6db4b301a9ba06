/*
 * Holds a Revit family symbol together with power and length values, and renders all three as
 * semicolon-separated key=value text.
 */
using Autodesk.Revit.DB;


namespace ObbeTec.Revit.Extentions.Calculate.Heating {
    public class RadiatorSymbolInfo {
        public FamilySymbol symbol;
        public double Power;
        public double Length;
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length) {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString() {
            // Output looks like symbolId=42;Power=800;Length=1.2, with numbers in the current
            // culture's format.
            return "symbolId=" + symbol.Id.ToString() + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }
    }
}
