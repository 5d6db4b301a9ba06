using ObbeTec.GeometryAnalyzer.Models;

namespace ObbeTec.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    /// <summary>
    /// Gathers the cuts that may apply to a parsed element, from the faces found so far.
    /// </summary>
    public interface ICutsPrecollector
    {
        List<CutInfo>? CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }
}
