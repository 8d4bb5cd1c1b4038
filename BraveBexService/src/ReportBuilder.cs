/*
 * Builds a ProcessMetrics report for a lookup query over a time window. BuildAsync reads the
 * storage behind the query and, depending on its flags, copies a filtered page of records and a
 * searched set of items and rows into the response. It then gathers sample statistics per record,
 * groups them by a three-string key and turns each group into a GroupSummary with aggregates,
 * hardware strings and sorted labels. Several values come from awaited storage.jqt().bpv calls
 * made with one of the option sets, and ResolveDescriptionAsync fills missing description and
 * image values through up to two of those calls. Selector delegates live in static DelegateCache
 * fields that are assigned on first use with ??= and reused on later calls, while per-call state
 * sits in small context objects that the predicates read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

internal static partial class ReportBuilder
{
    /// <summary>
    /// The two option sets differ only in the third constructor argument; SummaryOptions is used
    /// for the filter-row type lookup and DetailOptions for description and image lookups.
    /// </summary>
    private static readonly RequestOptions SummaryOptions = new RequestOptions(false, true, false, false, false);
    private static readonly RequestOptions DetailOptions = new RequestOptions(false, true, true, false, false);
    /// <summary>
    /// Eight looked-up names, sorted once in ordinal order by the key from
    /// DelegateCache.Instance.gpv and kept as an array for the life of the type.
    /// </summary>
    internal static readonly IReadOnlyList<string> SortedNames = new[]
    {
        LookupTables2.doh(1103049313),
        LookupTables2.doh(1103031818),
        LookupTables2.doh(1103044952),
        LookupTables2.doh(1103031759),
        LookupTables2.doh(1103031773),
        LookupTables2.doh(1103031791),
        LookupTables2.doh(1103046470),
        LookupTables2.doh(1103044745)
    }.OrderBy(new Func<string, string>(DelegateCache.Instance.gpv), StringComparer.Ordinal).ToArray();

    /// <summary>
    /// Returns the source's own cbn and cbo values and fills only the parts that are empty, first
    /// from a record built from cbm and cbp, then from the owning record in readTypes. For example,
    /// with cbn set, cbo empty and cbp set, the description is kept and imageUrl comes from the
    /// first response's bfp(). Either value can still come back null or empty if every step yields
    /// nothing.
    /// </summary>
    private static async Task<(string Description, string ImageUrl)> ResolveDescriptionAsync(RequestKey storage, IReadOnlyList<ProcessStatusRecord> readTypes, ReportSource source, CancellationToken cancellationToken)
    {
        // The context object exists so the gqk predicate at the owner lookup can read this source.
        RequestContext context = new RequestContext { request = source };
        string description = context.request.cbn();
        string imageUrl = context.request.cbo();
        // When both values are already present no storage call is made.
        if (!string.IsNullOrEmpty(description) && !string.IsNullOrEmpty(imageUrl))
        {
            return (description, imageUrl);
        }
        if (!string.IsNullOrEmpty(context.request.cbp()))
        {
            // A temporary record that carries only cbm and cbp, with defaults for every other
            // field, used solely as the bpv lookup argument.
            ProcessStatusRecord record = new ProcessStatusRecord(default(SequencePoint), context.request.cbm(), default(SequencePoint?), default(int?), context.request.cbp(), 0L, default(long?), default(int?));
            ApiResponse response = await storage.jqt().bpv(record, ReportBuilder.DetailOptions, cancellationToken).ConfigureAwait(false);
            if (string.IsNullOrEmpty(description))
            {
                description = response.bfo();
            }
            if (string.IsNullOrEmpty(imageUrl))
            {
                imageUrl = response.bfp();
            }
        }
        // The second lookup runs only if a value is still missing and cbm is non-empty, so a
        // description found by the first lookup is never overwritten.
        if ((string.IsNullOrEmpty(description) || string.IsNullOrEmpty(imageUrl)) && !string.IsNullOrEmpty(context.request.cbm()))
        {
            // FirstOrDefault gives null when no record satisfies gqk, and the owner step is then
            // skipped.
            ProcessStatusRecord owner = readTypes.FirstOrDefault(new Func<ProcessStatusRecord, bool>(context.gqk));
            if (owner != null)
            {
                ApiResponse ownerResponse = await storage.jqt().bpv(owner, ReportBuilder.DetailOptions, cancellationToken).ConfigureAwait(false);
                if (string.IsNullOrEmpty(description))
                {
                    description = ownerResponse.bfo();
                }
                if (string.IsNullOrEmpty(imageUrl))
                {
                    imageUrl = ownerResponse.bfp();
                }
            }
        }
        return (description, imageUrl);
    }

    /// <summary>
    /// Produces the report in stages: header, optional filter page, optional search section, then
    /// grouped summaries. It returns early with only iqj set when storage is null, and with iqj.iyh
    /// set when the window age is not positive. The options argument goes to every per-group bpv
    /// call and also decides whether iln is filled.
    /// </summary>
    internal static async Task<ProcessMetrics> BuildAsync(LookupKey query, TimeSpan window, bool hasFilter, string filterName, ulong filterId, CancellationToken cancellationToken, RequestOptions options, bool hasExtra, string extraName, ulong extraId, Func<IReadOnlyDictionary<int, string>> labelFactory = null, Func<string, (string, string)> nameSplitter = null)
    {
        ReportContext context = new ReportContext();
        ProcessMetrics response = new ProcessMetrics();
        // iqj is computed before the storage check, so even the early returns carry it.
        response.iqj = gnr(query.jff, query.knx(), window, query.kny());
        // These labels are copied into every group's igs list further down.
        IReadOnlyList<string> sortedLabels = gnr((IReadOnlyList<string>)response.iqj.iyj);
        RequestKey storage = query.knx();
        if (storage == null)
        {
            return response;
        }
        // Math.Max keeps the count at 1 or more before the uint cast; a bpv result of 0 or -3
        // becomes 1.
        response.iqw = (uint)Math.Max(1, storage.jqt().bpv());
        // A single end point in ticks is read once, so every sample query, the ranking plan and
        // the final brv call share the same instant.
        long utcTicks = storage.jqy().__n7aee281758b5de7f57714522();
        TimeSpan age = gnr(query.jff, window);
        // A zero or negative age means the window holds nothing, so the report is marked and
        // returned without touching records.
        if (age <= TimeSpan.Zero)
        {
            response.iqj.iyh = true;
            return response;
        }
        IReadOnlyList<ProcessStatusRecord> readTypes = storage.jqv().kdj();
        // ToDictionary throws ArgumentException if two records give the same key, so the keys from
        // readTypes must be unique.
        Dictionary<SequencePoint, ProcessStatusRecord> readTypesById = readTypes.ToDictionary(DelegateCache.PageKeySelector ??= DelegateCache.Instance.gpu);
        if (hasFilter)
        {
            // The filter section runs only when hasFilter is set, and it is independent of the
            // search section.
            MetricSet page = storage.jqv().enh(filterName, filterId);
            response.iql = page.jvs();
            response.iqm = page.jvt();
            response.iqn = page.jvu();
            response.iqo = page.djy();
            foreach (ProcessStatusRecord readType in page.jvv())
            {
                cancellationToken.ThrowIfCancellationRequested();
                SequencePoint? id = readType.khx();
                // The owner is found only when the record has an id that is also a key in the
                // dictionary; otherwise owningReadType stays null and ilq becomes empty.
                ProcessStatusRecord owningReadType = (id.HasValue && readTypesById.TryGetValue(id.GetValueOrDefault(), out ProcessStatusRecord found)) ? found : null;
                // ilo falls back to 0 when khy is null, ilp is empty when there is no id, and iln
                // is filled only when options.fmw() is true.
                response.iqk.Add(new RecordMessage3
                {
                    ilk = readType.khv().gnh(),
                    ill = readType.khv().kmf().ToString(CultureInfo.InvariantCulture),
                    ilm = readType.khw(),
                    iln = (options.fmw() ? readType.fqa() : string.Empty),
                    ilo = readType.khy() ?? 0,
                    ilp = (id.HasValue ? id.Value.kmf().ToString(CultureInfo.InvariantCulture) : string.Empty),
                    ilq = owningReadType?.khw() ?? string.Empty
                });
            }
        }
        // The search section needs both the hasExtra argument and the AppConstants.EnableMetrics
        // switch.
        if (hasExtra && AppConstants.EnableMetrics)
        {
            SearchRequest search = storage.jqz().ejv(extraName, extraId);
            response.iqr = search.kla();
            response.iqs = search.klb();
            response.iqt = search.klc();
            response.iqu = search.gjs();
            foreach (ReportSource item in search.kld())
            {
                // Each item's description and image may cost up to two awaited storage calls, so
                // this loop runs its items one after another.
                cancellationToken.ThrowIfCancellationRequested();
                (string itemDescription, string itemImageUrl) = await ResolveDescriptionAsync(storage, readTypes, item, cancellationToken).ConfigureAwait(false);
                // ihb is a fixed looked-up string and iht a fixed 5 for every row; igz formats
                // job() with a looked-up format under the invariant culture.
                SummaryRow row = new SummaryRow
                {
                    igx = item.jnz(),
                    igy = item.joa(),
                    igz = item.job().ToString(LookupTables2.doh(1103053771), CultureInfo.InvariantCulture),
                    iha = item.cbl(),
                    ihb = LookupTables2.doh(1103038067),
                    ihc = item.cbm(),
                    ihd = itemDescription,
                    ihe = itemImageUrl,
                    ihf = item.cbp(),
                    ihg = item.cbq(),
                    ihh = item.cbr(),
                    ihi = item.joc(),
                    ihr = item.cbt(),
                    ihs = item.cbu(),
                    iht = 5U,
                    ihu = item.cbv(),
                    ihv = item.cbw(),
                    ihw = item.cbx(),
                    ihx = item.cbs()
                };
                // The nullable fields below are assigned only when a value is present, so absent
                // values leave the row's defaults in place.
                if (item.jol().HasValue)
                {
                    row.ihy = item.jol().Value;
                }
                if (item.jom().HasValue)
                {
                    row.iia = item.jom().Value;
                }
                if (item.jon().HasValue)
                {
                    row.iic = item.jon().Value;
                }
                if (item.joe().HasValue)
                {
                    row.iie = item.joe().Value;
                }
                if (item.jof().HasValue)
                {
                    row.iig = item.jof().Value.ToString(CultureInfo.InvariantCulture);
                }
                if (item.joi().HasValue)
                {
                    row.iii = (ulong)item.joi().Value;
                }
                if (item.jod().HasValue)
                {
                    row.ihj = item.jod().Value;
                }
                if (item.joh().HasValue)
                {
                    row.ihl = item.joh().Value;
                }
                if (item.joj().HasValue)
                {
                    row.ihn = item.joj().Value;
                }
                if (item.jok().HasValue)
                {
                    row.ihp = item.jok().Value;
                }
                response.iqp.Add(row);
            }
            // The detail rows are built after every summary row, so response.iqp is complete
            // before iqq gains its first entry.
            foreach (Filter filterRow in search.kle())
            {
                RowContext rowContext = new RowContext { Row = filterRow };
                cancellationToken.ThrowIfCancellationRequested();
                string typeValue = rowContext.Row.bbt();
                // The type is looked up only when the row has no bbt value but has a bbs value;
                // the record matched by gru is then fetched with SummaryOptions and its bfo() is
                // used.
                if (string.IsNullOrEmpty(typeValue) && !string.IsNullOrEmpty(rowContext.Row.bbs()))
                {
                    ProcessStatusRecord match = readTypes.FirstOrDefault(new Func<ProcessStatusRecord, bool>(rowContext.gru));
                    if (match != null)
                    {
                        ApiResponse matchResponse = await storage.jqt().bpv(match, ReportBuilder.SummaryOptions, cancellationToken).ConfigureAwait(false);
                        typeValue = matchResponse.bfo();
                    }
                }
                // jej uses the same looked-up format string as the summary rows' date field.
                DetailModel detail = new DetailModel
                {
                    jeg = rowContext.Row.jjc(),
                    jeh = rowContext.Row.bbp(),
                    jei = rowContext.Row.jjd(),
                    jej = rowContext.Row.jje().ToString(LookupTables2.doh(1103053771), CultureInfo.InvariantCulture),
                    jek = rowContext.Row.bbq(),
                    jel = rowContext.Row.bbr(),
                    jem = rowContext.Row.bbs(),
                    jen = typeValue,
                    jeo = rowContext.Row.bbu(),
                    jep = rowContext.Row.jjf(),
                    jeq = rowContext.Row.jjg(),
                    jer = rowContext.Row.jjl(),
                    jes = rowContext.Row.jjn(),
                    jet = rowContext.Row.jjo(),
                    jew = rowContext.Row.bbv(),
                    jex = rowContext.Row.bbw()
                };
                // Optional fields follow the same pattern as the summary rows and are set only
                // when a value exists.
                if (rowContext.Row.jjh().HasValue)
                {
                    detail.jeu = rowContext.Row.jjh().Value;
                }
                if (rowContext.Row.jjm().HasValue)
                {
                    detail.jey = rowContext.Row.jjm().Value;
                }
                if (rowContext.Row.jji().HasValue)
                {
                    detail.jfa = rowContext.Row.jji().Value;
                }
                if (rowContext.Row.jjj().HasValue)
                {
                    detail.jfc = rowContext.Row.jjj().Value.ToString(CultureInfo.InvariantCulture);
                }
                response.iqq.Add(detail);
            }
        }
        // Only records whose stats for the window hold at least one jcq entry become samples, so
        // records without data produce no group.
        List<PageSample> allProfiles = new List<PageSample>();
        foreach (ProcessStatusRecord benchmarkType in readTypes)
        {
            cancellationToken.ThrowIfCancellationRequested();
            // Stats are requested per record with the shared end ticks and the window age.
            SampleStats value = storage.jqu().egv(benchmarkType.khv(), utcTicks, age);
            if (value.jcq.Count != 0)
            {
                SequencePoint? ownerId = benchmarkType.khx();
                // The owner name is empty when the record has no owner id or the id is not a known
                // key.
                string ownerName = (ownerId.HasValue && readTypesById.TryGetValue(ownerId.GetValueOrDefault(), out ProcessStatusRecord owner)) ? owner.khw() : string.Empty;
                allProfiles.Add(new PageSample(benchmarkType, ownerName, value));
            }
        }
        // The effective window in seconds is derived from all samples and the age, and later caps
        // each group's span values.
        double queryWindowSeconds = gnr((IEnumerable<PageSample>)allProfiles, age.TotalSeconds);
        // Lazy defers the label factory until something reads LazyLabels.Value and runs it at most
        // once per call; a caller-supplied labelFactory replaces the ServiceEnumerator default.
        context.LazyLabels = new Lazy<IReadOnlyDictionary<int, string>>(labelFactory ?? (CachedDelegates.PageLabelsFactory ??= ServiceEnumerator.GetServiceGroups));
        // The flag is ORed across groups, so a single response with jkh() true marks the whole
        // report.
        bool foundWriteGap = false;
        // Samples are grouped by the three-string key from this call's context and the groups are
        // ordered ordinally by three selectors, so the output order does not depend on the order
        // of readTypes.
        IEnumerable<IGrouping<(string, string, string), PageSample>> groups = allProfiles
            .GroupBy(context.GroupKeySelector ??= context.kmi)
            .OrderBy(DelegateCache.GroupTitleSelector ??= DelegateCache.Instance.gpu, StringComparer.Ordinal)
            .ThenBy(DelegateCache.GroupSubtitleSelector ??= DelegateCache.Instance.gpv, StringComparer.Ordinal)
            .ThenBy(DelegateCache.GroupOrderSelector ??= DelegateCache.Instance.gpw, StringComparer.Ordinal);
        foreach (IGrouping<(string, string, string), PageSample> group in groups)
        {
            cancellationToken.ThrowIfCancellationRequested();
            // The sample with the highest start ticks represents the group, with ties broken by
            // the higher index; First() cannot fail because GroupBy yields no empty groups.
            PageSample bestProfile = group
                .OrderByDescending(DelegateCache.SampleStartTicks ??= DelegateCache.Instance.gpu)
                .ThenByDescending(DelegateCache.SampleIndex ??= DelegateCache.Instance.kmj)
                .First();
            // One awaited storage call per group with the caller's options; its response supplies
            // the group's ifm through ifp values and the write-gap flag.
            ApiResponse channel = await storage.jqt().bpv(bestProfile.kna(), options, cancellationToken).ConfigureAwait(false);
            foundWriteGap |= channel.jkh();
            // bestValueProfile is null when no sample passes the error filter, and then latest is
            // null and the hardware strings become empty.
            PageSample bestValueProfile = group
                .Where(DelegateCache.SampleErrorFilter ??= DelegateCache.Instance.kmk)
                .OrderByDescending(DelegateCache.SampleLatency ??= DelegateCache.Instance.kml)
                .ThenByDescending(DelegateCache.SampleEndTicks ??= DelegateCache.Instance.gpv)
                .ThenByDescending(DelegateCache.SampleOrdinal ??= DelegateCache.Instance.kms)
                .FirstOrDefault();
            // The newest qualifying message is chosen by timestamp, with ties broken by its tick
            // value.
            Message latest = bestValueProfile != null
                ? bestValueProfile.knc().jcq
                    .Where(DelegateCache.SampleTimestampFilter ??= DelegateCache.Instance.gpv)
                    .OrderByDescending(DelegateCache.SampleTimestamp ??= DelegateCache.Instance.kmp)
                    .ThenByDescending(DelegateCache.SampleTimestampTicks ??= DelegateCache.Instance.kmq)
                    .FirstOrDefault()
                : null;
            // The plan covers the group's sample keys from a start computed from the shared end
            // ticks and the window in milliseconds; a 90-second window passes 90000.
            RankingPlan plan = storage.jqw().czv(group.Select(DelegateCache.SampleKey ??= DelegateCache.Instance.kmm), gnr(utcTicks, (long)(queryWindowSeconds * 1000d)), utcTicks);
            // Materialised once because the group is enumerated many times below.
            PageSample[] groupArray = group.ToArray();
            // Capped by the query window: if the intervals give 120 seconds and the window is 90,
            // the value is 90.
            double minSampleSpanSeconds = Math.Min(gnr(groupArray.SelectMany(DelegateCache.SampleIntervals ??= DelegateCache.Instance.kmn)), queryWindowSeconds);
            // Capped again, so explicitEffWindowSeconds is never above minSampleSpanSeconds, which
            // is never above queryWindowSeconds.
            double explicitEffWindowSeconds = Math.Min(gnr(groupArray.SelectMany(DelegateCache.SampleSubIntervals ??= DelegateCache.Instance.kmt)), minSampleSpanSeconds);
            (string hardwareDescription, string hardwareImageUrl) = latest != null
                ? (nameSplitter ?? (CachedDelegates.NameSplitter ??= GpuAdapterRegistry.GetAdapterNames))(latest.jmn())
                : (string.Empty, string.Empty);
            // The representative sample's owner id feeds the group's ifx value.
            SequencePoint? bestId = bestProfile.kna().khx();
            // ifx clamps a negative gnh() to 0 before the uint cast, so -5 becomes 0, and it is 0
            // when there is no id.
            GroupSummary proposal = new GroupSummary
            {
                ifl = group.Key.Item1,
                igt = group.Key.Item3,
                ify = group.Key.Item2,
                ifx = (uint)(bestId.HasValue ? Math.Max(0, bestId.GetValueOrDefault().gnh()) : 0),
                ifm = channel.jkf(),
                ifn = channel.bfo(),
                ifo = channel.bfp(),
                ifq = channel.bfq(),
                ifp = channel.bfr(),
                ifu = gnr(groupArray.Select(DelegateCache.SampleKeyOf ??= DelegateCache.Instance.kmu)),
                ige = queryWindowSeconds,
                igf = minSampleSpanSeconds,
                igg = explicitEffWindowSeconds,
                igh = gnr((IEnumerable<PageSample>)groupArray, DelegateCache.SampleMetricOne ??= DelegateCache.Instance.kmv),
                igi = gnr((IEnumerable<PageSample>)groupArray, DelegateCache.SampleMetricTwo ??= DelegateCache.Instance.gpw),
                igr = kmh(gnr((IEnumerable<PageSample>)groupArray)),
                igm = gnr((IEnumerable<PageSample>)groupArray, DelegateCache.SampleMetricThree ??= DelegateCache.Instance.gpx),
                igl = gnr((IEnumerable<PageSample>)groupArray, DelegateCache.SampleMetricFour ??= DelegateCache.Instance.gpy),
                igj = gnr((IEnumerable<PageSample>)groupArray, DelegateCache.SampleMetricFive ??= DelegateCache.Instance.gpz),
                igk = gnr((IEnumerable<PageSample>)groupArray, DelegateCache.SampleMetricSix ??= DelegateCache.Instance.gqa),
                ign = kmh(gnr((IEnumerable<PageSample>)groupArray, DelegateCache.SampleMetricSeven ??= DelegateCache.Instance.gqb)),
                igo = kmh(gnr((IEnumerable<PageSample>)groupArray, DelegateCache.SampleMetricEight ??= DelegateCache.Instance.gqc)),
                igq = kmh(gnr((IEnumerable<PageSample>)groupArray, DelegateCache.SampleMetricNine ??= DelegateCache.Instance.gqd)),
                igp = kmh(gnr((IEnumerable<PageSample>)groupArray, DelegateCache.SampleMetricTen ??= DelegateCache.Instance.gqe)),
                iga = hardwareDescription,
                igu = hardwareImageUrl,
                igb = latest?.jms() ?? string.Empty,
                ifz = plan.hpi().TotalSeconds,
                ifw = plan.kqb(),
                ifv = gnr((IReadOnlyList<PageSample>)groupArray),
                igd = kmg(gnr((IEnumerable<PageSample>)groupArray, DelegateCache.NullableMetric ??= DelegateCache.Instance.kmr))
            };
            // Messages from every sample in the group are pooled for the text below.
            Message[] messages = groupArray.SelectMany(DelegateCache.SampleSeries ??= DelegateCache.Instance.kmo).ToArray();
            // igc is computed only when the explicit effective window is zero or less; otherwise
            // it stays empty.
            proposal.igc = proposal.igg > 0.0 ? string.Empty : gnr((IReadOnlyList<Message>)messages);
            proposal.igs.AddRange(sortedLabels);
            // The looked-up name is added when the plan's hpj() is false, unless the shared labels
            // already contain it.
            if (!plan.hpj() && !sortedLabels.Contains(LookupTables2.doh(1103031818)))
            {
                proposal.igs.Add(LookupTables2.doh(1103031818));
            }
            // Another name is added when no series message passes the filter, which includes the
            // case of no messages at all.
            if (!groupArray.SelectMany(DelegateCache.SampleSeriesAlternate ??= DelegateCache.Instance.kmw).Any(DelegateCache.HasSeriesFilter ??= DelegateCache.Instance.gpw))
            {
                proposal.igs.Add(LookupTables2.doh(1103044745));
            }
            // Duplicates are removed and the labels sorted ordinally only when there are two or
            // more, since a single entry needs neither.
            if (proposal.igs.Count > 1)
            {
                string[] array = proposal.igs
                    .Distinct(StringComparer.Ordinal)
                    .OrderBy(DelegateCache.SortedNameKey ??= DelegateCache.Instance.gpu, StringComparer.Ordinal)
                    .ToArray();
                proposal.igs.Clear();
                proposal.igs.AddRange(array);
            }
            // ifk receives each distinct count in ascending order.
            proposal.ifk.AddRange(groupArray.Select(DelegateCache.SampleCount ??= DelegateCache.Instance.kmy).Distinct().Order());
            response.iqh.Add(proposal);
            // iyk is only ever set to true here and is never reset, so one group with an interval
            // is enough.
            if (groupArray.Any(DelegateCache.HasAnyInterval ??= DelegateCache.Instance.kmx))
            {
                response.iqj.iyk = true;
            }
        }
        // iyh is true when no group was produced, which also covers the case where no record had
        // samples.
        response.iqj.iyh = response.iqh.Count == 0;
        response.iqj.iyn = foundWriteGap;
        // The checked cast throws OverflowException if the age in milliseconds does not fit in a
        // long.
        response.iqv = kmg(storage.jra().brv(gnr(utcTicks, checked((long)age.TotalMilliseconds)), utcTicks));
        return response;
    }

    private sealed partial class ReportContext
    {
        /// <summary>
        /// Assigned once per BuildAsync call.
        /// </summary>
        public Lazy<IReadOnlyDictionary<int, string>> LazyLabels;
        /// <summary>
        /// Held per context rather than in a static field because it is bound to this context's
        /// kmi.
        /// </summary>
        public Func<PageSample, (string, string, string)> GroupKeySelector;
    }

    [Serializable]
    private sealed partial class DelegateCache
    {
        /// <summary>
        /// Each static field starts null, is assigned at its first use in BuildAsync with ??= and
        /// is reused by every later call.
        /// </summary>
        public static Func<ProcessStatusRecord, SequencePoint> PageKeySelector;
        public static Func<IGrouping<(string, string, string), PageSample>, string> GroupTitleSelector;
        public static Func<IGrouping<(string, string, string), PageSample>, string> GroupSubtitleSelector;
        public static Func<IGrouping<(string, string, string), PageSample>, string> GroupOrderSelector;
        public static Func<PageSample, long> SampleStartTicks;
        public static Func<PageSample, int> SampleIndex;
        public static Func<Message, bool> SampleFlaggedFilter;
        public static Func<PageSample, bool> SampleErrorFilter;
        public static Func<PageSample, double> SampleLatency;
        public static Func<PageSample, long> SampleEndTicks;
        public static Func<PageSample, int> SampleOrdinal;
        public static Func<Message, bool> SampleTimestampFilter;
        public static Func<Message, DateTimeOffset> SampleTimestamp;
        public static Func<Message, long> SampleTimestampTicks;
        public static Func<PageSample, SequencePoint> SampleKey;
        public static Func<PageSample, IEnumerable<(long Begin, long End)>> SampleIntervals;
        public static Func<PageSample, IEnumerable<(long Begin, long End)>> SampleSubIntervals;
        public static Func<PageSample, SequencePoint> SampleKeyOf;
        public static Func<PageSample, double> SampleMetricOne;
        public static Func<PageSample, double> SampleMetricTwo;
        public static Func<PageSample, double> SampleMetricThree;
        public static Func<PageSample, double> SampleMetricFour;
        public static Func<PageSample, double> SampleMetricFive;
        public static Func<PageSample, double> SampleMetricSix;
        public static Func<PageSample, double> SampleMetricSeven;
        public static Func<PageSample, double> SampleMetricEight;
        public static Func<PageSample, double> SampleMetricNine;
        public static Func<PageSample, double> SampleMetricTen;
        public static Func<Message, double?> NullableMetric;
        public static Func<PageSample, IEnumerable<Message>> SampleSeries;
        public static Func<PageSample, IEnumerable<Message>> SampleSeriesAlternate;
        public static Func<Message, bool> HasSeriesFilter;
        public static Func<string, string> SortedNameKey;
        public static Func<PageSample, int> SampleCount;
        public static Func<PageSample, bool> HasAnyInterval;
        public static Func<PageSample, IEnumerable<(long Begin, long End)>> SampleRanges;
        public static Func<SequencePoint, long> SequenceTicks;
        public static Func<long, bool> LongFilter;
        /// <summary>
        /// The single shared instance whose methods back the cached delegates.
        /// </summary>
        public static readonly DelegateCache Instance = new DelegateCache();
    }

    internal sealed partial class PageSample : IEquatable<PageSample>
    {
        /// <summary>
        /// The three fields are readonly and set only in the constructors, so a sample does not
        /// change after creation.
        /// </summary>
        private readonly ProcessStatusRecord profile;
        private readonly string ownerName;
        private readonly SampleStats stats;

        public PageSample(ProcessStatusRecord profile, string ownerName, SampleStats stats)
        {
            this.profile = profile;
            this.ownerName = ownerName;
            this.stats = stats;
        }

        /// <summary>
        /// Copies the three field values from another sample.
        /// </summary>
        private PageSample(PageSample original)
        {
            this.profile = original.profile;
            this.ownerName = original.ownerName;
            this.stats = original.stats;
        }

        /// <summary>
        /// Starts from one looked-up string and appends another, adds a space when gqi reports true
        /// for the builder, then closes with a brace.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder(LookupTables2.doh(1103031835));
            stringBuilder.Append(LookupTables2.doh(1103098324));
            if (gqi(stringBuilder))
            {
                stringBuilder.Append(' ');
            }
            stringBuilder.Append('}');
            return stringBuilder.ToString();
        }

        public static bool operator !=(PageSample a, PageSample b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Null-aware: two nulls are equal, and a null left side with a non-null right side is not.
        /// </summary>
        public static bool operator ==(PageSample a, PageSample b)
        {
            return ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && a.Equals(b));
        }

        /// <summary>
        /// Mixes the hash of the gqi() type with the three fields using the multiplier -1521134295;
        /// it uses the same members as Equals, so equal samples get equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return ((EqualityComparer<Type>.Default.GetHashCode(gqi()) * -1521134295 + EqualityComparer<ProcessStatusRecord>.Default.GetHashCode(this.profile)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.ownerName)) * -1521134295 + EqualityComparer<SampleStats>.Default.GetHashCode(this.stats);
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as PageSample);
        }

        /// <summary>
        /// Equal only when gqi() returns the same type for both and all three fields are equal
        /// under the default comparers.
        /// </summary>
        public bool Equals(PageSample other)
        {
            return ReferenceEquals(this, other) || (!ReferenceEquals(other, null) && gqi() == other.gqi() && EqualityComparer<ProcessStatusRecord>.Default.Equals(this.profile, other.profile) && EqualityComparer<string>.Default.Equals(this.ownerName, other.ownerName) && EqualityComparer<SampleStats>.Default.Equals(this.stats, other.stats));
        }
    }

    private sealed partial class RequestContext
    {
        /// <summary>
        /// Read by the gqk predicate when the owning record is looked up.
        /// </summary>
        public ReportSource request;
    }

    private sealed partial class RowContext
    {
        /// <summary>
        /// Read by the gru predicate when a row's type record is looked up.
        /// </summary>
        public Filter Row;
    }

    private sealed class MetricContext
    {
        public Func<PageSample, double> MetricSelector;
    }

    private static class CachedDelegates
    {
        /// <summary>
        /// Default delegates are used only when the caller passes no labelFactory or nameSplitter,
        /// and each is stored on first use.
        /// </summary>
        public static Func<IReadOnlyDictionary<int, string>> PageLabelsFactory;
        public static Func<string, (string, string)> NameSplitter;
    }
}
