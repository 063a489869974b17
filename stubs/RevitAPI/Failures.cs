// Stand-in for Revit's failure processing: the failures accessor, failure definitions, the
// FailuresProcessing event and ControlledApplication that raises it. Not Revit: a failure here is only
// its definition id. Stand-in only: the public constructors, and RaiseFailuresProcessing, which plays
// Revit's part of raising the event.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;

namespace Autodesk.Revit.DB
{
    public class FailureDefinitionId
    {
        public FailureDefinitionId(Guid guid) { Guid = guid; }
        public Guid Guid { get; }

        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) => Equals(a, b);
        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !Equals(a, b);
        public override bool Equals(object obj) => obj is FailureDefinitionId other && other.Guid == Guid;
        public override int GetHashCode() => Guid.GetHashCode();
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId InstOutsideFaceBoundary { get; } = new FailureDefinitionId(new Guid("5a7c1c1e-7b1d-4f4e-9a53-0c2f8d6e4b21"));
        }
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _definitionId;

        public FailureMessageAccessor(FailureDefinitionId definitionId) { _definitionId = definitionId; }
        public FailureDefinitionId GetFailureDefinitionId() => _definitionId;
    }

    public class FailuresAccessor
    {
        private readonly List<FailureMessageAccessor> _messages;

        public FailuresAccessor(IEnumerable<FailureMessageAccessor> messages) { _messages = messages.ToList(); }
        public IList<FailureMessageAccessor> GetFailureMessages() => _messages.ToList();
        public void DeleteWarning(FailureMessageAccessor message) => _messages.Remove(message);
    }
}

namespace Autodesk.Revit.DB.Events
{
    public class FailuresProcessingEventArgs : EventArgs
    {
        private readonly FailuresAccessor _accessor;

        public FailuresProcessingEventArgs(FailuresAccessor accessor) { _accessor = accessor; }
        public FailuresAccessor GetFailuresAccessor() => _accessor;
    }
}

namespace Autodesk.Revit.ApplicationServices
{
    public class ControlledApplication
    {
        public event EventHandler<FailuresProcessingEventArgs> FailuresProcessing;

        public void RaiseFailuresProcessing(FailuresAccessor accessor) => FailuresProcessing?.Invoke(this, new FailuresProcessingEventArgs(accessor));
    }
}
