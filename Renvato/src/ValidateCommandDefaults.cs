/*
 * Builds the validate command's fixed defaults once: a baseline matrix, baseline and post-baseline
 * policies, a list of excluded names and a list of load conditions. Many of these reuse the same
 * looked-up strings, so changing one lookup key shifts several defaults together.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato;

internal static partial class ValidateCommandDefaults
{
    /// <summary>
    /// Three cells, each a pair of strings plus a list of names; the first cell has an empty pair
    /// and a five-name list, and each later cell lists two names drawn from those five.
    /// </summary>
    internal static readonly ValidateCommand.BaselineMatrix DefaultBaselineMatrix = new ValidateCommand.BaselineMatrix(ListModule.OfArray<ValidateCommand.ValidationBaselineCell>(new ValidateCommand.ValidationBaselineCell[3]
    {
      new ValidateCommand.ValidationBaselineCell("", "", ListModule.OfArray<string>(new string[5]
      {
        ResourceDecoder.LookupString(-1293263443),
        ResourceDecoder.LookupString(-1293263461),
        ResourceDecoder.LookupString(-1293257429),
        ResourceDecoder.LookupString(-1293248328),
        ResourceDecoder.LookupString(-1293263910)
      })),
      new ValidateCommand.ValidationBaselineCell(ResourceDecoder.LookupString(-1293242107), ResourceDecoder.LookupString(-1293241998), ListModule.OfArray<string>(new string[2]
      {
        ResourceDecoder.LookupString(-1293263443),
        ResourceDecoder.LookupString(-1293248328)
      })),
      new ValidateCommand.ValidationBaselineCell(ResourceDecoder.LookupString(-1293263443), ResourceDecoder.LookupString(-1293241985), ListModule.OfArray<string>(new string[2]
      {
        ResourceDecoder.LookupString(-1293263443),
        ResourceDecoder.LookupString(-1293263461)
      }))
    }), 10, ResourceDecoder.LookupString(-1293242005), FSharpOption<int>.Some(120));
        /// <summary>
        /// The first and third arguments come from the same lookup key, so both hold the same
        /// string.
        /// </summary>
        internal static readonly ValidateCommand.BaselinePolicy DefaultBaselinePolicy = new ValidateCommand.BaselinePolicy(ResourceDecoder.LookupString(-1293264152), ResourceDecoder.LookupString(-1293242023), ResourceDecoder.LookupString(-1293264152));
        /// <summary>
        /// Its arguments are a true flag, NoChangelogPolicy.Ignore, PlanSource.Local, one looked-up
        /// string and the number 50.
        /// </summary>
        internal static readonly ValidateCommand.PostBaselinePolicy DefaultPostBaselinePolicy = new ValidateCommand.PostBaselinePolicy(true, ValidateCommand.NoChangelogPolicy.Ignore, ValidateCommand.PlanSource.Local, ResourceDecoder.LookupString(-1293242044), 50);
        /// <summary>
        /// These are the first four names of the first baseline cell's list, in the same order,
        /// without its fifth.
        /// </summary>
        internal static readonly FSharpList<string> DefaultExcludedNames = ListModule.OfArray<string>(new string[4]
        {
      ResourceDecoder.LookupString(-1293263443),
      ResourceDecoder.LookupString(-1293263461),
      ResourceDecoder.LookupString(-1293257429),
      ResourceDecoder.LookupString(-1293248328)
        });
        /// <summary>
        /// Seven conditions: one empty pair, then each of two first strings paired with each of
        /// three second strings, 2 x 3 = 6; each baseline cell's string pair appears among them.
        /// </summary>
        internal static readonly FSharpList<ValidateCommand.ValidationLoadCondition> DefaultLoadConditions = ListModule.OfArray<ValidateCommand.ValidationLoadCondition>(new ValidateCommand.ValidationLoadCondition[7]
    {
      new ValidateCommand.ValidationLoadCondition("", ""),
      new ValidateCommand.ValidationLoadCondition(ResourceDecoder.LookupString(-1293263443), ResourceDecoder.LookupString(-1293242206)),
      new ValidateCommand.ValidationLoadCondition(ResourceDecoder.LookupString(-1293263443), ResourceDecoder.LookupString(-1293241998)),
      new ValidateCommand.ValidationLoadCondition(ResourceDecoder.LookupString(-1293263443), ResourceDecoder.LookupString(-1293241985)),
      new ValidateCommand.ValidationLoadCondition(ResourceDecoder.LookupString(-1293242107), ResourceDecoder.LookupString(-1293242206)),
      new ValidateCommand.ValidationLoadCondition(ResourceDecoder.LookupString(-1293242107), ResourceDecoder.LookupString(-1293241998)),
      new ValidateCommand.ValidationLoadCondition(ResourceDecoder.LookupString(-1293242107), ResourceDecoder.LookupString(-1293241985))
    });
}
