namespace Descriptors {
    internal static class DescriptorDefaults {
        internal static int GetMessageOptionsHash(
#nullable disable
        global::System.Collections.IEqualityComparer comp, global::Google.Protobuf.FSharp.Reflection.MessageOptions @this, global::Microsoft.FSharp.Core.Unit unitVar){
        global::System.Int32 hash = 0;
        hash = -1640531527 + (((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic <global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>> (comp, @this.uv)) + (((hash << 6) + (hash >> 2))) )) ;
        hash = -1640531527 + (@this.uu.GetHashCode (comp) + (((hash << 6) + (hash >> 2))) );
        hash = -1640531527 + (@this.ut.GetHashCode (comp) + (((hash << 6) + (hash >> 2))) );
        hash = -1640531527 + (@this.us.GetHashCode (comp) + (((hash << 6) + (hash >> 2))) );
        hash = -1640531527 + (@this.ur.GetHashCode (comp) + (((hash << 6) + (hash >> 2))) );
        hash = -1640531527 + (((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic <global::Google.Protobuf.ExtensionSet<global::Google.Protobuf.FSharp.Reflection.MessageOptions>> (comp, @this.uq)) + (((hash << 6) + (hash >> 2))) )) ;
        hash = -1640531527 + (((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic <global::Google.Protobuf.UnknownFieldSet> (comp, @this.up)) + (((hash << 6) + (hash >> 2))) )) ;
        return hash; }
        internal static bool MessageOptionsEquals(
#nullable disable
        global::Google.Protobuf.FSharp.Reflection.MessageOptions @this, global::Google.Protobuf.FSharp.Reflection.MessageOptions that, global::System.Collections.IEqualityComparer comp, global::Microsoft.FSharp.Core.Unit unitVar){
        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic <global::Google.Protobuf.UnknownFieldSet> (comp, @this.up, that.up)){if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic <global::Google.Protobuf.ExtensionSet <global::Google.Protobuf.FSharp.Reflection.MessageOptions>> (comp, @this.uq, that.uq)){if (@this.ur.Equals (that.ur, comp)){if (@this.us.Equals (that.us, comp)){if (@this.ut.Equals (that.ut, comp)){if (@this.uu.Equals (that.uu, comp)){return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic <global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>> (comp, @this.uv, that.uv);}
        else
        {
            return false;}
        }
        else
        {
            return false;}
        }
        else
        {
            return false;}
        }
        else
        {
            return false;}
        }
        else
        {
            return false;}
        }
        else
        {
            return false;}
        }
        internal static int GetFieldOptionsHash(
#nullable disable
        global::System.Collections.IEqualityComparer comp, global::Google.Protobuf.FSharp.Reflection.FieldOptions @this, global::Microsoft.FSharp.Core.Unit unitVar){
        global::System.Int32 hash = 0;
        hash = -1640531527 + (((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic <global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>> (comp, @this.ve)) + (((hash << 6) + (hash >> 2))) )) ;
        hash = -1640531527 + (@this.vd.GetHashCode (comp) + (((hash << 6) + (hash >> 2))) );
        hash = -1640531527 + (@this.vc.GetHashCode (comp) + (((hash << 6) + (hash >> 2))) );
        hash = -1640531527 + (@this.vb.GetHashCode (comp) + (((hash << 6) + (hash >> 2))) );
        hash = -1640531527 + (@this.va.GetHashCode (comp) + (((hash << 6) + (hash >> 2))) );
        hash = -1640531527 + (@this.uz.GetHashCode (comp) + (((hash << 6) + (hash >> 2))) );
        hash = -1640531527 + (@this.uy.GetHashCode (comp) + (((hash << 6) + (hash >> 2))) );
        hash = -1640531527 + (((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic <global::Google.Protobuf.ExtensionSet<global::Google.Protobuf.FSharp.Reflection.FieldOptions>> (comp, @this.ux)) + (((hash << 6) + (hash >> 2))) )) ;
        hash = -1640531527 + (((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic <global::Google.Protobuf.UnknownFieldSet> (comp, @this.uw)) + (((hash << 6) + (hash >> 2))) )) ;
        return hash; }
        internal static bool FieldOptionsEquals(
#nullable disable
        global::Google.Protobuf.FSharp.Reflection.FieldOptions @this, global::Google.Protobuf.FSharp.Reflection.FieldOptions that, global::System.Collections.IEqualityComparer comp, global::Microsoft.FSharp.Core.Unit unitVar){
        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic <global::Google.Protobuf.UnknownFieldSet> (comp, @this.uw, that.uw) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic <global::Google.Protobuf.ExtensionSet <global::Google.Protobuf.FSharp.Reflection.FieldOptions>> (comp, @this.ux, that.ux) && @this.uy.Equals (that.uy, comp)){if (@this.uz.Equals (that.uz, comp)){if (@this.va.Equals (that.va, comp)){if (@this.vb.Equals (that.vb, comp)){if (@this.vc.Equals (that.vc, comp)){if (@this.vd.Equals (that.vd, comp)){return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic <global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption>> (comp, @this.ve, that.ve);}
        else
        {
            return false;}
        }
        else
        {
            return false;}
        }
        else
        {
            return false;}
        }
        else
        {
            return false;}
        }
        else
        {
            return false;}
        }
        else
        {
            return false;}
        }
        internal static int GetUninterpretedOptionHash(
#nullable disable
        global::System.Collections.IEqualityComparer comp, global::Google.Protobuf.FSharp.Reflection.UninterpretedOption @this, global::Microsoft.FSharp.Core.Unit unitVar){
        global::System.Int32 hash = 0;
        hash = -1640531527 + (@this.OptAggregateValue.GetHashCode (comp) + (((hash << 6) + (hash >> 2))) );
        hash = -1640531527 + (@this.OptStringValue.GetHashCode (comp) + (((hash << 6) + (hash >> 2))) );
        hash = -1640531527 + (@this.OptDoubleValue.GetHashCode (comp) + (((hash << 6) + (hash >> 2))) );
        hash = -1640531527 + (@this.OptNegativeIntValue.GetHashCode (comp) + (((hash << 6) + (hash >> 2))) );
        hash = -1640531527 + (@this.OptPositiveIntValue.GetHashCode (comp) + (((hash << 6) + (hash >> 2))) );
        hash = -1640531527 + (@this.OptIdentifierValue.GetHashCode (comp) + (((hash << 6) + (hash >> 2))) );
        hash = -1640531527 + (((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic <global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOptionModule.Types.NamePart>> (comp, @this.NameParts)) + (((hash << 6) + (hash >> 2))) )) ;
        hash = -1640531527 + (((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic <global::Google.Protobuf.UnknownFieldSet> (comp, @this.UnknownFields)) + (((hash << 6) + (hash >> 2))) )) ;
        return hash; }
        internal static bool UninterpretedOptionEquals(
#nullable disable
        global::Google.Protobuf.FSharp.Reflection.UninterpretedOption @this, global::Google.Protobuf.FSharp.Reflection.UninterpretedOption that, global::System.Collections.IEqualityComparer comp, global::Microsoft.FSharp.Core.Unit unitVar){
        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic <global::Google.Protobuf.UnknownFieldSet> (comp, @this.UnknownFields, that.UnknownFields) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic <global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.UninterpretedOptionModule.Types.NamePart>> (comp, @this.NameParts, that.NameParts)){if (@this.OptIdentifierValue.Equals (that.OptIdentifierValue, comp)){if (@this.OptPositiveIntValue.Equals (that.OptPositiveIntValue, comp)){if (@this.OptNegativeIntValue.Equals (that.OptNegativeIntValue, comp)){if (@this.OptDoubleValue.Equals (that.OptDoubleValue, comp)){if (@this.OptStringValue.Equals (that.OptStringValue, comp)){return @this.OptAggregateValue.Equals (that.OptAggregateValue, comp);}
        else
        {
            return false;}
        }
        else
        {
            return false;}
        }
        else
        {
            return false;}
        }
        else
        {
            return false;}
        }
        else
        {
            return false;}
        }
        else
        {
            return false;}
        }
    }
}
