using System.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  // Ordering and equality of ScheduledTestCreation whose helpers did not survive: the whole
  // record, field by field, through RecordOps.
  public static partial class BootstrapCommand
  {
    internal static int CompareScheduledTests(ScheduledTestCreation left, ScheduledTestCreation right, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, left, right);

    internal static int CompareScheduledTestsWith(IComparer comp, ScheduledTestCreation left, ScheduledTestCreation right, Unit unitVar) => RecordOps.Compare(comp, left, right);

    internal sealed partial class ScheduledTestCreation
    {
      public bool Equals(ScheduledTestCreation obj) => RecordOps.EqualER(this, obj);

      public override bool Equals(object obj) => obj is ScheduledTestCreation other && Equals(other);
    }
  }
}
