/*
 * Provides equality checks for descriptor and option messages of the
 * Google.Protobuf.FSharp.Reflection namespace. Each check compares two instances member by member
 * with F# structural equality. Every method is a chain of nested ifs: it returns false at the
 * first pair of members that differ, and returns the result of the last comparison when all
 * earlier ones match. FileOptionsEquals shares its work with FileOptionsBaseEquals and hands over
 * once its own nine members match. The trailing Unit parameter is not read by any method.
 */
using global::System.Collections.Immutable;
using global::System;
using global::System.Collections.Concurrent;
using global::System.Collections.Generic;
using global::System.Collections;
using global::System.Linq;
using global::System.Text.RegularExpressions;
using global::Google.Protobuf;
using global::Google.Protobuf.Collections;
using global::Microsoft.FSharp.Core;
using DebugAssert = global::System.Diagnostics.Debug;
namespace Descriptors {
  internal static partial class DescriptorDefaults {
    /// <summary>
    /// Compares two DescriptorProto values over ten members, rv through se, in declaration order,
    /// and is true only if every pair is equal. Optional members match when both are ValueNone, or
    /// when both are ValueSome with equal payloads. Repeated members go through the equality of
    /// RepeatedField. A false result says nothing about which member differed.
    /// </summary>
    internal static bool DescriptorProtoEquals(global::Google.Protobuf.FSharp.Reflection.DescriptorProto @this, global::Google.Protobuf.FSharp.Reflection.DescriptorProto obj, Microsoft.FSharp.Core.Unit unitVar) {
      // Testing rv first means a mismatch there skips the nine comparisons that follow. The order
      // changes only the work done, not the result, since every member must match for true.
      // Example: two descriptors that differ only in sd pass the first eight tests, fail the
      // ninth, and return false without ever comparing se.
      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<string>>(@this.rv, obj.rv))
        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<RepeatedField<Google.Protobuf.FSharp.Reflection.FieldDescriptorProto>>(@this.rw, obj.rw))
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<RepeatedField<Google.Protobuf.FSharp.Reflection.DescriptorProto>>(@this.rx, obj.rx))
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<RepeatedField<Google.Protobuf.FSharp.Reflection.EnumDescriptorProto>>(@this.ry, obj.ry))
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<RepeatedField<Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ExtensionRange>>(@this.rz, obj.rz))
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<RepeatedField<Google.Protobuf.FSharp.Reflection.FieldDescriptorProto>>(@this.sa, obj.sa))
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<Google.Protobuf.FSharp.Reflection.MessageOptions>>(@this.sb, obj.sb))
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<RepeatedField<Google.Protobuf.FSharp.Reflection.OneofDescriptorProto>>(@this.sc, obj.sc))
                      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<RepeatedField<Google.Protobuf.FSharp.Reflection.DescriptorProtoModule.Types.ReservedRange>>(@this.sd, obj.sd))
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<RepeatedField<string>>(@this.se, obj.se);
                      else
                        return false;
                    else
                      return false;
                  else
                    return false;
                else
                  return false;
              else
                return false;
            else
              return false;
          else
            return false;
        else
          return false;
      else
        return false;
    }

    /// <summary>
    /// Compares two FieldDescriptorProto values through ten accessors, from ExtendeeValue to
    /// Proto3OptionalValue, and is true only if each pair is equal. The comparison follows the same
    /// short-circuit pattern as DescriptorProtoEquals.
    /// </summary>
    internal static bool FieldDescriptorProtoEquals(global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProto @this, global::Google.Protobuf.FSharp.Reflection.FieldDescriptorProto obj, Microsoft.FSharp.Core.Unit unitVar) {
      // Each accessor yields a value option, so a member unset on both sides counts as equal,
      // while ValueNone against ValueSome fails. Example: if one field has NumberValue ValueSome 3
      // and the other has ValueNone, the second test fails. False is then returned without looking
      // at LabelValue or any later member.
      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<string>>(@this.ExtendeeValue, obj.ExtendeeValue))
        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<int>>(@this.NumberValue, obj.NumberValue))
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<Google.Protobuf.FSharp.Reflection.FieldDescriptorProtoModule.Types.Label>>(@this.LabelValue, obj.LabelValue))
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<Google.Protobuf.FSharp.Reflection.FieldDescriptorProtoModule.Types.Type>>(@this.TypeValue, obj.TypeValue))
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<string>>(@this.TypeNameValue, obj.TypeNameValue))
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<string>>(@this.DefaultValueValue, obj.DefaultValueValue))
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<Google.Protobuf.FSharp.Reflection.FieldOptions>>(@this.OptionsValue, obj.OptionsValue))
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<int>>(@this.OneofIndexValue, obj.OneofIndexValue))
                      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<string>>(@this.JsonNameValue, obj.JsonNameValue))
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<bool>>(@this.Proto3OptionalValue, obj.Proto3OptionalValue);
                      else
                        return false;
                    else
                      return false;
                  else
                    return false;
                else
                  return false;
              else
                return false;
            else
              return false;
          else
            return false;
        else
          return false;
      else
        return false;
    }

    /// <summary>
    /// Compares the ten FileOptions members uf through uo. FileOptionsEquals reaches it only after
    /// that method's own nine members match, so the two methods together decide FileOptions
    /// equality. Calling it directly checks these ten members alone.
    /// </summary>
    internal static bool FileOptionsBaseEquals(global::Google.Protobuf.FSharp.Reflection.FileOptions @this, global::Google.Protobuf.FSharp.Reflection.FileOptions obj, Microsoft.FSharp.Core.Unit unitVar) {
      // Members are tested in order, and the first unequal pair ends the chain with false. When uf
      // through un all match, the result is whatever the comparison of the repeated member uo
      // returns.
      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<bool>>(@this.uf, obj.uf))
        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<string>>(@this.ug, obj.ug))
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<string>>(@this.uh, obj.uh))
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<string>>(@this.ui, obj.ui))
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<string>>(@this.uj, obj.uj))
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<string>>(@this.uk, obj.uk))
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<bool>>(@this.ul, obj.ul))
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<string>>(@this.um, obj.um))
                      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<string>>(@this.un, obj.un))
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<RepeatedField<Google.Protobuf.FSharp.Reflection.UninterpretedOption>>(@this.uo, obj.uo);
                      else
                        return false;
                    else
                      return false;
                  else
                    return false;
                else
                  return false;
              else
                return false;
            else
              return false;
          else
            return false;
        else
          return false;
      else
        return false;
    }

    /// <summary>
    /// Compares the nine FileOptions members tw through ue and, if all match, returns the result of
    /// FileOptionsBaseEquals for the remaining ten. Nineteen members in all must therefore be equal
    /// for true. It passes null for the Unit argument, which is how F# represents the unit value.
    /// </summary>
    internal static bool FileOptionsEquals(global::Google.Protobuf.FSharp.Reflection.FileOptions @this, global::Google.Protobuf.FSharp.Reflection.FileOptions obj, Microsoft.FSharp.Core.Unit unitVar) {
      // A difference in any of tw through ue returns false before FileOptionsBaseEquals is called.
      // The base comparison therefore runs only for pairs that already agree on these nine
      // members, and moving that call earlier would change only the cost, not the result.
      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<Google.Protobuf.FSharp.Reflection.FileOptionsModule.Types.OptimizeMode>>(@this.tw, obj.tw))
        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<bool>>(@this.tx, obj.tx))
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<string>>(@this.ty, obj.ty))
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<bool>>(@this.tz, obj.tz))
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<bool>>(@this.ua, obj.ua))
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<bool>>(@this.ub, obj.ub))
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<bool>>(@this.uc, obj.uc))
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<bool>>(@this.ud, obj.ud))
                      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<bool>>(@this.ue, obj.ue))
                        return DescriptorDefaults.FileOptionsBaseEquals(@this, obj, null);
                      else
                        return false;
                    else
                      return false;
                  else
                    return false;
                else
                  return false;
              else
                return false;
            else
              return false;
          else
            return false;
        else
          return false;
      else
        return false;
    }

    /// <summary>
    /// Compares two FieldOptions values over ten members, uw through ve. It starts with uw and ux,
    /// declared as UnknownFieldSet and ExtensionSet of FieldOptions, and then compares the optional
    /// and repeated members.
    /// </summary>
    internal static bool FieldOptionsEquals(global::Google.Protobuf.FSharp.Reflection.FieldOptions @this, global::Google.Protobuf.FSharp.Reflection.FieldOptions obj, Microsoft.FSharp.Core.Unit unitVar) {
      // Only obj is tested against null here, so comparing with a null FieldOptions returns false
      // instead of reading obj.uw. After this test the members are compared in order, and the
      // first mismatch returns false.
      if (obj != null)
        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<UnknownFieldSet>(@this.uw, obj.uw))
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<ExtensionSet<Google.Protobuf.FSharp.Reflection.FieldOptions>>(@this.ux, obj.ux))
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<Google.Protobuf.FSharp.Reflection.FieldOptionsModule.Types.CType>>(@this.uy, obj.uy))
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<bool>>(@this.uz, obj.uz))
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<bool>>(@this.va, obj.va))
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<bool>>(@this.vb, obj.vb))
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<Google.Protobuf.FSharp.Reflection.FieldOptionsModule.Types.JSType>>(@this.vc, obj.vc))
                      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpValueOption<bool>>(@this.vd, obj.vd))
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<RepeatedField<Google.Protobuf.FSharp.Reflection.UninterpretedOption>>(@this.ve, obj.ve);
                      else
                        return false;
                    else
                      return false;
                  else
                    return false;
                else
                  return false;
              else
                return false;
            else
              return false;
          else
            return false;
        else
          return false;
      else
        return false;
    }
  }

}
