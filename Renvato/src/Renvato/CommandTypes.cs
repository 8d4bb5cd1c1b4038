/*
 * Gives hashing, ordering and equality for four argument union types marked as an F# module:
 * CollectorPushArgs, ExternalArgs, ValidateArgs and BootTimesArgs. Every method reads the
 * instance's integer tag, casts to the matching case class and reads that case's single field.
 * Comparisons order first by tag, then by the field. Hashes mix the tag into the field's hash with
 * a shift-and-add step and a fixed offset. Equality checks the tag, then the field. String fields
 * use ordinal comparison and plain string equality, so values that compare equal also hash
 * equally, and no method reads or writes shared state.
 */
using Microsoft.FSharp.Core;
using Renvato;
using Unit = Microsoft.FSharp.Core.Unit;

namespace Renvato;

[AutoOpen]
[CompilationMapping(SourceConstructFlags.Module)]
public static partial class CommandTypes
{
    /// <summary>
    /// Hashes a CollectorPushArgs value by combining its case number with the hash of that case's
    /// field. Null reference fields count as 0, so a case holding null still hashes without
    /// throwing.
    /// </summary>
    internal static int HashCollectorPush(CommandTypes.CollectorPushArgs @this, Unit unitVar)
    {
        int num = 0;
        // The case number is stored in num before each return, so two cases that hold equal field
        // values still get different hashes.
        switch (@this.Tag)
        {
            case 0:
                CommandTypes.CollectorPushArgs.Collector collector = (CommandTypes.CollectorPushArgs.Collector)(object)@this;
                num = 0;
                // Mixing step: offset + (fieldHash + ((num << 6) + (num >> 2))). For case 0, the
                // tag term is 0, so the result is the offset plus the collector's hash. Sums wrap
                // on overflow in C#'s default unchecked context.
                return -1640531527 + ((collector._collector?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
            case 1:
                CommandTypes.CollectorPushArgs.CollectorConfigId collectorConfigId = (CommandTypes.CollectorPushArgs.CollectorConfigId)(object)@this;
                num = 1;
                return -1640531527 + ((collectorConfigId._configId?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
            case 2:
                CommandTypes.CollectorPushArgs.CollectorActionId collectorActionId = (CommandTypes.CollectorPushArgs.CollectorActionId)(object)@this;
                num = 2;
                return -1640531527 + ((collectorActionId._actionId?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
            case 3:
                CommandTypes.CollectorPushArgs.CollectorRevision collectorRevision = (CommandTypes.CollectorPushArgs.CollectorRevision)(object)@this;
                num = 3;
                // The revision is an int and goes in directly as its own hash. For example,
                // revision 7 in case 3 gives offset + (7 + (192 + 0)), which is offset + 199.
                return -1640531527 + (collectorRevision._revision + ((num << 6) + (num >> 2)));
            default:
                // Any tag above 3 returns its bare tag number, with no offset and no field, so
                // every instance of such a case hashes alike.
                return @this._tag;
        }
    }

    /// <summary>
    /// Three-way comparison of two ExternalArgs values. Both arguments must be non-null, because
    /// obj._tag is read with no check and a null obj throws NullReferenceException.
    /// </summary>
    internal static int CompareExternalArgs(CommandTypes.ExternalArgs @this, CommandTypes.ExternalArgs obj, Unit unitVar)
    {
        int num = @this._tag;
        int tag = obj._tag;
        // Different cases order by their tag number alone, so every ExtTest sorts before every
        // ExtPid, whatever their fields hold.
        if (num != tag)
        {
            return num - tag;
        }
        switch (@this.Tag)
        {
            case 0:
                {
                    CommandTypes.ExternalArgs.ExtTest extTest = (CommandTypes.ExternalArgs.ExtTest)(object)@this;
                    CommandTypes.ExternalArgs.ExtTest extTest2 = (CommandTypes.ExternalArgs.ExtTest)(object)obj;
                    int num2 = extTest._test;
                    int num3 = extTest2._test;
                    // Ints are compared with > and < rather than subtracted, so the result is only
                    // -1, 0 or 1 and can't overflow. For example, int.MinValue against 1 gives -1.
                    return (num2 > num3) ? 1 : ((num2 < num3) ? (-1) : 0);
                }
            case 1:
                {
                    CommandTypes.ExternalArgs.ExtPid extPid = (CommandTypes.ExternalArgs.ExtPid)(object)@this;
                    CommandTypes.ExternalArgs.ExtPid extPid2 = (CommandTypes.ExternalArgs.ExtPid)(object)obj;
                    int num2 = extPid._pid;
                    int num3 = extPid2._pid;
                    return (num2 > num3) ? 1 : ((num2 < num3) ? (-1) : 0);
                }
            case 2:
                {
                    CommandTypes.ExternalArgs.ExtDur extDur = (CommandTypes.ExternalArgs.ExtDur)(object)@this;
                    CommandTypes.ExternalArgs.ExtDur extDur2 = (CommandTypes.ExternalArgs.ExtDur)(object)obj;
                    int num2 = extDur._duration;
                    int num3 = extDur2._duration;
                    return (num2 > num3) ? 1 : ((num2 < num3) ? (-1) : 0);
                }
            case 3:
                {
                    CommandTypes.ExternalArgs.ExtIntArg extIntArg = (CommandTypes.ExternalArgs.ExtIntArg)(object)@this;
                    CommandTypes.ExternalArgs.ExtIntArg extIntArg2 = (CommandTypes.ExternalArgs.ExtIntArg)(object)obj;
                    // _intArg is a string, so ordering is ordinal by UTF-16 code units, not
                    // numeric. "10" sorts before "9", because '1' is lower than '9'.
                    // CompareOrdinal treats null as less than any string, and two nulls as equal.
                    return string.CompareOrdinal(extIntArg._intArg, extIntArg2._intArg);
                }
            // Any tag not matched above is taken as the ExtStrArg case. Hashing uses tag 4 for
            // that same case.
            default:
                {
                    CommandTypes.ExternalArgs.ExtStrArg extStrArg = (CommandTypes.ExternalArgs.ExtStrArg)(object)@this;
                    CommandTypes.ExternalArgs.ExtStrArg extStrArg2 = (CommandTypes.ExternalArgs.ExtStrArg)(object)obj;
                    return string.CompareOrdinal(extStrArg._strArg, extStrArg2._strArg);
                }
        }
    }

    /// <summary>
    /// Same ordering as CompareExternalArgs, case for case. It copies the second argument to a
    /// local first, and it shares the same non-null precondition.
    /// </summary>
    internal static int CompareExternalArgsDirect(CommandTypes.ExternalArgs @this, CommandTypes.ExternalArgs objTemp, Unit unitVar)
    {
        CommandTypes.ExternalArgs externalArgs = objTemp;
        int num = @this._tag;
        int tag = externalArgs._tag;
        if (num != tag)
        {
            // Orders by tag alone when the cases differ, matching CompareExternalArgs, so the two
            // methods give the same sign for any pair.
            return num - tag;
        }
        switch (@this.Tag)
        {
            case 0:
                {
                    CommandTypes.ExternalArgs.ExtTest extTest = (CommandTypes.ExternalArgs.ExtTest)(object)@this;
                    CommandTypes.ExternalArgs.ExtTest extTest2 = (CommandTypes.ExternalArgs.ExtTest)(object)externalArgs;
                    int num2 = extTest._test;
                    int num3 = extTest2._test;
                    return (num2 > num3) ? 1 : ((num2 < num3) ? (-1) : 0);
                }
            case 1:
                {
                    CommandTypes.ExternalArgs.ExtPid extPid = (CommandTypes.ExternalArgs.ExtPid)(object)@this;
                    CommandTypes.ExternalArgs.ExtPid extPid2 = (CommandTypes.ExternalArgs.ExtPid)(object)externalArgs;
                    int num2 = extPid._pid;
                    int num3 = extPid2._pid;
                    return (num2 > num3) ? 1 : ((num2 < num3) ? (-1) : 0);
                }
            case 2:
                {
                    CommandTypes.ExternalArgs.ExtDur extDur = (CommandTypes.ExternalArgs.ExtDur)(object)@this;
                    CommandTypes.ExternalArgs.ExtDur extDur2 = (CommandTypes.ExternalArgs.ExtDur)(object)externalArgs;
                    int num2 = extDur._duration;
                    int num3 = extDur2._duration;
                    return (num2 > num3) ? 1 : ((num2 < num3) ? (-1) : 0);
                }
            case 3:
                {
                    CommandTypes.ExternalArgs.ExtIntArg extIntArg = (CommandTypes.ExternalArgs.ExtIntArg)(object)@this;
                    CommandTypes.ExternalArgs.ExtIntArg extIntArg2 = (CommandTypes.ExternalArgs.ExtIntArg)(object)externalArgs;
                    // Ordinal string order, so results don't change with the current culture.
                    return string.CompareOrdinal(extIntArg._intArg, extIntArg2._intArg);
                }
            default:
                {
                    CommandTypes.ExternalArgs.ExtStrArg extStrArg = (CommandTypes.ExternalArgs.ExtStrArg)(object)@this;
                    CommandTypes.ExternalArgs.ExtStrArg extStrArg2 = (CommandTypes.ExternalArgs.ExtStrArg)(object)externalArgs;
                    return string.CompareOrdinal(extStrArg._strArg, extStrArg2._strArg);
                }
        }
    }

    /// <summary>
    /// Hashes ExternalArgs the same way as HashCollectorPush. The int cases add the raw value, and
    /// the string cases add the string's hash, or 0 for null.
    /// </summary>
    internal static int HashExternalArgs(CommandTypes.ExternalArgs @this, Unit unitVar)
    {
        int num = 0;
        switch (@this.Tag)
        {
            case 0:
                CommandTypes.ExternalArgs.ExtTest extTest = (CommandTypes.ExternalArgs.ExtTest)(object)@this;
                num = 0;
                // Worked example: ExtTest with _test 5 gives offset + (5 + 0), since the tag term
                // for case 0 is 0.
                return -1640531527 + (extTest._test + ((num << 6) + (num >> 2)));
            case 1:
                CommandTypes.ExternalArgs.ExtPid extPid = (CommandTypes.ExternalArgs.ExtPid)(object)@this;
                num = 1;
                // ExtPid with pid 100: the tag term is (1 << 6) + (1 >> 2) = 64, so the result is
                // offset + 164.
                return -1640531527 + (extPid._pid + ((num << 6) + (num >> 2)));
            case 2:
                CommandTypes.ExternalArgs.ExtDur extDur = (CommandTypes.ExternalArgs.ExtDur)(object)@this;
                num = 2;
                return -1640531527 + (extDur._duration + ((num << 6) + (num >> 2)));
            case 3:
                CommandTypes.ExternalArgs.ExtIntArg extIntArg = (CommandTypes.ExternalArgs.ExtIntArg)(object)@this;
                num = 3;
                return -1640531527 + ((extIntArg._intArg?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
            default:
                // The default branch gives num 4, so the tag term is (4 << 6) + (4 >> 2) = 257.
                // This branch covers the string case that the compare methods also treat as the
                // fallback.
                CommandTypes.ExternalArgs.ExtStrArg extStrArg = (CommandTypes.ExternalArgs.ExtStrArg)(object)@this;
                num = 4;
                return -1640531527 + ((extStrArg._strArg?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
        }
    }

    /// <summary>
    /// Three-way comparison of ValidateArgs. It orders first by tag difference, then by the case's
    /// field. obj must be non-null, because its tag is read with no check.
    /// </summary>
    internal static int CompareValidateArgs(CommandTypes.ValidateArgs @this, CommandTypes.ValidateArgs obj, Unit unitVar)
    {
        int num = @this._tag;
        int tag = obj._tag;
        if (num != tag)
        {
            return num - tag;
        }
        switch (@this.Tag)
        {
            case 0:
                CommandTypes.ValidateArgs.ValidationTestId validationTestId = (CommandTypes.ValidateArgs.ValidationTestId)(object)@this;
                CommandTypes.ValidateArgs.ValidationTestId validationTestId2 = (CommandTypes.ValidateArgs.ValidationTestId)(object)obj;
                // All five string cases use CompareOrdinal, which agrees with the plain string
                // equality in EqualValidateArgs: it returns 0 exactly when the strings are equal.
                return string.CompareOrdinal(validationTestId._testId, validationTestId2._testId);
            case 1:
                CommandTypes.ValidateArgs.MachineFingerprint machineFingerprint = (CommandTypes.ValidateArgs.MachineFingerprint)(object)@this;
                CommandTypes.ValidateArgs.MachineFingerprint machineFingerprint2 = (CommandTypes.ValidateArgs.MachineFingerprint)(object)obj;
                return string.CompareOrdinal(machineFingerprint._fingerprint, machineFingerprint2._fingerprint);
            case 2:
                CommandTypes.ValidateArgs.ConfigJson configJson = (CommandTypes.ValidateArgs.ConfigJson)(object)@this;
                CommandTypes.ValidateArgs.ConfigJson configJson2 = (CommandTypes.ValidateArgs.ConfigJson)(object)obj;
                return string.CompareOrdinal(configJson._json, configJson2._json);
            case 3:
                CommandTypes.ValidateArgs.ValidateConfigId validateConfigId = (CommandTypes.ValidateArgs.ValidateConfigId)(object)@this;
                CommandTypes.ValidateArgs.ValidateConfigId validateConfigId2 = (CommandTypes.ValidateArgs.ValidateConfigId)(object)obj;
                return string.CompareOrdinal(validateConfigId._configId, validateConfigId2._configId);
            case 4:
                CommandTypes.ValidateArgs.ValidateActionId validateActionId = (CommandTypes.ValidateArgs.ValidateActionId)(object)@this;
                CommandTypes.ValidateArgs.ValidateActionId validateActionId2 = (CommandTypes.ValidateArgs.ValidateActionId)(object)obj;
                return string.CompareOrdinal(validateActionId._actionId, validateActionId2._actionId);
            case 5:
                {
                    CommandTypes.ValidateArgs.ValidateRevision validateRevision = (CommandTypes.ValidateArgs.ValidateRevision)(object)@this;
                    CommandTypes.ValidateArgs.ValidateRevision validateRevision2 = (CommandTypes.ValidateArgs.ValidateRevision)(object)obj;
                    int num2 = validateRevision._revision;
                    int num3 = validateRevision2._revision;
                    // The revision is compared without subtraction, so the result stays within
                    // -1..1 for any int pair.
                    return (num2 > num3) ? 1 : ((num2 < num3) ? (-1) : 0);
                }
            default:
                // A tag above 5 has no field compared here, so two instances with that same tag
                // compare as equal. This matches EqualValidateArgs returning true and the hash
                // returning the bare tag.
                return 0;
        }
    }

    /// <summary>
    /// Same ordering as CompareValidateArgs, with the second argument first copied to a local. It
    /// gives the same results, and it also needs a non-null second argument.
    /// </summary>
    internal static int CompareValidateArgsDirect(CommandTypes.ValidateArgs @this, CommandTypes.ValidateArgs objTemp, Unit unitVar)
    {
        CommandTypes.ValidateArgs validateArgs = objTemp;
        int num = @this._tag;
        int tag = validateArgs._tag;
        if (num != tag)
        {
            return num - tag;
        }
        switch (@this.Tag)
        {
            case 0:
                {
                    CommandTypes.ValidateArgs.ValidationTestId validationTestId = (CommandTypes.ValidateArgs.ValidationTestId)(object)@this;
                    CommandTypes.ValidateArgs.ValidationTestId validationTestId2 = (CommandTypes.ValidateArgs.ValidationTestId)(object)validateArgs;
                    return string.CompareOrdinal(validationTestId._testId, validationTestId2._testId);
                }
            case 1:
                {
                    CommandTypes.ValidateArgs.MachineFingerprint machineFingerprint = (CommandTypes.ValidateArgs.MachineFingerprint)(object)@this;
                    CommandTypes.ValidateArgs.MachineFingerprint machineFingerprint2 = (CommandTypes.ValidateArgs.MachineFingerprint)(object)validateArgs;
                    return string.CompareOrdinal(machineFingerprint._fingerprint, machineFingerprint2._fingerprint);
                }
            case 2:
                {
                    CommandTypes.ValidateArgs.ConfigJson configJson = (CommandTypes.ValidateArgs.ConfigJson)(object)@this;
                    CommandTypes.ValidateArgs.ConfigJson configJson2 = (CommandTypes.ValidateArgs.ConfigJson)(object)validateArgs;
                    return string.CompareOrdinal(configJson._json, configJson2._json);
                }
            case 3:
                {
                    CommandTypes.ValidateArgs.ValidateConfigId validateConfigId = (CommandTypes.ValidateArgs.ValidateConfigId)(object)@this;
                    CommandTypes.ValidateArgs.ValidateConfigId validateConfigId2 = (CommandTypes.ValidateArgs.ValidateConfigId)(object)validateArgs;
                    return string.CompareOrdinal(validateConfigId._configId, validateConfigId2._configId);
                }
            case 4:
                {
                    CommandTypes.ValidateArgs.ValidateActionId validateActionId = (CommandTypes.ValidateArgs.ValidateActionId)(object)@this;
                    CommandTypes.ValidateArgs.ValidateActionId validateActionId2 = (CommandTypes.ValidateArgs.ValidateActionId)(object)validateArgs;
                    return string.CompareOrdinal(validateActionId._actionId, validateActionId2._actionId);
                }
            case 5:
                {
                    CommandTypes.ValidateArgs.ValidateRevision validateRevision = (CommandTypes.ValidateArgs.ValidateRevision)(object)@this;
                    CommandTypes.ValidateArgs.ValidateRevision validateRevision2 = (CommandTypes.ValidateArgs.ValidateRevision)(object)validateArgs;
                    int num2 = validateRevision._revision;
                    int num3 = validateRevision2._revision;
                    return (num2 > num3) ? 1 : ((num2 < num3) ? (-1) : 0);
                }
            default:
                return 0;
        }
    }

    /// <summary>
    /// Hashes ValidateArgs with the same offset and tag-mixing step as the other hash methods. Tags
    /// 0 to 5 mix in their field, and any later tag returns the bare tag.
    /// </summary>
    internal static int HashValidateArgs(CommandTypes.ValidateArgs @this, Unit unitVar)
    {
        int num = 0;
        switch (@this.Tag)
        {
            case 0:
                CommandTypes.ValidateArgs.ValidationTestId validationTestId = (CommandTypes.ValidateArgs.ValidationTestId)(object)@this;
                num = 0;
                // Null string fields hash as 0. String equality treats two nulls as equal, so they
                // must hash alike.
                return -1640531527 + ((validationTestId._testId?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
            case 1:
                CommandTypes.ValidateArgs.MachineFingerprint machineFingerprint = (CommandTypes.ValidateArgs.MachineFingerprint)(object)@this;
                num = 1;
                return -1640531527 + ((machineFingerprint._fingerprint?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
            case 2:
                CommandTypes.ValidateArgs.ConfigJson configJson = (CommandTypes.ValidateArgs.ConfigJson)(object)@this;
                num = 2;
                return -1640531527 + ((configJson._json?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
            case 3:
                CommandTypes.ValidateArgs.ValidateConfigId validateConfigId = (CommandTypes.ValidateArgs.ValidateConfigId)(object)@this;
                num = 3;
                return -1640531527 + ((validateConfigId._configId?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
            case 4:
                CommandTypes.ValidateArgs.ValidateActionId validateActionId = (CommandTypes.ValidateArgs.ValidateActionId)(object)@this;
                num = 4;
                return -1640531527 + ((validateActionId._actionId?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
            case 5:
                CommandTypes.ValidateArgs.ValidateRevision validateRevision = (CommandTypes.ValidateArgs.ValidateRevision)(object)@this;
                num = 5;
                // ValidateRevision with revision 10: the tag term is (5 << 6) + (5 >> 2) = 320 + 1
                // = 321, so the result is offset + 331.
                return -1640531527 + (validateRevision._revision + ((num << 6) + (num >> 2)));
            default:
                return @this._tag;
        }
    }

    /// <summary>
    /// Equality for ValidateArgs. Values of different cases are never equal. Same-case values are
    /// equal when their single field matches, which keeps this consistent with HashValidateArgs and
    /// the compare methods. obj must be non-null, because its tag is read first.
    /// </summary>
    internal static bool EqualValidateArgs(CommandTypes.ValidateArgs @this, CommandTypes.ValidateArgs obj, Unit unitVar)
    {
        int num = @this._tag;
        int tag = obj._tag;
        if (num != tag)
        {
            return false;
        }
        switch (@this.Tag)
        {
            case 0:
                {
                    CommandTypes.ValidateArgs.ValidationTestId validationTestId = (CommandTypes.ValidateArgs.ValidationTestId)(object)@this;
                    CommandTypes.ValidateArgs.ValidationTestId validationTestId2 = (CommandTypes.ValidateArgs.ValidationTestId)(object)obj;
                    // The static string.Equals accepts nulls: two nulls are equal, and null
                    // against a string is unequal, so no null check is needed here.
                    return string.Equals(validationTestId._testId, validationTestId2._testId);
                }
            case 1:
                {
                    CommandTypes.ValidateArgs.MachineFingerprint machineFingerprint = (CommandTypes.ValidateArgs.MachineFingerprint)(object)@this;
                    CommandTypes.ValidateArgs.MachineFingerprint machineFingerprint2 = (CommandTypes.ValidateArgs.MachineFingerprint)(object)obj;
                    return string.Equals(machineFingerprint._fingerprint, machineFingerprint2._fingerprint);
                }
            case 2:
                {
                    CommandTypes.ValidateArgs.ConfigJson configJson = (CommandTypes.ValidateArgs.ConfigJson)(object)@this;
                    CommandTypes.ValidateArgs.ConfigJson configJson2 = (CommandTypes.ValidateArgs.ConfigJson)(object)obj;
                    return string.Equals(configJson._json, configJson2._json);
                }
            case 3:
                {
                    CommandTypes.ValidateArgs.ValidateConfigId validateConfigId = (CommandTypes.ValidateArgs.ValidateConfigId)(object)@this;
                    CommandTypes.ValidateArgs.ValidateConfigId validateConfigId2 = (CommandTypes.ValidateArgs.ValidateConfigId)(object)obj;
                    return string.Equals(validateConfigId._configId, validateConfigId2._configId);
                }
            case 4:
                {
                    CommandTypes.ValidateArgs.ValidateActionId validateActionId = (CommandTypes.ValidateArgs.ValidateActionId)(object)@this;
                    CommandTypes.ValidateArgs.ValidateActionId validateActionId2 = (CommandTypes.ValidateArgs.ValidateActionId)(object)obj;
                    return string.Equals(validateActionId._actionId, validateActionId2._actionId);
                }
            case 5:
                {
                    CommandTypes.ValidateArgs.ValidateRevision validateRevision = (CommandTypes.ValidateArgs.ValidateRevision)(object)@this;
                    CommandTypes.ValidateArgs.ValidateRevision validateRevision2 = (CommandTypes.ValidateArgs.ValidateRevision)(object)obj;
                    // Revisions compare by plain int equality, matching the compare methods, which
                    // return 0 only when the two ints match.
                    return validateRevision._revision == validateRevision2._revision;
                }
            default:
                // A tag above 5 carries no compared field, so a shared tag alone makes the values
                // equal.
                return true;
        }
    }

    internal static bool EqualValidateArgsOrNull(CommandTypes.ValidateArgs @this, CommandTypes.ValidateArgs obj, Unit unitVar)
    {
        if (obj != null)
        {
            return EqualValidateArgs(@this, obj, unitVar);
        }
        // Returns false for null, which keeps a non-null instance from ever matching null.
        return false;
    }

    /// <summary>
    /// Hashes BootTimesArgs with the same offset and tag-mixing formula as the other hash methods.
    /// The limit case adds its int directly, and the other listed cases add their field's hash, or
    /// 0 when the field is null.
    /// </summary>
    internal static int HashBootTimesArgs(CommandTypes.BootTimesArgs @this, Unit unitVar)
    {
        int num = 0;
        switch (@this.Tag)
        {
            case 0:
                CommandTypes.BootTimesArgs.BootTimesType bootTimesType = (CommandTypes.BootTimesArgs.BootTimesType)(object)@this;
                num = 0;
                return -1640531527 + ((bootTimesType._transitionType?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
            case 1:
                CommandTypes.BootTimesArgs.BootTimesSince bootTimesSince = (CommandTypes.BootTimesArgs.BootTimesSince)(object)@this;
                num = 1;
                return -1640531527 + ((bootTimesSince._since?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
            case 2:
                CommandTypes.BootTimesArgs.BootTimesLimit bootTimesLimit = (CommandTypes.BootTimesArgs.BootTimesLimit)(object)@this;
                num = 2;
                // BootTimesLimit with limit 50: the tag term is (2 << 6) + (2 >> 2) = 128, so the
                // result is offset + 178.
                return -1640531527 + (bootTimesLimit._limit + ((num << 6) + (num >> 2)));
            case 3:
                CommandTypes.BootTimesArgs.BootTimesId bootTimesId = (CommandTypes.BootTimesArgs.BootTimesId)(object)@this;
                num = 3;
                return -1640531527 + ((bootTimesId._id?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
            default:
                // A tag above 3 hashes to its bare tag number, with no offset and no field
                // contribution.
                return @this._tag;
        }
    }
}
