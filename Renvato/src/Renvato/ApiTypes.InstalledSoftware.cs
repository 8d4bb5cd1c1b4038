// ApiTypes.InstalledSoftware was missing: 14 fields, from its one constructor call
// (CollectionExecutor.FilterInstalledSoftware) and its neighbour InstalledDriver. The field types
// after the hash and the names follow the service's SoftwareInfo and SoftwareEnrichment.Record.
using System;
using System.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class ApiTypes
{
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class InstalledSoftware : IEquatable<InstalledSoftware>, IStructuralEquatable, IComparable<InstalledSoftware>, IComparable, IStructuralComparable
    {
        internal string softwareId;
        internal string softwareHash;
        internal string softwareName;
        internal FSharpOption<string> softwareVersion;
        internal FSharpOption<string> softwarePublisher;
        internal FSharpOption<string> softwareInstallDate;
        internal FSharpOption<string> softwareInstallPath;
        internal string softwareSource;
        internal FSharpOption<string> softwareUsername;
        internal FSharpOption<string> softwareVendor;
        internal FSharpOption<string> softwareProduct;
        internal FSharpOption<string> softwareProductVersion;
        internal FSharpOption<bool> softwareVendorTrusted;
        internal string updatedAt;

        public InstalledSoftware(string id, string software_hash, string software_name, FSharpOption<string> software_version, FSharpOption<string> software_publisher, FSharpOption<string> software_install_date, FSharpOption<string> software_install_path, string software_source, FSharpOption<string> software_username, FSharpOption<string> software_vendor, FSharpOption<string> software_product, FSharpOption<string> software_product_version, FSharpOption<bool> software_vendor_trusted, string updated_at)
        {
            this.softwareId = id;
            this.softwareHash = software_hash;
            this.softwareName = software_name;
            this.softwareVersion = software_version;
            this.softwarePublisher = software_publisher;
            this.softwareInstallDate = software_install_date;
            this.softwareInstallPath = software_install_path;
            this.softwareSource = software_source;
            this.softwareUsername = software_username;
            this.softwareVendor = software_vendor;
            this.softwareProduct = software_product;
            this.softwareProductVersion = software_product_version;
            this.softwareVendorTrusted = software_vendor_trusted;
            this.updatedAt = updated_at;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string id => this.softwareId;

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string software_hash => this.softwareHash;

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public string software_name => this.softwareName;

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpOption<string> software_version => this.softwareVersion;

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public FSharpOption<string> software_publisher => this.softwarePublisher;

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public FSharpOption<string> software_install_date => this.softwareInstallDate;

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public FSharpOption<string> software_install_path => this.softwareInstallPath;

        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public string software_source => this.softwareSource;

        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public FSharpOption<string> software_username => this.softwareUsername;

        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public FSharpOption<string> software_vendor => this.softwareVendor;

        [CompilationMapping(SourceConstructFlags.Field, 10)]
        public FSharpOption<string> software_product => this.softwareProduct;

        [CompilationMapping(SourceConstructFlags.Field, 11)]
        public FSharpOption<string> software_product_version => this.softwareProductVersion;

        [CompilationMapping(SourceConstructFlags.Field, 12)]
        public FSharpOption<bool> software_vendor_trusted => this.softwareVendorTrusted;

        [CompilationMapping(SourceConstructFlags.Field, 13)]
        public string updated_at => this.updatedAt;

        public int CompareTo(InstalledSoftware obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

        public int CompareTo(object obj) => CompareTo((InstalledSoftware)obj);

        public int CompareTo(object obj, IComparer comp)
        {
            InstalledSoftware other = (InstalledSoftware)obj;
            if (other == null)
                return 1;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, softwareId, other.softwareId);
            if (r != 0)
                return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, softwareHash, other.softwareHash);
            if (r != 0)
                return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, softwareName, other.softwareName);
            if (r != 0)
                return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, softwareVersion, other.softwareVersion);
            if (r != 0)
                return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, softwarePublisher, other.softwarePublisher);
            if (r != 0)
                return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, softwareInstallDate, other.softwareInstallDate);
            if (r != 0)
                return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, softwareInstallPath, other.softwareInstallPath);
            if (r != 0)
                return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, softwareSource, other.softwareSource);
            if (r != 0)
                return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, softwareUsername, other.softwareUsername);
            if (r != 0)
                return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, softwareVendor, other.softwareVendor);
            if (r != 0)
                return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, softwareProduct, other.softwareProduct);
            if (r != 0)
                return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, softwareProductVersion, other.softwareProductVersion);
            if (r != 0)
                return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, softwareVendorTrusted, other.softwareVendorTrusted);
            if (r != 0)
                return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, updatedAt, other.updatedAt);
            if (r != 0)
                return r;
            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, updatedAt) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, softwareVendorTrusted) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, softwareProductVersion) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, softwareProduct) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, softwareVendor) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, softwareUsername) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, softwareSource) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, softwareInstallPath) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, softwareInstallDate) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, softwarePublisher) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, softwareVersion) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, softwareName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, softwareHash) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, softwareId) + ((h << 6) + (h >> 2)));
            return h;
        }

        public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        public bool Equals(InstalledSoftware obj, IEqualityComparer comp) =>
            obj != null
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, softwareId, obj.softwareId)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, softwareHash, obj.softwareHash)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, softwareName, obj.softwareName)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, softwareVersion, obj.softwareVersion)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, softwarePublisher, obj.softwarePublisher)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, softwareInstallDate, obj.softwareInstallDate)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, softwareInstallPath, obj.softwareInstallPath)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, softwareSource, obj.softwareSource)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, softwareUsername, obj.softwareUsername)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, softwareVendor, obj.softwareVendor)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, softwareProduct, obj.softwareProduct)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, softwareProductVersion, obj.softwareProductVersion)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, softwareVendorTrusted, obj.softwareVendorTrusted)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, updatedAt, obj.updatedAt);

        public bool Equals(object obj, IEqualityComparer comp) => obj is InstalledSoftware other && Equals(other, comp);

        public bool Equals(InstalledSoftware obj) =>
            obj != null
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(softwareId, obj.softwareId)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(softwareHash, obj.softwareHash)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(softwareName, obj.softwareName)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(softwareVersion, obj.softwareVersion)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(softwarePublisher, obj.softwarePublisher)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(softwareInstallDate, obj.softwareInstallDate)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(softwareInstallPath, obj.softwareInstallPath)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(softwareSource, obj.softwareSource)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(softwareUsername, obj.softwareUsername)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(softwareVendor, obj.softwareVendor)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(softwareProduct, obj.softwareProduct)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(softwareProductVersion, obj.softwareProductVersion)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(softwareVendorTrusted, obj.softwareVendorTrusted)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(updatedAt, obj.updatedAt);

        public override bool Equals(object obj) => obj is InstalledSoftware other && Equals(other);
    }
}
