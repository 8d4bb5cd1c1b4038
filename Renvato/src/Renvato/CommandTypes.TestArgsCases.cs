/*
 * Defines the data-carrying cases of the TestArgs argument union as nested classes, each deriving
 * from TestArgs. TestArgs implements Argu's IArgParserTemplate, so these cases are the shapes that
 * parsed command-line arguments take. A case constructor passes a fixed integer tag to the base
 * constructor and stores its payload in a readonly field, which a getter property exposes.
 * CompilationMapping attributes on those getters tie each field to its case number and position,
 * so F# reflection can map fields to cases. Most cases are paired with an internal view class that
 * reads the same fields for the debugger, and every case constructor is internal, so new values
 * come only from this assembly.
 */
using System;
using FSharpx.Collections;
using System.Collections;
using Microsoft.FSharp.Core;

using Microsoft.FSharp.Reflection;
using Argu;
namespace Renvato{
  public static partial class CommandTypes
  {
    public partial class TestArgs : global::System.IEquatable<TestArgs>, global::System.IComparable<TestArgs>, global::System.IComparable, global::System.Collections.IStructuralEquatable, global::System.Collections.IStructuralComparable, global::Argu.IArgParserTemplate
    {
      public partial class CpuUnits : CommandTypes.TestArgs
      {
        /// <summary>
        /// Builds the CpuUnits case: the base receives tag 18, the same number its
        /// CompilationMapping attributes use as the case number, and the two must stay equal.
        /// DynamicDependency keeps TestArgs fields and properties from being trimmed away whenever
        /// this constructor is kept.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.TestArgs))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal CpuUnits(global::System.String _units)
          : base(18)
        {
          // No null or format check happens here; a null or empty string is stored and later
          // returned unchanged by units.
          this._units = _units;
        }

        /// <summary>
        /// Marks the getter as field 0 of case 18, which is how F# reflection locates this case's
        /// payload.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 18, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::System.String units
        {
          // DebuggerNonUserCode makes the debugger treat this accessor as non-user code and step
          // over it.
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            // Returns the stored reference directly, so every read gives the same string for the
            // life of the object.
            return this._units;
          }
        }
      }

      /// <summary>
      /// Wraps a CpuUnits value and exposes its units for inspection, in the same shape as the
      /// other view classes in this file.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class CpuUnitsDebugView
      {
        /// <summary>
        /// The wrapped case is hidden from the debugger, so only the forwarded property appears
        /// instead of a nested copy of the same object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Renvato.CommandTypes.TestArgs.CpuUnits _obj;

        /// <summary>
        /// Keeps a reference to the given instance; the view reads that object's fields rather than
        /// a snapshot.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.TestArgs))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CpuUnitsDebugView(global::Renvato.CommandTypes.TestArgs.CpuUnits obj)
        {
          // A null obj is accepted here; the failure only shows up as a NullReferenceException
          // when units is read.
          this._obj = obj;
        }

        /// <summary>
        /// Uses the same case and field numbers as CpuUnits.units, so the mirrored property lines
        /// up with the field it shows.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 18, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::System.String units
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            // Reads the internal backing field instead of the public getter; this compiles because
            // both classes are nested in TestArgs within one assembly.
            return this._obj._units;
          }
        }
      }

      /// <summary>
      /// Serializable marks the case for runtime serialization; DebuggerDisplay shows the text from
      /// __DebugDisplay without quotes, and DebuggerTypeProxy sends the expanded view to
      /// CustomNameView.
      /// </summary>
      [global::System.Serializable]
      [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(CommandTypes.TestArgs.CustomNameView))]
      [global::System.Runtime.CompilerServices.SpecialName]
      public class CustomName : CommandTypes.TestArgs
      {
        /// <summary>
        /// The case's only payload, set once in the constructor and hidden from the debugger
        /// because the view shows it as customName.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::System.String _customName;

        /// <summary>
        /// Passes tag 6 to the base; the case number on customName is also 6, and changing one
        /// without the other breaks the mapping.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.TestArgs))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal CustomName(global::System.String _customName)
          : base(6)
        {
          // Stored as received, null included.
          this._customName = _customName;
        }

        /// <summary>
        /// Field 0 of case 6, the single entry in this case's field list.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::System.String customName
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            // Plain read of the readonly field, with no fallback value for null.
            return this._customName;
          }
        }
      }

      /// <summary>
      /// The class named by DebuggerTypeProxy on CustomName; the debugger constructs it with the
      /// instance being inspected.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class CustomNameView
      {
        /// <summary>
        /// Hidden so that the expanded view lists customName alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Renvato.CommandTypes.TestArgs.CustomName _obj;

        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.TestArgs))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CustomNameView(global::Renvato.CommandTypes.TestArgs.CustomName obj)
        {
          // No null check; reading customName through a view built over null throws.
          this._obj = obj;
        }

        /// <summary>
        /// Carries the same case 6, field 0 mapping as the property it mirrors.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::System.String customName
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            // Goes straight to the internal field, bypassing the getter on CustomName.
            return this._obj._customName;
          }
        }
      }

      /// <summary>
      /// Same attribute set as the other cases: serializable, summarized through __DebugDisplay and
      /// expanded through GpuIdView.
      /// </summary>
      [global::System.Serializable]
      [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(CommandTypes.TestArgs.GpuIdView))]
      [global::System.Runtime.CompilerServices.SpecialName]
      public class GpuId : CommandTypes.TestArgs
      {
        /// <summary>
        /// The gpuId payload as an uninterpreted string; nothing in this class parses or
        /// range-checks it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::System.String _gpuId;

        /// <summary>
        /// Tag 4 for this case, matching case number 4 on the gpuId getter.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.TestArgs))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal GpuId(global::System.String _gpuId)
          : base(4)
        {
          // Stored without validation, so an empty string is an accepted payload at this level.
          this._gpuId = _gpuId;
        }

        /// <summary>
        /// Field 0 of case 4.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::System.String gpuId
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            // Returns the constructor argument unchanged.
            return this._gpuId;
          }
        }
      }

      /// <summary>
      /// Debugger view for GpuId, mirroring its single field.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class GpuIdView
      {
        /// <summary>
        /// Hidden reference back to the inspected GpuId.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Renvato.CommandTypes.TestArgs.GpuId _obj;

        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.TestArgs))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public GpuIdView(global::Renvato.CommandTypes.TestArgs.GpuId obj)
        {
          this._obj = obj;
        }

        /// <summary>
        /// Mirrors GpuId.gpuId with the same case and field numbers.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::System.String gpuId
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            // Reads _gpuId off the wrapped object each time the property is evaluated.
            return this._obj._gpuId;
          }
        }
      }

      /// <summary>
      /// Serializable case summarized through __DebugDisplay and expanded through
      /// HardwareTestsView.
      /// </summary>
      [global::System.Serializable]
      [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(CommandTypes.TestArgs.HardwareTestsView))]
      [global::System.Runtime.CompilerServices.SpecialName]
      public class HardwareTests : CommandTypes.TestArgs
      {
        /// <summary>
        /// The tests payload is kept as one string; nothing in this class splits it into parts or
        /// checks its contents.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::System.String _tests;

        /// <summary>
        /// Passes tag 12 to TestArgs, the same value as the case number on the tests getter.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.TestArgs))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal HardwareTests(global::System.String _tests)
          : base(12)
        {
          // Assigned once here; the readonly field cannot change afterwards.
          this._tests = _tests;
        }

        /// <summary>
        /// Field 0 of case 12.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 12, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::System.String tests
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            // Direct field read with no transformation.
            return this._tests;
          }
        }
      }

      /// <summary>
      /// Debugger view listing the tests string of a HardwareTests case.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class HardwareTestsView
      {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Renvato.CommandTypes.TestArgs.HardwareTests _obj;

        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.TestArgs))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public HardwareTestsView(global::Renvato.CommandTypes.TestArgs.HardwareTests obj)
        {
          this._obj = obj;
        }

        /// <summary>
        /// Same case 12, field 0 mapping as HardwareTests.tests.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 12, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::System.String tests
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            // Forwards to _tests on the wrapped case.
            return this._obj._tests;
          }
        }
      }

      /// <summary>
      /// Case with an integer payload, serializable and expanded through IterationsView.
      /// </summary>
      [global::System.Serializable]
      [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(CommandTypes.TestArgs.IterationsView))]
      [global::System.Runtime.CompilerServices.SpecialName]
      public class Iterations : CommandTypes.TestArgs
      {
        /// <summary>
        /// The count is the only Int32 payload among these cases; every other payload is a string,
        /// a pair of strings, or a TestTypes.Group.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::System.Int32 _count;

        /// <summary>
        /// Tag 14 goes to the base, matching case number 14 on count.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.TestArgs))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal Iterations(global::System.Int32 _count)
          : base(14)
        {
          // No range check: zero or negative counts are stored as given, so Iterations(-1).count
          // returns -1.
          this._count = _count;
        }

        /// <summary>
        /// Field 0 of case 14.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 14, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::System.Int32 count
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            // Returns a copy of the int value; callers cannot alter the stored count through it.
            return this._count;
          }
        }
      }

      /// <summary>
      /// View for Iterations exposing count.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class IterationsView
      {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Renvato.CommandTypes.TestArgs.Iterations _obj;

        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.TestArgs))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public IterationsView(global::Renvato.CommandTypes.TestArgs.Iterations obj)
        {
          this._obj = obj;
        }

        /// <summary>
        /// Same mapping as Iterations.count.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 14, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::System.Int32 count
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            // Reads _count off the wrapped case.
            return this._obj._count;
          }
        }
      }

      /// <summary>
      /// Serializable case summarized through __DebugDisplay and expanded through
      /// LoadIntensityView.
      /// </summary>
      [global::System.Serializable]
      [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(CommandTypes.TestArgs.LoadIntensityView))]
      [global::System.Runtime.CompilerServices.SpecialName]
      public class LoadIntensity : CommandTypes.TestArgs
      {
        /// <summary>
        /// The intensity is a string, not a number, so no numeric parsing or range check happens in
        /// this class; "50" and "050" are stored as different text.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::System.String _loadIntensity;

        /// <summary>
        /// Tag 20, equal to the case number on loadIntensity.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.TestArgs))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal LoadIntensity(global::System.String _loadIntensity)
          : base(20)
        {
          // Stored unchanged.
          this._loadIntensity = _loadIntensity;
        }

        /// <summary>
        /// Field 0 of case 20.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 20, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::System.String loadIntensity
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            // Returns the raw string exactly as it was constructed.
            return this._loadIntensity;
          }
        }
      }

      /// <summary>
      /// Debugger view for LoadIntensity.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class LoadIntensityView
      {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Renvato.CommandTypes.TestArgs.LoadIntensity _obj;

        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.TestArgs))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public LoadIntensityView(global::Renvato.CommandTypes.TestArgs.LoadIntensity obj)
        {
          this._obj = obj;
        }

        /// <summary>
        /// Same case 20, field 0 mapping as the mirrored getter.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 20, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::System.String loadIntensity
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            // Forwards to the wrapped case's _loadIntensity field.
            return this._obj._loadIntensity;
          }
        }
      }

      /// <summary>
      /// Serializable case summarized through __DebugDisplay and expanded through LoadTypeView.
      /// </summary>
      [global::System.Serializable]
      [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(CommandTypes.TestArgs.LoadTypeView))]
      [global::System.Runtime.CompilerServices.SpecialName]
      public class LoadType : CommandTypes.TestArgs
      {
        /// <summary>
        /// Load type as free text; no set of allowed values is enforced here.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::System.String _loadType;

        /// <summary>
        /// Tag 19, matching the case number on the loadType getter.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.TestArgs))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal LoadType(global::System.String _loadType)
          : base(19)
        {
          // Stored without checks, null included.
          this._loadType = _loadType;
        }

        /// <summary>
        /// Field 0 of case 19.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 19, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::System.String loadType
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            // Direct read of the readonly field.
            return this._loadType;
          }
        }
      }

      /// <summary>
      /// Debugger view for LoadType.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class LoadTypeView
      {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Renvato.CommandTypes.TestArgs.LoadType _obj;

        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.TestArgs))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public LoadTypeView(global::Renvato.CommandTypes.TestArgs.LoadType obj)
        {
          this._obj = obj;
        }

        /// <summary>
        /// Same case 19, field 0 mapping as LoadType.loadType.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 19, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::System.String loadType
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            // Forwards to _loadType on the wrapped case.
            return this._obj._loadType;
          }
        }
      }

      /// <summary>
      /// Inside TestArgs the simple name Path resolves to this case class, so code nested there
      /// that needs System.IO.Path must write the qualified name.
      /// </summary>
      [global::System.Serializable]
      [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(CommandTypes.TestArgs.PathView))]
      [global::System.Runtime.CompilerServices.SpecialName]
      public class Path : CommandTypes.TestArgs
      {
        /// <summary>
        /// The path is kept as a string; nothing here checks that it exists or normalizes
        /// separators.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::System.String _path;

        /// <summary>
        /// Tag 3, equal to the case number on the path getter.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.TestArgs))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal Path(global::System.String _path)
          : base(3)
        {
          // Stored as given.
          this._path = _path;
        }

        /// <summary>
        /// Field 0 of case 3.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::System.String path
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            // Returns the stored string unchanged.
            return this._path;
          }
        }
      }

      /// <summary>
      /// Debugger view for the Path case.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class PathView
      {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Renvato.CommandTypes.TestArgs.Path _obj;

        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.TestArgs))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public PathView(global::Renvato.CommandTypes.TestArgs.Path obj)
        {
          this._obj = obj;
        }

        /// <summary>
        /// Same case 3, field 0 mapping as Path.path.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::System.String path
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            // Reads _path off the wrapped case.
            return this._obj._path;
          }
        }
      }

      /// <summary>
      /// The only two-field case here: key and value are held separately rather than as one
      /// combined string.
      /// </summary>
      [global::System.Serializable]
      [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(CommandTypes.TestArgs.KeyValueView))]
      [global::System.Runtime.CompilerServices.SpecialName]
      public class KeyValue : CommandTypes.TestArgs
      {
        /// <summary>
        /// First payload field, mapped as index 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::System.String _key;

        /// <summary>
        /// Second payload field, mapped as index 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::System.String _value;

        /// <summary>
        /// Tag 7; both getters carry case number 7, with field indexes 0 and 1 giving the order in
        /// which reflection lists key and value.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.TestArgs))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal KeyValue(global::System.String _key, global::System.String _value)
          : base(7)
        {
          // Arguments are assigned by position, so swapping the constructor parameters would swap
          // key and value for every caller.
          this._key = _key;
          // value may be null or empty independently of key; neither is checked.
          this._value = _value;
        }

        /// <summary>
        /// Field 0 of case 7, so key comes first in the case's field list.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::System.String key
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            // Returns the key exactly as it was stored.
            return this._key;
          }
        }

        /// <summary>
        /// Field 1 of case 7; it must stay distinct from key's index 0 and follow it.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7, 1)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::System.String value
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            // Returns the value exactly as it was stored.
            return this._value;
          }
        }
      }

      /// <summary>
      /// Debugger view showing both halves of a KeyValue case.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class KeyValueView
      {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Renvato.CommandTypes.TestArgs.KeyValue _obj;

        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.TestArgs))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public KeyValueView(global::Renvato.CommandTypes.TestArgs.KeyValue obj)
        {
          this._obj = obj;
        }

        /// <summary>
        /// Mirrors key with case 7, field 0.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::System.String key
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            // Reads _key off the wrapped case.
            return this._obj._key;
          }
        }

        /// <summary>
        /// Mirrors value with case 7, field 1.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7, 1)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::System.String value
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            // Reads _value off the wrapped case.
            return this._obj._value;
          }
        }
      }

      /// <summary>
      /// Serializable case summarized through __DebugDisplay and expanded through TeamContextView.
      /// </summary>
      [global::System.Serializable]
      [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(CommandTypes.TestArgs.TeamContextView))]
      [global::System.Runtime.CompilerServices.SpecialName]
      public class TeamContext : CommandTypes.TestArgs
      {
        /// <summary>
        /// Kept as text; nothing in this class parses it, so any content, well-formed or not, is
        /// stored as given.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::System.String _teamContextJson;

        /// <summary>
        /// Tag 23, the highest tag among these cases, matching the case number on teamContextJson.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.TestArgs))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal TeamContext(global::System.String _teamContextJson)
          : base(23)
        {
          // Stored without parsing or a null check.
          this._teamContextJson = _teamContextJson;
        }

        /// <summary>
        /// Field 0 of case 23.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 23, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::System.String teamContextJson
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            // Returns the raw string; callers do their own parsing.
            return this._teamContextJson;
          }
        }
      }

      /// <summary>
      /// Debugger view for TeamContext.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class TeamContextView
      {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Renvato.CommandTypes.TestArgs.TeamContext _obj;

        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.TestArgs))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TeamContextView(global::Renvato.CommandTypes.TestArgs.TeamContext obj)
        {
          this._obj = obj;
        }

        /// <summary>
        /// Same case 23, field 0 mapping as TeamContext.teamContextJson.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 23, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::System.String teamContextJson
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            // Reads _teamContextJson off the wrapped case.
            return this._obj._teamContextJson;
          }
        }
      }

      [global::System.Serializable]
      [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(CommandTypes.TestArgs.TestFlagDebugView))]
      [global::System.Runtime.CompilerServices.SpecialName]
      public partial class TestFlag : CommandTypes.TestArgs
      {
        /// <summary>
        /// The payload is a TestTypes.Group value rather than a string; the DebuggerTypeProxy on
        /// this case names TestFlagDebugView.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::Renvato.TestTypes.Group _test;

        /// <summary>
        /// Tag 0, the lowest tag among these cases, goes to the base constructor along with the
        /// group value.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.TestArgs))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal TestFlag(global::Renvato.TestTypes.Group _test)
          : base(0)
        {
          // Stored as given with no null check, like the other payloads in this file.
          this._test = _test;
        }
      }
    }
  }
}
