/*
 * Lists installed software for the software command, refreshing the stored data first when forced
 * or when it is stale. Execute reads the parsed arguments, may call
 * LogSensorsCommand.SyncInstalledSoftware, loads the stored records from SoftwareData and wraps
 * them as an F# option of list. It then hands them to one of three renderers: ExportJson,
 * FormatPlainList or FormatTable. The nested FSharpFunc subclasses are the per-item and per-cell
 * functions that those renderers pass to the F# List, Array and String modules. ArgumentCase and
 * ArgumentConstructor build the quotation keys that Argu needs to look up an argument by its union
 * case name.
 */
using System;
using Renvato;
using Argu;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Quotations;
using Microsoft.FSharp.Reflection;
using Microsoft.FSharpLu.Json;

namespace Renvato
{
    public static class SoftwareCommand
    {
        public static string NoDataMessage() => "";

        /// <summary>
        /// Returns an empty string for None, since an F# None option is null at runtime. Otherwise
        /// it maps every record through SoftwareCopyWithoutName and serializes the resulting list
        /// as compact JSON.
        /// </summary>
        internal static string ExportJson(FSharpOption<FSharpList<InstalledSoftware>> software)
        {
            if (software == null)
                return "";
            var present = software;
            var items = present.Value;
            var copies = ListModule.Map(SoftwareCopyWithoutName.Instance, items);
            return Compact.serialize<object>(copies);
        }

        /// <summary>
        /// Joins one comma-separated line per record with newlines. Unless noHeaders is set, a
        /// header line and a blank line come first, so an empty list still yields the header
        /// followed by two newlines.
        /// </summary>
        internal static string FormatPlainList(FSharpOption<FSharpList<InstalledSoftware>> software, bool noHeaders)
        {
            string body;
            if (software == null)
                body = "";
            else
            {
                var present = software;
                var items = present.Value;
                var lines = ListModule.Map(SoftwareLineFormatter.Instance, items);
                body = StringModule.Concat("\n", lines);
            }
            var text = body;
            if (noHeaders)
                return text;
            // The header lists the seven comma-separated values of each line, in the same order.
            return "Name, Version, Publisher, Installation Date, Path, Source, Username\n" + "\n" + text;
        }

        /// <summary>
        /// Builds a fixed-width table from three parts, each passed through a format read from
        /// ResourceDecoder: a dash line, the padded header names and the rows from
        /// ColumnRowFormatter. A five-argument layout format then places separator, header,
        /// separator, rows and separator in that order. Only five of the seven fields appear;
        /// source and username are left out.
        /// </summary>
        internal static string FormatTable(FSharpOption<FSharpList<InstalledSoftware>> software)
        {
            if (software == null)
                return "";
            var present = software;
            var items = present.Value;
            // Widths by column: Name 40, Version 12, Publisher 20, Installed 10, Path
            // 30. With four single-space gaps a row is 116 characters wide, before the row format
            // adds anything.
            var colWidths = new[] { 40, 12, 20, 10, 30 };
            var headers = new[] { "Name", "Version", "Publisher", "Installed", "Path" };
            // Makes one run of dashes per column, each exactly as long as that column's width, so
            // the separator lines up with the padded cells.
            var dashes = Enumerable.ToArray(Enumerable.Select(colWidths, width => new string('-', width)));
            string dashLine = StringModule.Concat(" ", dashes);
            string separator = PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(
                new PrintfFormat<FSharpFunc<string, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293385995)))
                .Invoke(dashLine);
            // Header names are padded but not truncated. Each name here is shorter than its width,
            // so every header cell comes out exactly as wide as its column.
            var paddedHeaders = ArrayModule.MapIndexed(new IndexedCellPadder(colWidths), headers);
            string headerCells = StringModule.Concat(" ", paddedHeaders);
            string header = PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(
                new PrintfFormat<FSharpFunc<string, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293386570)))
                .Invoke(headerCells);
            // Rows are wrapped with the same lookup key as the header, so both are framed by the
            // same format.
            var rowLines = ListModule.Map(new ColumnRowFormatter(colWidths), items);
            string rows = StringModule.Concat("\n", rowLines);
            var layout = PrintfModule.PrintFormatToStringThen<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>>>(
                new PrintfFormat<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>>, Unit, string, string, Tuple<string, string, string, string, string>>(
                    ResourceDecoder.LookupString(-1293386016)));
            // InvokeFast applies the curried five-argument layout in one call instead of five
            // nested Invoke calls.
            return FSharpFunc<string, string>.InvokeFast(layout, separator, header, separator, rows, separator);
        }

        /// <summary>
        /// Refreshes the stored software data when needed, then renders it in the format chosen by
        /// the output option. The loaded list is always wrapped in Some, so the renderers' None
        /// branches are never taken from here.
        /// </summary>
        public static string Execute(ParseResults<CommandTypes.SoftwareArgs> args)
        {
            var forceResult = args.TryGetResult(ArgumentCase("Force"), FSharpOption<ParseSource>.None);
            bool force = forceResult is not null;
            var lastSync = SoftwareData.GetLastSyncTime();

            // A sync runs when Force is given, when no sync time is recorded, or when the last
            // sync is more than five minutes old. Otherwise the stored data is used as it is.
            if (!force && lastSync != null)
            {
                var lastSyncTime = lastSync.Value;
                var now = DateTime.UtcNow;
                var threshold = now.AddMinutes(-5.0);
                // Example: last sync at 10:00, now 10:07, threshold 10:02. Compare returns a
                // negative value, so the data is synced again. A last sync at 10:04 is later than
                // the threshold, so no sync runs.
                var comparison = DateTime.Compare(lastSyncTime, threshold);
                refreshIfStale(comparison);
                void refreshIfStale(int result)
                {
                    if (result < 0)
                    {
                        LogSensorsCommand.SyncInstalledSoftware();
                    }
                }
            }
            else
            {
                LogSensorsCommand.SyncInstalledSoftware();
            }
            var stored = SoftwareData.LoadInstalledSoftware();
            var list = ListModule.OfArray(stored);
            var software = FSharpOption<FSharpList<InstalledSoftware>>.Some(list);
            // ArgumentConstructor builds the quotation for the SoftwareOutput case, which carries
            // an OutputType value. A null result means the option was not given.
            var outputResult = args.TryGetResult<CommandTypes.OutputType>(
                ArgumentConstructor<CommandTypes.OutputType>("SoftwareOutput"), FSharpOption<ParseSource>.None);
            if (outputResult != null)
            {
                var output = outputResult;
                // Output types other than Json and Csv fall out of the switch and use the table,
                // as does the case where no output option is given.
                switch (output.Value.Tag)
                {
                    case CommandTypes.OutputType.Tags.Json:
                        return ExportJson(software);
                    case CommandTypes.OutputType.Tags.Csv:
                        // The no-headers flag is read only for CSV output; the other formats
                        // ignore it.
                        var noHeadersResult = args.TryGetResult(ArgumentCase("Software_No_Headers"), FSharpOption<ParseSource>.None);
                        bool noHeaders = noHeadersResult != null;
                        return FormatPlainList(software, noHeaders);
                }
            }
            return FormatTable(software);
        }

        /// <summary>
        /// Shortens text to at most maxLength characters, ending in an ellipsis when there is room.
        /// Example: 15 characters with maxLength 10 keeps 7 and appends "..." for 10 in total. With
        /// maxLength 3 or less, keep is not positive, so the text is cut to maxLength with no
        /// ellipsis. text must not be null, because Length is read first.
        /// </summary>
        internal static string TruncateText(string text, int maxLength)
        {
            if (text.Length <= maxLength)
                return text;
            int keep = maxLength - 3;
            if (keep > 0)
                return text.Substring(0, keep) + "...";
            return text.Substring(0, maxLength);
        }

        /// <summary>
        /// Builds the quotation of a field-less SoftwareArgs case, which Argu uses to identify a
        /// flag. First throws InvalidOperationException when no case has the given name, so the
        /// name must match a union case exactly.
        /// </summary>
        static FSharpExpr<CommandTypes.SoftwareArgs> ArgumentCase(string caseName)
        {
            var unionCase = FSharpType.GetUnionCases(typeof(CommandTypes.SoftwareArgs), FSharpOption<BindingFlags>.None)
                .First(c => c.Name == caseName);
            return FSharpExpr.Cast<CommandTypes.SoftwareArgs>(
                FSharpExpr.NewUnionCase(unionCase, FSharpList<FSharpExpr>.Empty));
        }

        /// <summary>
        /// Builds a quotation of a lambda that takes one TField value and creates the named case
        /// from it, the form Argu uses for an argument that carries a value. The lambda supplies
        /// exactly one field, so the case must have a single field of type TField.
        /// </summary>
        static FSharpExpr<FSharpFunc<TField, CommandTypes.SoftwareArgs>> ArgumentConstructor<TField>(string caseName)
        {
            var unionCase = FSharpType.GetUnionCases(typeof(CommandTypes.SoftwareArgs), FSharpOption<BindingFlags>.None)
                .First(c => c.Name == caseName);
            var field = new FSharpVar("format", typeof(TField), FSharpOption<bool>.None);
            var body = FSharpExpr.NewUnionCase(unionCase,
                FSharpList<FSharpExpr>.Cons(FSharpExpr.Var(field), FSharpList<FSharpExpr>.Empty));
            return FSharpExpr.Cast<FSharpFunc<TField, CommandTypes.SoftwareArgs>>(FSharpExpr.Lambda(field, body));
        }

        /// <summary>
        /// Turns one record into a line of its seven fields joined by comma and space, in the same
        /// order as FormatPlainList's header.
        /// </summary>
        [System.Serializable]
        internal sealed class SoftwareLineFormatter : FSharpFunc<InstalledSoftware, string>
        {
            /// <summary>
            /// Holds no state, so one shared instance serves every call.
            /// </summary>
            internal static readonly SoftwareLineFormatter Instance = new SoftwareLineFormatter();

            public override string Invoke(InstalledSoftware item)
                => string.Join(", ", item.name, item.version, item.publisher, item.installDate,
                    item.installPath, item.source, item.username);
        }

        /// <summary>
        /// Renders one table row. Each of the five shown fields is truncated to its column width
        /// and then padded to it, so every cell is exactly that wide and stays aligned under the
        /// header.
        /// </summary>
        [System.Serializable]
        internal sealed class ColumnRowFormatter : FSharpFunc<InstalledSoftware, string>
        {
            /// <summary>
            /// Shares the width array from FormatTable by reference; only indices 0 to 4 are read.
            /// </summary>
            public int[] colWidths;

            internal ColumnRowFormatter(int[] colWidths)
            {
                this.colWidths = colWidths;
            }

            public override string Invoke(InstalledSoftware item)
            {
                var cells = ArrayModule.MapIndexed(new CellPadder(colWidths), new[]
                {
                    SoftwareCommand.TruncateText(item.name, colWidths[0]),
                    SoftwareCommand.TruncateText(item.version, colWidths[1]),
                    SoftwareCommand.TruncateText(item.publisher, colWidths[2]),
                    SoftwareCommand.TruncateText(item.installDate, colWidths[3]),
                    SoftwareCommand.TruncateText(item.installPath, colWidths[4])
                });
                string rowCells = StringModule.Concat(" ", cells);
                return PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(
                    new PrintfFormat<FSharpFunc<string, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293386570)))
                    .Invoke(rowCells);
            }
        }

        /// <summary>
        /// Pads a cell on the right to the width stored for its index, which comes from MapIndexed.
        /// colWidths therefore needs at least as many entries as there are cells. Text longer than
        /// the width is not shortened here.
        /// </summary>
        [System.Serializable]
        internal sealed class CellPadder : OptimizedClosures.FSharpFunc<int, string, string>
        {
            public int[] colWidths;

            public override string Invoke(int index, string cell)
                => cell.PadRight(colWidths[index]);

            internal CellPadder(int[] colWidths)
            {
                this.colWidths = colWidths;
            }
        }

        /// <summary>
        /// Builds a new record whose first constructor argument is the empty string and whose other
        /// seven arguments are the item's fields, name through username, in order. ExportJson
        /// serializes these copies instead of the originals.
        /// </summary>
        [System.Serializable]
        internal sealed class SoftwareCopyWithoutName : FSharpFunc<InstalledSoftware, InstalledSoftware>
        {
            internal static readonly SoftwareCopyWithoutName Instance = new SoftwareCopyWithoutName();

            public override InstalledSoftware Invoke(InstalledSoftware item)
                => new InstalledSoftware(string.Empty, item.name, item.version, item.publisher, item.installDate,
                    item.installPath, item.source, item.username);
        }

        /// <summary>
        /// Applies the same padding as CellPadder and is used for the header names in FormatTable.
        /// </summary>
        [System.Serializable]
        internal sealed class IndexedCellPadder : OptimizedClosures.FSharpFunc<int, string, string>
        {
            public int[] colWidths;

            public override string Invoke(int index, string cell)
                => cell.PadRight(colWidths[index]);

            internal IndexedCellPadder(int[] colWidths)
            {
                this.colWidths = colWidths;
            }
        }
    }
}
