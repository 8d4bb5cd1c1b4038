using Microsoft.FSharp.Core;
using Pf = Google.Protobuf;
using Pcs = Google.Protobuf.Collections;
using Fc = global::Microsoft.FSharp.Core;
using Fr = global::Google.Protobuf.FSharp.Reflection;

namespace Descriptors
{
static partial class DescriptorDefaults
{
internal static int GetFileDescriptorHash(System.Collections.IEqualityComparer comp, Fr::FileDescriptorProto @this, Unit unitVar)
{
    int x = 0;
    x = unchecked(((int)0x9e3779b9U) + (@this.SyntaxValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (Fc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, (Pcs::RepeatedField<int>)@this.WeakDependencyValue) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (Fc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, (Pcs::RepeatedField<int>)@this.PublicDependencyValue) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.SourceCodeInfoValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.OptionsValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (Fc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, (Pcs::RepeatedField<Fr::FieldDescriptorProto>)@this.ExtensionValue) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (Fc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, (Pcs::RepeatedField<Fr::ServiceDescriptorProto>)@this.ServiceValue) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (Fc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, (Pcs::RepeatedField<Fr::EnumDescriptorProto>)@this.EnumTypeValue) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (Fc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, (Pcs::RepeatedField<Fr::DescriptorProto>)@this.MessageTypeValue) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (Fc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, (Pcs::RepeatedField<string>)@this.DependencyValue) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.PackageValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.NameValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (Fc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, (Pf::UnknownFieldSet)@this.UnknownFieldsStore) + ((x << 6) + (x >> 2))));
    return x;
}
internal static bool FileDescriptorEquals(Fr::FileDescriptorProto @this, Fr::FileDescriptorProto that, System.Collections.IEqualityComparer comp, Unit unitVar)
{
    if (Fc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, (Pcs::RepeatedField<Fr::EnumDescriptorProto>)@this.EnumTypeValue, (Pcs::RepeatedField<Fr::EnumDescriptorProto>)that.EnumTypeValue))
    {
        if (Fc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, (Pcs::RepeatedField<Fr::ServiceDescriptorProto>)@this.ServiceValue, (Pcs::RepeatedField<Fr::ServiceDescriptorProto>)that.ServiceValue))
        {
            if (Fc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, (Pcs::RepeatedField<Fr::FieldDescriptorProto>)@this.ExtensionValue, (Pcs::RepeatedField<Fr::FieldDescriptorProto>)that.ExtensionValue))
            {
                if (((FSharpValueOption<Fr::FileOptions>)@this.OptionsValue).Equals((object)that.OptionsValue, comp))
                {
                    if (((FSharpValueOption<Fr::SourceCodeInfo>)@this.SourceCodeInfoValue).Equals((object)that.SourceCodeInfoValue, comp))
                    {
                        if (Fc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, (Pcs::RepeatedField<int>)@this.PublicDependencyValue, (Pcs::RepeatedField<int>)that.PublicDependencyValue))
                        {
                            if (Fc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, (Pcs::RepeatedField<int>)@this.WeakDependencyValue, (Pcs::RepeatedField<int>)that.WeakDependencyValue))
                            {
                                return ((FSharpValueOption<string>)@this.SyntaxValue).Equals((object)that.SyntaxValue, comp);
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }
    else
    {
        return false;
    }
}
internal static int GetDescriptorHash(System.Collections.IEqualityComparer comp, Fr::DescriptorProto @this, Unit unitVar)
{
    int x = 0;
    x = unchecked(((int)0x9e3779b9U) + (Fc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, (Pcs::RepeatedField<string>)@this.ReservedNameValue) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (Fc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, (Pcs::RepeatedField<Fr::DescriptorProtoModule.Types.ReservedRange>)@this.ReservedRangeValue) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (Fc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, (Pcs::RepeatedField<Fr::OneofDescriptorProto>)@this.OneofDeclValue) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.OptionsValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (Fc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, (Pcs::RepeatedField<Fr::FieldDescriptorProto>)@this.ExtensionValue) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (Fc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, (Pcs::RepeatedField<Fr::DescriptorProtoModule.Types.ExtensionRange>)@this.ExtensionRangeValue) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (Fc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, (Pcs::RepeatedField<Fr::EnumDescriptorProto>)@this.EnumTypeValue) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (Fc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, (Pcs::RepeatedField<Fr::DescriptorProto>)@this.NestedTypeValue) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (Fc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, (Pcs::RepeatedField<Fr::FieldDescriptorProto>)@this.FieldValue) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.NameValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (Fc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, (Pf::UnknownFieldSet)@this.UnknownFieldsStore) + ((x << 6) + (x >> 2))));
    return x;
}
internal static bool DescriptorEquals(Fr::DescriptorProto @this, Fr::DescriptorProto that, System.Collections.IEqualityComparer comp, Unit unitVar)
{
    if (Fc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, (Pcs::RepeatedField<Fr::DescriptorProto>)@this.NestedTypeValue, (Pcs::RepeatedField<Fr::DescriptorProto>)that.NestedTypeValue))
    {
        if (Fc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, (Pcs::RepeatedField<Fr::EnumDescriptorProto>)@this.EnumTypeValue, (Pcs::RepeatedField<Fr::EnumDescriptorProto>)that.EnumTypeValue))
        {
            if (Fc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, (Pcs::RepeatedField<Fr::DescriptorProtoModule.Types.ExtensionRange>)@this.ExtensionRangeValue, (Pcs::RepeatedField<Fr::DescriptorProtoModule.Types.ExtensionRange>)that.ExtensionRangeValue))
            {
                if (Fc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, (Pcs::RepeatedField<Fr::FieldDescriptorProto>)@this.ExtensionValue, (Pcs::RepeatedField<Fr::FieldDescriptorProto>)that.ExtensionValue))
                {
                    if (((FSharpValueOption<Fr::MessageOptions>)@this.OptionsValue).Equals((object)that.OptionsValue, comp))
                    {
                        if (Fc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, (Pcs::RepeatedField<Fr::OneofDescriptorProto>)@this.OneofDeclValue, (Pcs::RepeatedField<Fr::OneofDescriptorProto>)that.OneofDeclValue))
                        {
                            if (Fc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, (Pcs::RepeatedField<Fr::DescriptorProtoModule.Types.ReservedRange>)@this.ReservedRangeValue, (Pcs::RepeatedField<Fr::DescriptorProtoModule.Types.ReservedRange>)that.ReservedRangeValue))
                            {
                                return Fc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, (Pcs::RepeatedField<string>)@this.ReservedNameValue, (Pcs::RepeatedField<string>)that.ReservedNameValue);
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }
    else
    {
        return false;
    }
}
internal static int GetFieldDescriptorHash(System.Collections.IEqualityComparer comp, Fr::FieldDescriptorProto @this, Unit unitVar)
{
    int x = 0;
    x = unchecked(((int)0x9e3779b9U) + (@this.Proto3OptionalValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.JsonNameValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.OneofIndexValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.OptionsValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.DefaultValueValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.TypeNameValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.TypeValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.LabelValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.NumberValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.ExtendeeValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.NameValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (Fc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, (Pf::UnknownFieldSet)@this.UnknownFieldsStore) + ((x << 6) + (x >> 2))));
    return x;
}
internal static bool FieldDescriptorEquals(Fr::FieldDescriptorProto @this, Fr::FieldDescriptorProto that, System.Collections.IEqualityComparer comp, Unit unitVar)
{
    if (((FSharpValueOption<Fr::FieldDescriptorProtoModule.Types.Type>)@this.TypeValue).Equals((object)that.TypeValue, comp))
    {
        if (((FSharpValueOption<string>)@this.TypeNameValue).Equals((object)that.TypeNameValue, comp))
        {
            if (((FSharpValueOption<string>)@this.DefaultValueValue).Equals((object)that.DefaultValueValue, comp))
            {
                if (((FSharpValueOption<Fr::FieldOptions>)@this.OptionsValue).Equals((object)that.OptionsValue, comp))
                {
                    if (((FSharpValueOption<int>)@this.OneofIndexValue).Equals((object)that.OneofIndexValue, comp))
                    {
                        if (((FSharpValueOption<string>)@this.JsonNameValue).Equals((object)that.JsonNameValue, comp))
                        {
                            return ((FSharpValueOption<bool>)@this.Proto3OptionalValue).Equals((object)that.Proto3OptionalValue, comp);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }
    else
    {
        return false;
    }
}
internal static int GetMethodDescriptorHash(System.Collections.IEqualityComparer comp, Fr::MethodDescriptorProto @this, Unit unitVar)
{
    int x = 0;
    x = unchecked(((int)0x9e3779b9U) + (@this.ServerStreamingValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.ClientStreamingValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.OptionsValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.OutputTypeValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.InputTypeValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.NameValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (Fc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, (Pf::UnknownFieldSet)@this.UnknownFieldsStore) + ((x << 6) + (x >> 2))));
    return x;
}
internal static bool MethodDescriptorEquals(Fr::MethodDescriptorProto @this, Fr::MethodDescriptorProto that, System.Collections.IEqualityComparer comp, Unit unitVar)
{
    if (Fc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, (Pf::UnknownFieldSet)@this.UnknownFieldsStore, (Pf::UnknownFieldSet)that.UnknownFieldsStore))
    {
        if (((FSharpValueOption<string>)@this.NameValue).Equals((object)that.NameValue, comp))
        {
            if (((FSharpValueOption<string>)@this.InputTypeValue).Equals((object)that.InputTypeValue, comp))
            {
                if (((FSharpValueOption<string>)@this.OutputTypeValue).Equals((object)that.OutputTypeValue, comp))
                {
                    if (((FSharpValueOption<Fr::MethodOptions>)@this.OptionsValue).Equals((object)that.OptionsValue, comp))
                    {
                        if (((FSharpValueOption<bool>)@this.ClientStreamingValue).Equals((object)that.ClientStreamingValue, comp))
                        {
                            return ((FSharpValueOption<bool>)@this.ServerStreamingValue).Equals((object)that.ServerStreamingValue, comp);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }
    else
    {
        return false;
    }
}
internal static int GetFileOptionsHash(System.Collections.IEqualityComparer comp, Fr::FileOptions @this, Unit unitVar)
{
    int x = 0;
    x = unchecked(((int)0x9e3779b9U) + (Fc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, (Pcs::RepeatedField<Fr::UninterpretedOption>)@this.UninterpretedOptionValue) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.RubyPackageValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.PhpMetadataNamespaceValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.PhpGenericServicesValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.PhpNamespaceValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.PhpClassPrefixValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.SwiftPrefixValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.CsharpNamespaceValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.ObjcClassPrefixValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.CcEnableArenasValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.JavaStringCheckUtf8Value.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.DeprecatedValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.JavaGenerateEqualsAndHashValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.PyGenericServicesValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.JavaGenericServicesValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.CcGenericServicesValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.GoPackageValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.JavaMultipleFilesValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.OptimizeForValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.JavaOuterClassnameValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (@this.JavaPackageValue.GetHashCode(comp) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (Fc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, (Pf::ExtensionSet<Fr::FileOptions>)@this.ExtensionsStore) + ((x << 6) + (x >> 2))));
    x = unchecked(((int)0x9e3779b9U) + (Fc::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, (Pf::UnknownFieldSet)@this.UnknownFieldsStore) + ((x << 6) + (x >> 2))));
    return x;
}
internal static bool FileOptionsStringFieldsEqual(Fr::FileOptions @this, Fr::FileOptions that, System.Collections.IEqualityComparer comp, Unit unitVar)
{
    if (((FSharpValueOption<string>)@this.SwiftPrefixValue).Equals((object)that.SwiftPrefixValue, comp))
    {
        if (((FSharpValueOption<string>)@this.PhpClassPrefixValue).Equals((object)that.PhpClassPrefixValue, comp))
        {
            if (((FSharpValueOption<string>)@this.PhpNamespaceValue).Equals((object)that.PhpNamespaceValue, comp))
            {
                if (((FSharpValueOption<bool>)@this.PhpGenericServicesValue).Equals((object)that.PhpGenericServicesValue, comp))
                {
                    if (((FSharpValueOption<string>)@this.PhpMetadataNamespaceValue).Equals((object)that.PhpMetadataNamespaceValue, comp))
                    {
                        if (((FSharpValueOption<string>)@this.RubyPackageValue).Equals((object)that.RubyPackageValue, comp))
                        {
                            return Fc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, (Pcs::RepeatedField<Fr::UninterpretedOption>)@this.UninterpretedOptionValue, (Pcs::RepeatedField<Fr::UninterpretedOption>)that.UninterpretedOptionValue);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }
    else
    {
        return false;
    }
}
internal static bool FileOptionsFlagFieldsEqual(Fr::FileOptions @this, Fr::FileOptions that, System.Collections.IEqualityComparer comp, Unit unitVar)
{
    if (((FSharpValueOption<bool>)@this.JavaGenerateEqualsAndHashValue).Equals((object)that.JavaGenerateEqualsAndHashValue, comp))
    {
        if (((FSharpValueOption<bool>)@this.DeprecatedValue).Equals((object)that.DeprecatedValue, comp))
        {
            if (((FSharpValueOption<bool>)@this.JavaStringCheckUtf8Value).Equals((object)that.JavaStringCheckUtf8Value, comp))
            {
                if (((FSharpValueOption<bool>)@this.CcEnableArenasValue).Equals((object)that.CcEnableArenasValue, comp))
                {
                    if (((FSharpValueOption<string>)@this.ObjcClassPrefixValue).Equals((object)that.ObjcClassPrefixValue, comp))
                    {
                        if (((FSharpValueOption<string>)@this.CsharpNamespaceValue).Equals((object)that.CsharpNamespaceValue, comp))
                        {
                            return FileOptionsStringFieldsEqual(@this, that, comp, (Unit)null);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }
    else
    {
        return false;
    }
}
internal static bool FileOptionsEqual(Fr::FileOptions @this, Fr::FileOptions that, System.Collections.IEqualityComparer comp, Unit unitVar)
{
    if (((FSharpValueOption<Fr::FileOptionsModule.Types.OptimizeMode>)@this.OptimizeForValue).Equals((object)that.OptimizeForValue, comp))
    {
        if (((FSharpValueOption<bool>)@this.JavaMultipleFilesValue).Equals((object)that.JavaMultipleFilesValue, comp))
        {
            if (((FSharpValueOption<string>)@this.GoPackageValue).Equals((object)that.GoPackageValue, comp))
            {
                if (((FSharpValueOption<bool>)@this.CcGenericServicesValue).Equals((object)that.CcGenericServicesValue, comp))
                {
                    if (((FSharpValueOption<bool>)@this.JavaGenericServicesValue).Equals((object)that.JavaGenericServicesValue, comp))
                    {
                        if (((FSharpValueOption<bool>)@this.PyGenericServicesValue).Equals((object)that.PyGenericServicesValue, comp))
                        {
                            return FileOptionsFlagFieldsEqual(@this, that, comp, (Unit)null);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }
    else
    {
        return false;
    }
}
}
}
