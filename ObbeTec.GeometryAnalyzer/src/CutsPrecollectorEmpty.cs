/*
 * Implements ICutsPrecollector by returning whatever list is held in Cuts, ignoring the element
 * and faces passed in.
 */
using ObbeTec.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ObbeTec.GeometryAnalyzer.Models;

namespace ObbeTec.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = [];

        public List<CutInfo>? CollectPossibleCuts(IParsedElement parsedElement,
            List<FaceInfo> allFacesCur)
        {
            // Returns the stored list itself, not a copy, so the result is empty unless Cuts was
            // filled or replaced.
            return Cuts;
        }
    }
}
