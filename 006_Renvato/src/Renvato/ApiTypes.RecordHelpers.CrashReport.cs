// Comparison, equality and hash helpers of ApiTypes.CrashReport: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareReports(CrashReport a, CrashReport b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.SortKeyPrimary, b.SortKeyPrimary);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.SortKeySecondary, b.SortKeySecondary);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.eventTime, b.eventTime);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceEvent, b.sourceEvent);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.eventChannel, b.eventChannel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.recordNumber, b.recordNumber);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.processTitle, b.processTitle);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.processFilePath, b.processFilePath);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.processRevision, b.processRevision);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.exceptionCodeText, b.exceptionCodeText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.faultOffsetText, b.faultOffsetText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.bugcheck, b.bugcheck);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.bugcheckArguments, b.bugcheckArguments);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.werId, b.werId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.blamedModule, b.blamedModule);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.blamedModulePath2, b.blamedModulePath2);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.blamedModuleRevision, b.blamedModuleRevision);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.blamedModuleDebug, b.blamedModuleDebug);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.blamedModuleStamp, b.blamedModuleStamp);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.blameType, b.blameType);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.blameGroup, b.blameGroup);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.rootType, b.rootType);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.rootDescription, b.rootDescription);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.frameList, b.frameList);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.hasDumpFile, b.hasDumpFile);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.dumpFilePath, b.dumpFilePath);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.dumpFileSize, b.dumpFileSize);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.DecodeStatusValue, b.DecodeStatusValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ManagedValue, b.ManagedValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.OsBuildValue, b.OsBuildValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.UptimeSecondsValue, b.UptimeSecondsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.DumpTypeValue, b.DumpTypeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.XmlValue, b.XmlValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.MatchedDriverHashValue, b.MatchedDriverHashValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.HostedServiceValue, b.HostedServiceValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.HostedServiceDisplayNameValue, b.HostedServiceDisplayNameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PackageFullNameValue, b.PackageFullNameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PackageRelativeAppIdValue, b.PackageRelativeAppIdValue);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareTimestampKeys(System.Collections.IComparer comp, CrashReport a, CrashReport b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.SortKeyPrimary, b.SortKeyPrimary);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.SortKeySecondary, b.SortKeySecondary);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.eventTime, b.eventTime);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceEvent, b.sourceEvent);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.eventChannel, b.eventChannel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.recordNumber, b.recordNumber);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.processTitle, b.processTitle);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.processFilePath, b.processFilePath);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.processRevision, b.processRevision);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.exceptionCodeText, b.exceptionCodeText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.faultOffsetText, b.faultOffsetText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.bugcheck, b.bugcheck);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.bugcheckArguments, b.bugcheckArguments);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.werId, b.werId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.blamedModule, b.blamedModule);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.blamedModulePath2, b.blamedModulePath2);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.blamedModuleRevision, b.blamedModuleRevision);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.blamedModuleDebug, b.blamedModuleDebug);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.blamedModuleStamp, b.blamedModuleStamp);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.blameType, b.blameType);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.blameGroup, b.blameGroup);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.rootType, b.rootType);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.rootDescription, b.rootDescription);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.frameList, b.frameList);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.hasDumpFile, b.hasDumpFile);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.dumpFilePath, b.dumpFilePath);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.dumpFileSize, b.dumpFileSize);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DecodeStatusValue, b.DecodeStatusValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ManagedValue, b.ManagedValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.OsBuildValue, b.OsBuildValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.UptimeSecondsValue, b.UptimeSecondsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DumpTypeValue, b.DumpTypeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.XmlValue, b.XmlValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.MatchedDriverHashValue, b.MatchedDriverHashValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.HostedServiceValue, b.HostedServiceValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.HostedServiceDisplayNameValue, b.HostedServiceDisplayNameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PackageFullNameValue, b.PackageFullNameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PackageRelativeAppIdValue, b.PackageRelativeAppIdValue);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int ComputeReportHash(System.Collections.IEqualityComparer comp, CrashReport a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PackageRelativeAppIdValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PackageFullNameValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.HostedServiceDisplayNameValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.HostedServiceValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.MatchedDriverHashValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.XmlValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DumpTypeValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.UptimeSecondsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.OsBuildValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ManagedValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DecodeStatusValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.dumpFileSize) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.dumpFilePath) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.hasDumpFile) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.frameList) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.rootDescription) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.rootType) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.blameGroup) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.blameType) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.blamedModuleStamp) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.blamedModuleDebug) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.blamedModuleRevision) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.blamedModulePath2) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.blamedModule) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.werId) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.bugcheckArguments) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.bugcheck) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.faultOffsetText) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.exceptionCodeText) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.processRevision) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.processFilePath) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.processTitle) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.recordNumber) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.eventChannel) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceEvent) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.eventTime) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.SortKeySecondary) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.SortKeyPrimary) + ((h << 6) + (h >> 2)));
            return h;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool AreSourceFieldsEqual(CrashReport a, CrashReport b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.SortKeyPrimary, b.SortKeyPrimary)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.SortKeySecondary, b.SortKeySecondary)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.eventTime, b.eventTime)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceEvent, b.sourceEvent)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.eventChannel, b.eventChannel)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.recordNumber, b.recordNumber)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.processTitle, b.processTitle)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.processFilePath, b.processFilePath)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.processRevision, b.processRevision)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.exceptionCodeText, b.exceptionCodeText)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.faultOffsetText, b.faultOffsetText)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.bugcheck, b.bugcheck)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.bugcheckArguments, b.bugcheckArguments)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.werId, b.werId)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.blamedModule, b.blamedModule)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.blamedModulePath2, b.blamedModulePath2)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.blamedModuleRevision, b.blamedModuleRevision)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.blamedModuleDebug, b.blamedModuleDebug)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.blamedModuleStamp, b.blamedModuleStamp)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.blameType, b.blameType)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.blameGroup, b.blameGroup)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.rootType, b.rootType)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.rootDescription, b.rootDescription)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.frameList, b.frameList)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.hasDumpFile, b.hasDumpFile)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.dumpFilePath, b.dumpFilePath)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.dumpFileSize, b.dumpFileSize)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DecodeStatusValue, b.DecodeStatusValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ManagedValue, b.ManagedValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.OsBuildValue, b.OsBuildValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.UptimeSecondsValue, b.UptimeSecondsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DumpTypeValue, b.DumpTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.XmlValue, b.XmlValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.MatchedDriverHashValue, b.MatchedDriverHashValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.HostedServiceValue, b.HostedServiceValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.HostedServiceDisplayNameValue, b.HostedServiceDisplayNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PackageFullNameValue, b.PackageFullNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PackageRelativeAppIdValue, b.PackageRelativeAppIdValue);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool AreReportsEqual(CrashReport a, CrashReport b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.SortKeyPrimary, b.SortKeyPrimary)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.SortKeySecondary, b.SortKeySecondary)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.eventTime, b.eventTime)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceEvent, b.sourceEvent)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.eventChannel, b.eventChannel)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.recordNumber, b.recordNumber)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.processTitle, b.processTitle)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.processFilePath, b.processFilePath)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.processRevision, b.processRevision)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.exceptionCodeText, b.exceptionCodeText)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.faultOffsetText, b.faultOffsetText)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.bugcheck, b.bugcheck)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.bugcheckArguments, b.bugcheckArguments)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.werId, b.werId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.blamedModule, b.blamedModule)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.blamedModulePath2, b.blamedModulePath2)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.blamedModuleRevision, b.blamedModuleRevision)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.blamedModuleDebug, b.blamedModuleDebug)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.blamedModuleStamp, b.blamedModuleStamp)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.blameType, b.blameType)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.blameGroup, b.blameGroup)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.rootType, b.rootType)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.rootDescription, b.rootDescription)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.frameList, b.frameList)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.hasDumpFile, b.hasDumpFile)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.dumpFilePath, b.dumpFilePath)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.dumpFileSize, b.dumpFileSize)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DecodeStatusValue, b.DecodeStatusValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ManagedValue, b.ManagedValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.OsBuildValue, b.OsBuildValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.UptimeSecondsValue, b.UptimeSecondsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DumpTypeValue, b.DumpTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.XmlValue, b.XmlValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.MatchedDriverHashValue, b.MatchedDriverHashValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.HostedServiceValue, b.HostedServiceValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.HostedServiceDisplayNameValue, b.HostedServiceDisplayNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PackageFullNameValue, b.PackageFullNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PackageRelativeAppIdValue, b.PackageRelativeAppIdValue);
        }
    }
}
