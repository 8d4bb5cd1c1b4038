// ApiTypes.TagsRequest (the body of the tags route) was missing.
using System;
using System.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class ApiTypes
{
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class TagsRequest : IEquatable<TagsRequest>, IStructuralEquatable, IComparable<TagsRequest>, IComparable, IStructuralComparable
    {
        internal Tags tagSet;

        public TagsRequest(Tags tags)
        {
            this.tagSet = tags;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public Tags tags => this.tagSet;

        public int CompareTo(TagsRequest obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

        public int CompareTo(object obj) => CompareTo((TagsRequest)obj);

        public int CompareTo(object obj, IComparer comp)
        {
            TagsRequest other = (TagsRequest)obj;
            if (other == null)
                return 1;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, tagSet, other.tagSet);
            if (r != 0)
                return r;
            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, tagSet) + ((h << 6) + (h >> 2)));
            return h;
        }

        public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        public bool Equals(TagsRequest obj, IEqualityComparer comp) =>
            obj != null
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, tagSet, obj.tagSet);

        public bool Equals(object obj, IEqualityComparer comp) => obj is TagsRequest other && Equals(other, comp);

        public bool Equals(TagsRequest obj) =>
            obj != null
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(tagSet, obj.tagSet);

        public override bool Equals(object obj) => obj is TagsRequest other && Equals(other);
    }
}
