/*
 * Holds four test measurements as an immutable record and gives it structural equality, hashing
 * and ordering across all four fields. Each field is set once by the constructor and exposed
 * through a read-only property. Equality, hashing and comparison all go through the same fields,
 * and the option-typed fields use the F# generic helpers. Those helpers either take the comparer
 * passed in or fall back to the F# default comparer.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    [Serializable]
    public sealed class TestMetadata : IEquatable<TestMetadata>, IStructuralEquatable, IComparable<TestMetadata>, IComparable, IStructuralComparable
    {
        internal int totalDurationValue;
        internal FSharpOption<InfoTypes.StoragePart> storageDeviceOption;
        internal long gpuDeviceIdValue;
        internal FSharpOption<int> iterationCountOption;

        /// <summary>
        /// Stores the arguments exactly as given, with no checks, so option fields may hold None
        /// and counts may be negative.
        /// </summary>
        public TestMetadata(int totalDuration, FSharpOption<InfoTypes.StoragePart> storageDevice, long gpuDeviceId, FSharpOption<int> iterationCount)
        {
            totalDurationValue = totalDuration;
            storageDeviceOption = storageDevice;
            gpuDeviceIdValue = gpuDeviceId;
            iterationCountOption = iterationCount;
        }

        public int totalDuration => totalDurationValue;

        public FSharpOption<InfoTypes.StoragePart> storageDevice => storageDeviceOption;

        public long gpuDeviceId => gpuDeviceIdValue;

        public FSharpOption<int> iterationCount => iterationCountOption;

        public int CompareTo(TestMetadata obj)
        {
            return CompareTo(obj, LanguagePrimitives.GenericComparer);
        }

        public int CompareTo(object obj)
        {
            // A null argument passes through to return 1; a non-null object of another type makes
            // the cast throw.
            return CompareTo((TestMetadata)obj);
        }

        /// <summary>
        /// Orders lexicographically: totalDuration, then storageDevice, then gpuDeviceId, then
        /// iterationCount. For example, durations 10 and 10 with GPU ids 2 and 5 (equal storage)
        /// return a negative result and never reach iterationCount.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            var other = (TestMetadata)obj;
            if (other == null)
            {
                return 1;
            }

            int result = totalDurationValue.CompareTo(other.totalDurationValue);
            if (result != 0)
            {
                return result;
            }

            result = LanguagePrimitives.GenericComparisonWithComparer(comp, storageDeviceOption, other.storageDeviceOption);
            if (result != 0)
            {
                return result;
            }

            result = gpuDeviceIdValue.CompareTo(other.gpuDeviceIdValue);
            if (result != 0)
            {
                return result;
            }

            return LanguagePrimitives.GenericComparisonWithComparer(comp, iterationCountOption, other.iterationCountOption);
        }

        /// <summary>
        /// Mixes one more value into the running hash. For example, Combine(0, 5) gives -1640531527
        /// + 5 = -1640531522. The right shift keeps the sign of a negative hash.
        /// </summary>
        private static int Combine(int hash, int value)
        {
            return -1640531527 + (value + ((hash << 6) + (hash >> 2)));
        }

        /// <summary>
        /// Folds the fields in reverse declaration order starting from 0. Reordering these steps
        /// changes every hash value.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            int hash = 0;
            hash = Combine(hash, LanguagePrimitives.GenericHashWithComparer(comp, iterationCountOption));
            // Reduces the 64-bit id to 32 bits by XORing its halves. For example, 0x1_0000_0001
            // gives 1 ^ 1 = 0, so such ids collide.
            hash = Combine(hash, (int)gpuDeviceIdValue ^ (int)(gpuDeviceIdValue >> 32));
            hash = Combine(hash, LanguagePrimitives.GenericHashWithComparer(comp, storageDeviceOption));
            hash = Combine(hash, totalDurationValue);
            return hash;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Checks the same four fields that CompareTo orders by, and uses the supplied comparer for
        /// the option fields.
        /// </summary>
        public bool Equals(TestMetadata obj, IEqualityComparer comp)
        {
            if (obj == null)
            {
                return false;
            }

            return totalDurationValue == obj.totalDurationValue
                && LanguagePrimitives.GenericEqualityWithComparer(comp, storageDeviceOption, obj.storageDeviceOption)
                && gpuDeviceIdValue == obj.gpuDeviceIdValue
                && LanguagePrimitives.GenericEqualityWithComparer(comp, iterationCountOption, obj.iterationCountOption);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            // Any object that is null or not a TestMetadata is unequal rather than an error.
            var other = obj as TestMetadata;
            return other != null && Equals(other, comp);
        }

        public bool Equals(TestMetadata obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Uses the F# equality helper without a comparer, so results may differ from the
            // comparer-based overload.
            return totalDurationValue == obj.totalDurationValue
                && LanguagePrimitives.GenericEqualityER(storageDeviceOption, obj.storageDeviceOption)
                && gpuDeviceIdValue == obj.gpuDeviceIdValue
                && LanguagePrimitives.GenericEqualityER(iterationCountOption, obj.iterationCountOption);
        }

        public override bool Equals(object obj)
        {
            var other = obj as TestMetadata;
            return other != null && Equals(other);
        }
    }
}
