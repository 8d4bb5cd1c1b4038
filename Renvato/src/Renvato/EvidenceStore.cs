// The holder of MemoryCollectionEvidence's shared table was missing (written from its one use,
// MemoryCollectionEvidence.EvidenceTable): one table for the whole process, created on first use.
using System.Runtime.CompilerServices;

namespace Renvato
{
    internal static class EvidenceStore
    {
        internal static readonly ConditionalWeakTable<object, MemoryCollectionEvidence.Evidence> EvidenceByOwner = new ConditionalWeakTable<object, MemoryCollectionEvidence.Evidence>();
    }
}
