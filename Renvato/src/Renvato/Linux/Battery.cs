/*
 * Reads battery state from a directory tree of power-supply entries and turns it into an immutable
 * BatteryInfo record. Each entry holds a type file and a key=value uevent file.
 * getBatteryInformation walks the subdirectories of a fixed root, and tryReadBattery keeps only
 * entries whose type matches. parseUevent builds a key map and reduces either energy readings or
 * charge-times-voltage readings to a capacity tuple, from which calculateStatus derives the signed
 * rate, percent, minutes remaining and cycle count. Any exception, missing file or unusable
 * reading yields None (null) rather than propagating.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Microsoft.FSharp.Core;

namespace Renvato.Linux
{
    public static class Battery
    {
        /// <summary>
        /// Immutable snapshot of one battery, with structural equality, hashing and ordering over
        /// all six fields.
        /// </summary>
        [Serializable]
        public sealed class BatteryInfo : IEquatable<BatteryInfo>, IStructuralEquatable, IComparable<BatteryInfo>, IComparable, IStructuralComparable
        {
            private readonly int designCapacity;
            private readonly int fullChargeCapacity;
            private readonly int cycleCount;
            private readonly double percent;
            /// <summary>
            /// Signed: negative while discharging, positive while charging, zero when the status is
            /// neither or no rate was read.
            /// </summary>
            private readonly int rate;
            /// <summary>
            /// None when no rate was read, the rate is not positive, or the status gives no
            /// direction.
            /// </summary>
            private readonly FSharpOption<int> minsRemaining;

            public BatteryInfo(int designCapacity, int fullChargeCapacity, int cycleCount, double percent, int rate, FSharpOption<int> minsRemaining)
            {
                this.designCapacity = designCapacity;
                this.fullChargeCapacity = fullChargeCapacity;
                this.cycleCount = cycleCount;
                this.percent = percent;
                this.rate = rate;
                this.minsRemaining = minsRemaining;
            }

            public int DesignCapacity => designCapacity;

            public int FullChargeCapacity => fullChargeCapacity;

            public int CycleCount => cycleCount;

            public double Percent => percent;

            public int Rate => rate;

            public FSharpOption<int> MinsRemaining => minsRemaining;

            public override string ToString()
            {
                // The printf-style format comes from a string fetched at runtime; the record
                // itself is passed as its single argument.
                var format = new PrintfFormat<FSharpFunc<BatteryInfo, string>, Unit, string, string, BatteryInfo>(j.S.A.eeq(1273096825));
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BatteryInfo, string>>(format).Invoke(this);
            }

            private static int compareInt(int left, int right)
            {
                // Yields -1, 0 or 1 from two comparisons instead of subtracting, so extreme values
                // such as int.MinValue cannot overflow.
                return (left > right ? 1 : 0) - (left < right ? 1 : 0);
            }

            private static int compareDouble(IComparer comp, double left, double right)
            {
                if (left < right)
                {
                    return -1;
                }
                if (left > right)
                {
                    return 1;
                }
                if (left == right)
                {
                    return 0;
                }
                // Reached only when none of <, > or == holds, which for doubles means at least one
                // side is NaN; the supplied comparer decides that ordering.
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, left, right);
            }

            /// <summary>
            /// Lexicographic order: the first field that differs decides, in declaration order,
            /// with minsRemaining compared last through the comparer.
            /// </summary>
            private int compareFields(BatteryInfo other, IComparer comp)
            {
                int result = compareInt(designCapacity, other.designCapacity);
                if (result != 0)
                {
                    return result;
                }
                result = compareInt(fullChargeCapacity, other.fullChargeCapacity);
                if (result != 0)
                {
                    return result;
                }
                result = compareInt(cycleCount, other.cycleCount);
                if (result != 0)
                {
                    return result;
                }
                result = compareDouble(comp, percent, other.percent);
                if (result != 0)
                {
                    return result;
                }
                result = compareInt(rate, other.rate);
                if (result != 0)
                {
                    return result;
                }
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, minsRemaining, other.minsRemaining);
            }

            public int CompareTo(BatteryInfo obj)
            {
                // A null argument sorts before this instance.
                if (obj == null)
                {
                    return 1;
                }
                return compareFields(obj, LanguagePrimitives.GenericComparer);
            }

            public int CompareTo(object obj)
            {
                // A non-BatteryInfo argument makes the cast throw InvalidCastException; null casts
                // to null and returns 1.
                return CompareTo((BatteryInfo)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                var other = (BatteryInfo)obj;
                if (other == null)
                {
                    return 1;
                }
                return compareFields(other, comp);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                // Folds the fields from last to first into a running hash, each step mixing in
                // shifted copies of the previous value. Equal records give equal hashes because
                // every field contributes deterministically.
                int hash = 0;
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, minsRemaining) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (rate + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, percent) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (cycleCount + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (fullChargeCapacity + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (designCapacity + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(BatteryInfo obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                return designCapacity == obj.designCapacity
                    && fullChargeCapacity == obj.fullChargeCapacity
                    && cycleCount == obj.cycleCount
                    && percent == obj.percent
                    && rate == obj.rate
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, minsRemaining, obj.minsRemaining);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                var other = obj as BatteryInfo;
                if (other != null)
                {
                    return Equals(other, comp);
                }
                return false;
            }

            public bool Equals(BatteryInfo obj)
            {
                if (obj == null)
                {
                    return false;
                }
                // Two NaN percents count as equal here, so equality stays reflexive even when the
                // percent is NaN.
                bool samePercent = percent == obj.percent || (double.IsNaN(percent) && double.IsNaN(obj.percent));
                return designCapacity == obj.designCapacity
                    && fullChargeCapacity == obj.fullChargeCapacity
                    && cycleCount == obj.cycleCount
                    && samePercent
                    && rate == obj.rate
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(minsRemaining, obj.minsRemaining);
            }

            public override bool Equals(object obj)
            {
                var other = obj as BatteryInfo;
                if (other != null)
                {
                    return Equals(other);
                }
                return false;
            }
        }

        /// <summary>
        /// Parses uevent text into a BatteryInfo, or returns None if neither reading path has
        /// enough data or anything throws.
        /// </summary>
        public static FSharpOption<BatteryInfo> parseUevent(string uevent)
        {
            try
            {
                var kv = new Dictionary<string, string>(StringComparer.Ordinal);
                // Splitting on both newline characters and dropping empties handles both LF and
                // CRLF input.
                foreach (string line in uevent.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int index = line.IndexOf('=');
                    // Requires a non-empty key before '='; a line without '=' or starting with '='
                    // is ignored. A repeated key keeps its last value.
                    if (index > 0)
                    {
                        kv[line.Substring(0, index).Trim()] = line.Substring(index + 1).Trim();
                    }
                }

                // An absent status becomes the empty string, so calculateStatus treats the rate as
                // having no direction.
                string status = kv.TryGetValue(j.S.A.eeq(1273043637), out string statusValue) ? statusValue : string.Empty;

                long? voltage = tryFind(kv, j.S.A.eeq(1273043615));
                long? energyNow = tryFind(kv, j.S.A.eeq(1273043836));
                long? energyFull = tryFind(kv, j.S.A.eeq(1273043810));
                long? energyFullDesign = tryFind(kv, j.S.A.eeq(1273043779));
                long? powerNow = tryFind(kv, j.S.A.eeq(1273043737));
                long? chargeNow = tryFind(kv, j.S.A.eeq(1273043964));
                long? chargeFull = tryFind(kv, j.S.A.eeq(1273043938));
                long? chargeFullDesign = tryFind(kv, j.S.A.eeq(1273043907));
                long? currentNow = tryFind(kv, j.S.A.eeq(1273043865));

                // Tuple of (now, full, design, unsigned rate). It stays null when neither branch
                // applies, which turns into None below.
                Tuple<int, int, int, FSharpOption<int>> capacities = null;
                if (energyNow.HasValue && energyFull.HasValue)
                {
                    long now = energyNow.Value;
                    long full = energyFull.Value;
                    // A missing design value falls back to the full value, so design equals full.
                    long design = energyFullDesign ?? full;
                    FSharpOption<int> rate = powerNow.HasValue
                        ? FSharpOption<int>.Some((int)(powerNow.Value / 1000L))
                        : null;
                    // Energy path divides each reading by 1000, e.g. 45,000,000 becomes 45,000.
                    capacities = Tuple.Create((int)(now / 1000L), (int)(full / 1000L), (int)(design / 1000L), rate);
                }
                else if (chargeNow.HasValue && chargeFull.HasValue && voltage.HasValue && voltage.Value > 0L)
                {
                    long volts = voltage.Value;
                    long now = chargeNow.Value;
                    long full = chargeFull.Value;
                    long design = chargeFullDesign ?? full;
                    FSharpOption<int> rate = currentNow.HasValue
                        ? FSharpOption<int>.Some((int)(Math.Abs(currentNow.Value) * volts / 1000000000L))
                        : null;
                    capacities = Tuple.Create(
                        (int)(now * volts / 1000000000L),
                        (int)(full * volts / 1000000000L),
                        (int)(design * volts / 1000000000L),
                        rate);
                }

                if (capacities == null)
                {
                    return null;
                }
                return calculateStatus(kv, status, capacities);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the first battery found among the subdirectories of the fixed root, in
        /// enumeration order, or None if the root is absent, nothing matches, or enumeration
        /// throws.
        /// </summary>
        public static FSharpOption<BatteryInfo> getBatteryInformation()
        {
            try
            {
                string root = j.S.A.eeq(1273043070);
                if (!Directory.Exists(root))
                {
                    return null;
                }
                foreach (string dir in Directory.EnumerateDirectories(root))
                {
                    FSharpOption<BatteryInfo> info = tryReadBattery(dir);
                    // A matching entry whose uevent fails to parse returns None here, so the
                    // search moves on to the next directory.
                    if (info != null)
                    {
                        return info;
                    }
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static FSharpOption<BatteryInfo> tryReadBattery(string dir)
        {
            try
            {
                // Both the type file and the uevent file must exist before either is read.
                string typePath = Path.Combine(dir, j.S.A.eeq(1273038712));
                string ueventPath = Path.Combine(dir, j.S.A.eeq(1273043664));
                if (File.Exists(typePath) && File.Exists(ueventPath))
                {
                    string type = File.ReadAllText(typePath).Trim();
                    // The trimmed type text is compared case-insensitively against the expected
                    // battery type.
                    if (type.Equals(j.S.A.eeq(1273043655), StringComparison.OrdinalIgnoreCase))
                    {
                        return parseUevent(File.ReadAllText(ueventPath));
                    }
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the value only when the key exists and parses as a long. NumberStyles.Any with
        /// the invariant culture also accepts signs, surrounding whitespace and separators.
        /// </summary>
        internal static long? tryFind(Dictionary<string, string> kv, string key)
        {
            if (kv.TryGetValue(key, out string text)
                && long.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out long value))
            {
                return value;
            }
            return null;
        }

        /// <summary>
        /// Turns the capacity tuple and key map into the final record, always returning Some.
        /// </summary>
        internal static FSharpOption<BatteryInfo> calculateStatus(Dictionary<string, string> kv, string status, Tuple<int, int, int, FSharpOption<int>> capacities)
        {
            int now = capacities.Item1;
            int full = capacities.Item2;
            int design = capacities.Item3;
            FSharpOption<int> rateOption = capacities.Item4;

            string discharging = j.S.A.eeq(1273043036);
            string charging = j.S.A.eeq(1273043022);

            // Status comparisons are exact and case-sensitive. Any status other than the two fixed
            // strings leaves the rate at 0.
            int rate = 0;
            if (rateOption != null)
            {
                if (string.Equals(status, discharging))
                {
                    rate = -rateOption.Value;
                }
                else if (string.Equals(status, charging))
                {
                    rate = rateOption.Value;
                }
            }

            double percent;
            // A parseable percent key in the uevent wins over the computed ratio.
            if (kv.TryGetValue(j.S.A.eeq(1273043007), out string percentText)
                && double.TryParse(percentText, NumberStyles.Any, CultureInfo.InvariantCulture, out double parsed))
            {
                percent = parsed;
            }
            else if (full > 0)
            {
                // Example: now 45,000 and full 60,000 give 75.0. A full of zero or less skips this
                // and yields 0 instead of dividing by zero.
                percent = now / (double)full * 100d;
            }
            else
            {
                percent = 0d;
            }

            FSharpOption<int> minsRemaining = null;
            if (rateOption != null)
            {
                int power = rateOption.Value;
                // Uses the unsigned rate, so a non-positive rate never produces an estimate.
                // Discharging example: 45,000 × 60 / 15,000 = 180 minutes.
                if (power > 0 && string.Equals(status, discharging))
                {
                    minsRemaining = FSharpOption<int>.Some((int)(now * 60L / power));
                }
                else if (power > 0 && string.Equals(status, charging) && full > now)
                {
                    minsRemaining = FSharpOption<int>.Some((int)((full - now) * 60L / power));
                }
            }

            long? cycles = tryFind(kv, j.S.A.eeq(1273042979));
            // A missing or unparseable cycle count becomes 0.
            int cycleCount = cycles.HasValue ? (int)cycles.Value : 0;

            // The constructor takes design first, so the tuple order (now, full, design) is
            // rearranged here and now is not stored.
            return FSharpOption<BatteryInfo>.Some(new BatteryInfo(design, full, cycleCount, percent, rate, minsRemaining));
        }
    }
}
