/*
 * Implements ICutsPrecollector by ignoring both arguments and returning the Cuts list, which stays
 * empty unless a caller assigns or fills it.
 */
using System.Collections.Generic;

using DraveBex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using DraveBex.GeometryAnalyzer.Models;

using JetBrains.Annotations;

namespace DraveBex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    [PublicAPI]
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // Hands back the same list instance on every call, so changes to the returned list
            // also change Cuts.
            return this.Cuts;
        }

        public List<CutInfo> Cuts { get; set; } = [];
    }
}
