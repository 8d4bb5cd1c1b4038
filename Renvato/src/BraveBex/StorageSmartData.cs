namespace BraveBex
{
    using pb = global::Google.Protobuf;
    
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    [global::System.Serializable]
    public sealed class StorageSmartData : pb::IMessage<StorageSmartData>, global::System.IEquatable<StorageSmartData>, pb::IBufferMessage, global::System.Collections.IStructuralEquatable {
        public global::Google.Protobuf.UnknownFieldSet UnknownFieldsValue;
        public long DetectedPowerOnHoursValue;
        public long PowerOnCountValue;
        public long HostWritesValue;
        public long HostReadsValue;
        public long GBytesErasedValue;
        public long NandWritesValue;
        public float LifeValue;
        public long DiskStatusValue;
        public string DriveLetterValue;
        public string FirmwareRevValue;
        public string MaxTransferModeValue;
        public string DeviceNominalFormFactorValue;
        public long NominalMediaRotationRateValue;
        public string ModelValue;
        public string InterfaceTypeValue;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.StorageSmartData))]
        public StorageSmartData(global::Google.Protobuf.UnknownFieldSet _UnknownFields, long detectedPowerOnHours, long powerOnCount, long hostWrites, long hostReads, long gBytesErased, long nandWrites, float life, long diskStatus, string driveLetter, string firmwareRev, string maxTransferMode, string deviceNominalFormFactor, long nominalMediaRotationRate, string model, string interfaceType)
        {
            this.UnknownFieldsValue = _UnknownFields;
            this.DetectedPowerOnHoursValue = detectedPowerOnHours;
            this.PowerOnCountValue = powerOnCount;
            this.HostWritesValue = hostWrites;
            this.HostReadsValue = hostReads;
            this.GBytesErasedValue = gBytesErased;
            this.NandWritesValue = nandWrites;
            this.LifeValue = life;
            this.DiskStatusValue = diskStatus;
            this.DriveLetterValue = driveLetter;
            this.FirmwareRevValue = firmwareRev;
            this.MaxTransferModeValue = maxTransferMode;
            this.DeviceNominalFormFactorValue = deviceNominalFormFactor;
            this.NominalMediaRotationRateValue = nominalMediaRotationRate;
            this.ModelValue = model;
            this.InterfaceTypeValue = interfaceType;
        }
        
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public global::Google.Protobuf.UnknownFieldSet _UnknownFields
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.UnknownFieldsValue;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            set
            {
                this.UnknownFieldsValue = value;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public long DetectedPowerOnHours
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.DetectedPowerOnHoursValue;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            set
            {
                this.DetectedPowerOnHoursValue = value;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
        public long PowerOnCount
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.PowerOnCountValue;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            set
            {
                this.PowerOnCountValue = value;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
        public long HostWrites
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.HostWritesValue;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            set
            {
                this.HostWritesValue = value;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
        public long HostReads
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.HostReadsValue;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            set
            {
                this.HostReadsValue = value;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
        public long GBytesErased
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.GBytesErasedValue;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            set
            {
                this.GBytesErasedValue = value;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
        public long NandWrites
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.NandWritesValue;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            set
            {
                this.NandWritesValue = value;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
        public float Life
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.LifeValue;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            set
            {
                this.LifeValue = value;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
        public long DiskStatus
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.DiskStatusValue;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            set
            {
                this.DiskStatusValue = value;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
        public string DriveLetter
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.DriveLetterValue;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            set
            {
                this.DriveLetterValue = value;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10)]
        public string FirmwareRev
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.FirmwareRevValue;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            set
            {
                this.FirmwareRevValue = value;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 11)]
        public string MaxTransferMode
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.MaxTransferModeValue;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            set
            {
                this.MaxTransferModeValue = value;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 12)]
        public string DeviceNominalFormFactor
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.DeviceNominalFormFactorValue;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            set
            {
                this.DeviceNominalFormFactorValue = value;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 13)]
        public long NominalMediaRotationRate
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.NominalMediaRotationRateValue;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            set
            {
                this.NominalMediaRotationRateValue = value;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 14)]
        public string Model
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.ModelValue;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            set
            {
                this.ModelValue = value;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 15)]
        public string InterfaceType
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.InterfaceTypeValue;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            set
            {
                this.InterfaceTypeValue = value;
            }
        }
        
        public override string ToString() {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.StorageSmartData,string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.StorageSmartData,string>,global::Microsoft.FSharp.Core.Unit,string,string,global::BraveBex.StorageSmartData>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
            if ((this) == null) {
                return 0;
            } else {
                return global::Renvato.Protocol.DefaultFactories.StorageSmartDataHash(comp, this, null);
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public sealed override int GetHashCode() {
            return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(global::BraveBex.StorageSmartData obj, global::System.Collections.IEqualityComparer comp) {
            if ((this) == null) {
                return (obj) == null;
            } else {
                if ((obj) != null) {
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.UnknownFieldsValue, obj.UnknownFieldsValue) && (this.DetectedPowerOnHoursValue == obj.DetectedPowerOnHoursValue) && (this.PowerOnCountValue == obj.PowerOnCountValue) && (this.HostWritesValue == obj.HostWritesValue) && (this.HostReadsValue == obj.HostReadsValue) && (this.GBytesErasedValue == obj.GBytesErasedValue) && (this.NandWritesValue == obj.NandWritesValue) && global::Renvato.Protocol.DefaultFactories.StorageSmartDataEquals(this, obj, null)) {
                        return true;
                    }
                    else {
                        return false;
                    }
                    
                } else {
                    return false;
                }
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
            global::BraveBex.StorageSmartData other = obj as global::BraveBex.StorageSmartData;
            if (other != null) {
                return this.Equals(other, comp);
            }
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StorageSmartData Clone() {
            return new StorageSmartData(pb::UnknownFieldSet.Clone(this.UnknownFieldsValue), this.DetectedPowerOnHoursValue, this.PowerOnCountValue, this.HostWritesValue, this.HostReadsValue, this.GBytesErasedValue, this.NandWritesValue, this.LifeValue, this.DiskStatusValue, this.DriveLetterValue, this.FirmwareRevValue, this.MaxTransferModeValue, this.DeviceNominalFormFactorValue, this.NominalMediaRotationRateValue, this.ModelValue, this.InterfaceTypeValue);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void InternalWriteTo(ref pb::WriteContext output) {
            if(DetectedPowerOnHoursValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.DetectedPowerOnHoursValue) {
                output.WriteRawTag(8);
                output.WriteInt64(DetectedPowerOnHoursValue);
            }
            if(PowerOnCountValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.PowerOnCountValue) {
                output.WriteRawTag(16);
                output.WriteInt64(PowerOnCountValue);
            }
            if(HostWritesValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.HostWritesValue) {
                output.WriteRawTag(24);
                output.WriteInt64(HostWritesValue);
            }
            if(HostReadsValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.HostReadsValue) {
                output.WriteRawTag(32);
                output.WriteInt64(HostReadsValue);
            }
            if(GBytesErasedValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.GBytesErasedValue) {
                output.WriteRawTag(40);
                output.WriteInt64(GBytesErasedValue);
            }
            if(NandWritesValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.NandWritesValue) {
                output.WriteRawTag(48);
                output.WriteInt64(NandWritesValue);
            }
            if(LifeValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.LifeValue) {
                output.WriteRawTag(61);
                output.WriteFloat(LifeValue);
            }
            if(DiskStatusValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.DiskStatusValue) {
                output.WriteRawTag(64);
                output.WriteInt64(DiskStatusValue);
            }
            if(!string.Equals(DriveLetterValue, global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.DriveLetterValue)) {
                output.WriteRawTag(74);
                output.WriteString(DriveLetterValue);
            }
            if(!string.Equals(FirmwareRevValue, global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.FirmwareRevValue)) {
                output.WriteRawTag(82);
                output.WriteString(FirmwareRevValue);
            }
            if(!string.Equals(MaxTransferModeValue, global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.MaxTransferModeValue)) {
                output.WriteRawTag(90);
                output.WriteString(MaxTransferModeValue);
            }
            if(!string.Equals(DeviceNominalFormFactorValue, global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.DeviceNominalFormFactorValue)) {
                output.WriteRawTag(98);
                output.WriteString(DeviceNominalFormFactorValue);
            }
            if(NominalMediaRotationRateValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.NominalMediaRotationRateValue) {
                output.WriteRawTag(104);
                output.WriteInt64(NominalMediaRotationRateValue);
            }
            if(!string.Equals(ModelValue, global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.ModelValue)) {
                output.WriteRawTag(114);
                output.WriteString(ModelValue);
            }
            if(!string.Equals(InterfaceTypeValue, global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.InterfaceTypeValue)) {
                output.WriteRawTag(122);
                output.WriteString(InterfaceTypeValue);
            }
            if(!(object.ReferenceEquals(UnknownFieldsValue, null))) {
                UnknownFieldsValue.WriteTo(ref output);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal int CalculateSize() {
            int size = 0;
            if(DetectedPowerOnHoursValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.DetectedPowerOnHoursValue) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(DetectedPowerOnHoursValue);
            }
            if(PowerOnCountValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.PowerOnCountValue) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(PowerOnCountValue);
            }
            if(HostWritesValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.HostWritesValue) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(HostWritesValue);
            }
            if(HostReadsValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.HostReadsValue) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(HostReadsValue);
            }
            if(GBytesErasedValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.GBytesErasedValue) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(GBytesErasedValue);
            }
            if(NandWritesValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.NandWritesValue) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(NandWritesValue);
            }
            if(LifeValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.LifeValue) {
                size += 1 + 4;
            }
            if(DiskStatusValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.DiskStatusValue) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(DiskStatusValue);
            }
            if(!string.Equals(DriveLetterValue, global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.DriveLetterValue)) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(DriveLetterValue);
            }
            if(!string.Equals(FirmwareRevValue, global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.FirmwareRevValue)) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(FirmwareRevValue);
            }
            if(!string.Equals(MaxTransferModeValue, global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.MaxTransferModeValue)) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(MaxTransferModeValue);
            }
            if(!string.Equals(DeviceNominalFormFactorValue, global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.DeviceNominalFormFactorValue)) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceNominalFormFactorValue);
            }
            if(NominalMediaRotationRateValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.NominalMediaRotationRateValue) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(NominalMediaRotationRateValue);
            }
            if(!string.Equals(ModelValue, global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.ModelValue)) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(ModelValue);
            }
            if(!string.Equals(InterfaceTypeValue, global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.InterfaceTypeValue)) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(InterfaceTypeValue);
            }
            if(!(object.ReferenceEquals(UnknownFieldsValue, null))) {
                size += UnknownFieldsValue.CalculateSize();
            }
            return size;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void MergeFrom(global::BraveBex.StorageSmartData other) {
            if(other.DetectedPowerOnHoursValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.DetectedPowerOnHoursValue) {
                DetectedPowerOnHours = other.DetectedPowerOnHoursValue;
            }
            if(other.PowerOnCountValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.PowerOnCountValue) {
                PowerOnCount = other.PowerOnCountValue;
            }
            if(other.HostWritesValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.HostWritesValue) {
                HostWrites = other.HostWritesValue;
            }
            if(other.HostReadsValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.HostReadsValue) {
                HostReads = other.HostReadsValue;
            }
            if(other.GBytesErasedValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.GBytesErasedValue) {
                GBytesErased = other.GBytesErasedValue;
            }
            if(other.NandWritesValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.NandWritesValue) {
                NandWrites = other.NandWritesValue;
            }
            if(other.LifeValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.LifeValue) {
                Life = other.LifeValue;
            }
            if(other.DiskStatusValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.DiskStatusValue) {
                DiskStatus = other.DiskStatusValue;
            }
            if(!string.Equals(other.DriveLetterValue, global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.DriveLetterValue)) {
                DriveLetter = other.DriveLetterValue;
            }
            if(!string.Equals(other.FirmwareRevValue, global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.FirmwareRevValue)) {
                FirmwareRev = other.FirmwareRevValue;
            }
            if(!string.Equals(other.MaxTransferModeValue, global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.MaxTransferModeValue)) {
                MaxTransferMode = other.MaxTransferModeValue;
            }
            if(!string.Equals(other.DeviceNominalFormFactorValue, global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.DeviceNominalFormFactorValue)) {
                DeviceNominalFormFactor = other.DeviceNominalFormFactorValue;
            }
            if(other.NominalMediaRotationRateValue != global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.NominalMediaRotationRateValue) {
                NominalMediaRotationRate = other.NominalMediaRotationRateValue;
            }
            if(!string.Equals(other.ModelValue, global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.ModelValue)) {
                Model = other.ModelValue;
            }
            if(!string.Equals(other.InterfaceTypeValue, global::Renvato.Protocol.DefaultFactories.StorageSmartDataLazy.Value.InterfaceTypeValue)) {
                InterfaceType = other.InterfaceTypeValue;
            }
            _UnknownFields = pb::UnknownFieldSet.MergeFrom(UnknownFieldsValue, other.UnknownFieldsValue);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void InternalMergeFrom(ref pb::ParseContext input) {
            uint num = 0;
            while ((num = input.ReadTag()) != 0) {
                switch(num) {
                    default: {
                        _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(UnknownFieldsValue, ref input);
                        break;
                    }
                    case 8: {
                        DetectedPowerOnHours = input.ReadInt64();
                        break;
                    }
                    case 16: {
                        PowerOnCount = input.ReadInt64();
                        break;
                    }
                    case 24: {
                        HostWrites = input.ReadInt64();
                        break;
                    }
                    case 32: {
                        HostReads = input.ReadInt64();
                        break;
                    }
                    case 40: {
                        GBytesErased = input.ReadInt64();
                        break;
                    }
                    case 48: {
                        NandWrites = input.ReadInt64();
                        break;
                    }
                    case 61: {
                        Life = input.ReadFloat();
                        break;
                    }
                    case 64: {
                        DiskStatus = input.ReadInt64();
                        break;
                    }
                    case 74: {
                        DriveLetter = input.ReadString();
                        break;
                    }
                    case 82: {
                        FirmwareRev = input.ReadString();
                        break;
                    }
                    case 90: {
                        MaxTransferMode = input.ReadString();
                        break;
                    }
                    case 98: {
                        DeviceNominalFormFactor = input.ReadString();
                        break;
                    }
                    case 104: {
                        NominalMediaRotationRate = input.ReadInt64();
                        break;
                    }
                    case 114: {
                        Model = input.ReadString();
                        break;
                    }
                    case 122: {
                        InterfaceType = input.ReadString();
                        break;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
            this.InternalMergeFrom(ref ctx);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
            this.InternalWriteTo(ref ctx);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        global::BraveBex.StorageSmartData pb::IDeepCloneable<global::BraveBex.StorageSmartData>.Clone() {
            return this.Clone();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IMessage<global::BraveBex.StorageSmartData>.MergeFrom(global::BraveBex.StorageSmartData other) {
            this.MergeFrom(other);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        int pb::IMessage.CalculateSize() {
            return this.CalculateSize();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
            input.ReadRawMessage(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
            output.WriteRawMessage(this);
        }
        
        pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
            get {
                return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[25];
            }
        }
        
        public bool Equals(StorageSmartData obj) {
            if ((this) == null) {
                return (obj) == null;
            } else {
                if ((obj) != null) {
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(this.UnknownFieldsValue, obj.UnknownFieldsValue) && (this.DetectedPowerOnHoursValue == obj.DetectedPowerOnHoursValue) && (this.PowerOnCountValue == obj.PowerOnCountValue) && (this.HostWritesValue == obj.HostWritesValue) && (this.HostReadsValue == obj.HostReadsValue) && (this.GBytesErasedValue == obj.GBytesErasedValue) && (this.NandWritesValue == obj.NandWritesValue) && global::Renvato.Protocol.DefaultFactories.StorageSmartDataEquals2(this, obj, null)) {
                        return true;
                    }
                    else {
                        return false;
                    }
                    
                } else {
                    return false;
                }
            }
        }
        public sealed override bool Equals(object obj) {
            return this.Equals(obj as global::BraveBex.StorageSmartData);
        }
    }
}
