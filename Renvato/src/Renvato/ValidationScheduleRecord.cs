using System;
using Microsoft.FSharp.Core;

namespace Renvato
{
  /// <summary>
  /// A scheduled validation as stored by bootstrap. Ordering, hashing and equality are the
  /// helpers in BindingModule.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class ValidationScheduleRecord
  {
    public ValidationScheduleRecord(string name, string environment, FSharpOption<string> owner, int priority, string schedule, string target, string rule, FSharpOption<string> tag, FSharpOption<string> hint, FSharpOption<int> maxRetries, bool isEnabled, bool isStrict, DateTime createdAt)
    {
      Name = name;
      Environment = environment;
      Owner = owner;
      Priority = priority;
      Schedule = schedule;
      Target = target;
      Rule = rule;
      Tag = tag;
      Hint = hint;
      MaxRetries = maxRetries;
      IsEnabled = isEnabled;
      IsStrict = isStrict;
      CreatedAt = createdAt;
    }

    public string Name { get; }
    public string Environment { get; }
    public FSharpOption<string> Owner { get; }
    public int Priority { get; }
    public string Schedule { get; }
    public string Target { get; }
    public string Rule { get; }
    public FSharpOption<string> Tag { get; }
    public FSharpOption<string> Hint { get; }
    public FSharpOption<int> MaxRetries { get; }
    public bool IsEnabled { get; }
    public bool IsStrict { get; }
    public DateTime CreatedAt { get; }
  }
}
