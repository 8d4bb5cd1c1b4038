/*
 * Gives record-like report sections value semantics: structural equality, ordering and hashing
 * over their fields. Most fields are F# options, and the types expose them as get-only properties
 * with fixed JSON names. The UpdatesSection part here only adds equality over three option fields
 * and one string. VirtualizationSection holds six optional strings. WarrantyEntitlement holds a
 * required id string, six optional strings and an optional bool. Comparisons check fields in a
 * fixed order and return the first nonzero result, passing ties to static helpers on
 * TransientReportTypes; the overloads without a comparer argument use F#'s generic comparer or
 * equality comparer.
 */
namespace Renvato
{
	public static partial class TransientReportTypes
	{
	public sealed partial class UpdatesSection : System.IEquatable<UpdatesSection>, System.Collections.IStructuralEquatable, System.IComparable<UpdatesSection>, System.IComparable, System.Collections.IStructuralComparable
	{
		/// <summary>
		/// Compares pendingCount2, failedCount2 and lastUpdateSuccessAt2 in that order through the
		/// caller's comparer and stops at the first mismatch. An FSharpOption None is null, so two
		/// None fields match, while Some 3 against None does not. Only when all three match is
		/// sectionTextValue checked.
		/// </summary>
		public bool Equals(UpdatesSection obj, System.Collections.IEqualityComparer comp)
		{
			
	    if (this != null)
	    {
		if (!(obj != null))
		{
		  return false;
		}
		else
		{
		  if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<int>>(comp, this.pendingCount2, obj.pendingCount2))
		  {
		    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<int>>(comp, this.failedCount2, obj.failedCount2))
		    {
		      if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.lastUpdateSuccessAt2, obj.lastUpdateSuccessAt2))
		      {
			// The static String.Equals is ordinal and case-sensitive and does not go through comp:
			// "Ok" against "ok" gives false, and two null strings count as equal.
			return ((System.String.Equals(sectionTextValue,obj.sectionTextValue)));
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
	    else
	    {
	      return !(obj != null);
	    }
		 
			
		}
		
		/// <summary>
		/// The as-cast turns a null or non-UpdatesSection argument into null, so such calls return
		/// false without reading any field.
		/// </summary>
		public bool Equals(object obj, System.Collections.IEqualityComparer comp)
		{
			var sobj = obj as UpdatesSection;
			if (sobj != null)
			{
				return (this).Equals(sobj, comp);
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Checks the same fields in the same order as the comparer overload, but uses F#'s
		/// built-in equality for the option fields instead of an external comparer. The IEquatable
		/// path and Equals(object) both come through here.
		/// </summary>
		public bool Equals(UpdatesSection obj)
		{
			
	    if (this != null)
	    {
		if (!(obj != null))
		{
		  return false;
		}
		else
		{
		  if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<int>>(this.pendingCount2, obj.pendingCount2))
		  {
		    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<int>>(this.failedCount2, obj.failedCount2))
		    {
		      if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(this.lastUpdateSuccessAt2, obj.lastUpdateSuccessAt2))
		      {
			return ((System.String.Equals(sectionTextValue,obj.sectionTextValue)));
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
	    else
	    {
	      return !(obj != null);
	    }
		 
			
		}
		
		/// <summary>
		/// A null argument or an object of another type gives false; otherwise the typed overload
		/// decides.
		/// </summary>
		public sealed override bool Equals(object obj)
		{
			var sobj = obj as UpdatesSection;
			if (sobj != null)
			{
				return (this).Equals(sobj);
			}
			else
			{
				return false;
			}
		}
		
	}
	
	/// <summary>
	/// Six optional strings describing virtualization details. The constructor sets each one, and
	/// get-only properties with fixed JSON names expose them.
	/// </summary>
	[System.Serializable]
	[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
	public sealed class VirtualizationSection : System.IEquatable<VirtualizationSection>, System.Collections.IStructuralEquatable, System.IComparable<VirtualizationSection>, System.IComparable, System.Collections.IStructuralComparable
	{
		
	  
		/// <summary>
		/// The backing fields are hidden from the debugger's variable view, so the properties below
		/// are what shows when inspecting an instance.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
		internal Microsoft.FSharp.Core.FSharpOption<string> vmVendorValue;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
		internal Microsoft.FSharp.Core.FSharpOption<string> vmConfidenceValue;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
		internal Microsoft.FSharp.Core.FSharpOption<string> vdiVendorValue;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
		internal Microsoft.FSharp.Core.FSharpOption<string> vdiConfidenceValue;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
		internal Microsoft.FSharp.Core.FSharpOption<string> clientHostValue;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
		internal Microsoft.FSharp.Core.FSharpOption<string> sessionNameValue;

		/// <summary>
		/// DynamicDependency keeps this type's fields and properties when the assembly is trimmed,
		/// so reflection-based code such as the JSON serializer still finds them. Arguments are
		/// stored exactly as passed, with no checks, and None arrives as null.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Renvato.TransientReportTypes.VirtualizationSection))]
		public VirtualizationSection(Microsoft.FSharp.Core.FSharpOption<string> vmVendor, Microsoft.FSharp.Core.FSharpOption<string> vmConfidence, Microsoft.FSharp.Core.FSharpOption<string> vdiVendor, Microsoft.FSharp.Core.FSharpOption<string> vdiConfidence, Microsoft.FSharp.Core.FSharpOption<string> clientHost, Microsoft.FSharp.Core.FSharpOption<string> sessionName)
		{
		  this.vmVendorValue = vmVendor;
		  this.vmConfidenceValue = vmConfidence;
		  this.vdiVendorValue = vdiVendor;
		  this.vdiConfidenceValue = vdiConfidence;
		  this.clientHostValue = clientHost;
		  this.sessionNameValue = sessionName;
		}
		
		/// <summary>
		/// JsonProperty fixes the JSON key at "vmVendor" whatever the property is called. The
		/// CompilationMapping index 0 records this as the first record field, matching the
		/// constructor's first parameter.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("vmVendor")]
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
		public Microsoft.FSharp.Core.FSharpOption<string> vmVendor
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return this.vmVendorValue;
			}
		}
		
		[Newtonsoft.Json.JsonPropertyAttribute("vmConfidence")]
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
		public Microsoft.FSharp.Core.FSharpOption<string> vmConfidence
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return this.vmConfidenceValue;
			}
		}
		
		[Newtonsoft.Json.JsonPropertyAttribute("vdiVendor")]
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
		public Microsoft.FSharp.Core.FSharpOption<string> vdiVendor
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return this.vdiVendorValue;
			}
		}
		
		[Newtonsoft.Json.JsonPropertyAttribute("vdiConfidence")]
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
		public Microsoft.FSharp.Core.FSharpOption<string> vdiConfidence
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return this.vdiConfidenceValue;
			}
		}
		
		[Newtonsoft.Json.JsonPropertyAttribute("clientHost")]
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
		public Microsoft.FSharp.Core.FSharpOption<string> clientHost
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return this.clientHostValue;
			}
		}
		
		[Newtonsoft.Json.JsonPropertyAttribute("sessionName")]
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
		public Microsoft.FSharp.Core.FSharpOption<string> sessionName
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return this.sessionNameValue;
			}
		}

		/// <summary>
		/// Builds an F# printf format from the string that ResourceDecoder.LookupString returns for
		/// this id, then applies it to this instance. The text produced depends entirely on that
		/// lookup.
		/// </summary>
		public override string ToString()
		{
			return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<Renvato.TransientReportTypes.VirtualizationSection, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Renvato.TransientReportTypes.VirtualizationSection, string>,Microsoft.FSharp.Core.Unit,string,string,Renvato.TransientReportTypes.VirtualizationSection>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
		}
		
		/// <summary>
		/// Orders by vmVendor first using F#'s generic comparer. A negative or positive result is
		/// returned at once. Only a tie goes to CompareVirtualizationSections, whose result is
		/// returned unchanged. For example, Some "A" against Some "B" is negative, and None orders
		/// before any Some.
		/// </summary>
		public int CompareTo(VirtualizationSection obj)
		{
			
	    if (this != null)
	    {
		if (obj != null)
		{
		  int c = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.vmVendorValue, obj.vmVendorValue);
		  if (c < 0)
		  {
		    return c;
		  }
		  else
		  {
		    if (c > 0)
		    {
		      return c;
		    }
		    else
		    {
		      return (TransientReportTypes.CompareVirtualizationSections(this, obj, null));
		    }
		  }
		}
		else
		{
		  // A non-null section ranks above a null argument.
		  return 1;
		}
	    }
	    else if (obj != null)
	    {
	      return -1;
	    }
	    else
	    {
	      return 0;
	    }
		 
			
		}
		
		/// <summary>
		/// The direct cast throws InvalidCastException for an argument of another type. A null
		/// argument casts fine and yields 1 through the typed overload.
		/// </summary>
		public int CompareTo(object obj)
		{
			return (CompareTo((VirtualizationSection)obj));
		}
		
		/// <summary>
		/// Uses the caller's comparer for vmVendor and passes the same comparer to
		/// CompareVirtualizationSectionsWith, so both stages agree. The cast on the next line runs
		/// before the null check, so an argument of the wrong type throws before any comparison.
		/// </summary>
		public int CompareTo(object obj, System.Collections.IComparer comp)
		{
			
	    if (this != null)
	    {
		  VirtualizationSection other = (VirtualizationSection) obj;
		  
		if ((VirtualizationSection)obj != null)
		{
		  int c = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.vmVendorValue, other.vmVendorValue);
		  if (c < 0)
		  {
		    return c;
		  }
		  else
		  {
		    if (c > 0)
		    {
		      return c;
		    }
		    else
		    {
		      return (TransientReportTypes.CompareVirtualizationSectionsWith(comp, this, other, null));
		    }
		  }
		}
		else
		{
		  return 1;
		}
	    }
	    else if ((VirtualizationSection)obj != null)
	    {
	      return -1;
	    }
	    else
	    {
	      return 0;
	    }
		 
			
		}
		

		public int GetHashCode(System.Collections.IEqualityComparer comp)
		{
			
	    if (this != null)
	    {
	      
	      // Fields are folded from sessionName back to vmVendor. Each step adds a constant, the
	      // field's hash and the previous hash shifted left 6 and right 2. Starting from 0, the
	      // first step yields -1640531527 plus the sessionName hash, because both shift terms are
	      // 0. Since the previous hash feeds every step, swapping the values of two fields usually
	      // changes the result.
	      int hash = 0;
	      hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.sessionNameValue) + ((hash << 6) + (hash >> 2)));
	      hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.clientHostValue) + ((hash << 6) + (hash >> 2)));
	      hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.vdiConfidenceValue) + ((hash << 6) + (hash >> 2)));
	      hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.vdiVendorValue) + ((hash << 6) + (hash >> 2)));
	      hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.vmConfidenceValue) + ((hash << 6) + (hash >> 2)));
	      hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.vmVendorValue) + ((hash << 6) + (hash >> 2)));
	      return (hash);
	    }
	    else
	    {
	      return 0;
	    }
		 
			
		}
		
		/// <summary>
		/// Hashes with F#'s generic equality comparer, the same comparison family the plain Equals
		/// overloads use for these option fields.
		/// </summary>
		public sealed override int GetHashCode()
		{
			return (GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer));
		}
		
		/// <summary>
		/// Checks all six fields in declaration order through the caller's comparer and returns
		/// false at the first mismatch. The sessionName comparison, the last one, is returned
		/// directly as the overall result.
		/// </summary>
		public bool Equals(VirtualizationSection obj, System.Collections.IEqualityComparer comp)
		{
			
	    if (this != null)
	    {
		if (!(obj != null))
		{
		  return false;
		}
		else
		{
		  if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.vmVendorValue, obj.vmVendorValue))
		  {
		    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.vmConfidenceValue, obj.vmConfidenceValue))
		    {
		      if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.vdiVendorValue, obj.vdiVendorValue))
		      {
			if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.vdiConfidenceValue, obj.vdiConfidenceValue))
			{
			  if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.clientHostValue, obj.clientHostValue))
			  {
			    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.sessionNameValue, obj.sessionNameValue);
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
	    else
	    {
	      return !(obj != null);
	    }
		 
			
		}
		
		/// <summary>
		/// A null or non-VirtualizationSection argument gives false; otherwise the comparer
		/// overload runs.
		/// </summary>
		public bool Equals(object obj, System.Collections.IEqualityComparer comp)
		{
			var sobj = obj as VirtualizationSection;
			if (sobj != null)
			{
				return (this).Equals(sobj, comp);
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Checks the same six fields in the same order as the comparer overload, using F#'s
		/// built-in equality. IEquatable and Equals(object) reach this method.
		/// </summary>
		public bool Equals(VirtualizationSection obj)
		{
			
	    if (this != null)
	    {
		if (!(obj != null))
		{
		  return false;
		}
		else
		{
		  if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(this.vmVendorValue, obj.vmVendorValue))
		  {
		    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(this.vmConfidenceValue, obj.vmConfidenceValue))
		    {
		      if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(this.vdiVendorValue, obj.vdiVendorValue))
		      {
			if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(this.vdiConfidenceValue, obj.vdiConfidenceValue))
			{
			  if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(this.clientHostValue, obj.clientHostValue))
			  {
			    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(this.sessionNameValue, obj.sessionNameValue);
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
	    else
	    {
	      return !(obj != null);
	    }
		 
			
		}
		
		/// <summary>
		/// A null argument or an object of another type gives false; otherwise the typed overload
		/// decides.
		/// </summary>
		public sealed override bool Equals(object obj)
		{
			var sobj = obj as VirtualizationSection;
			if (sobj != null)
			{
				return (this).Equals(sobj);
			}
			else
			{
				return false;
			}
		}
		
	}
	
	[System.Serializable]
	[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
	public sealed partial class WarrantyEntitlement : System.IEquatable<WarrantyEntitlement>, System.Collections.IStructuralEquatable, System.IComparable<WarrantyEntitlement>, System.IComparable, System.Collections.IStructuralComparable
	{
		
	  
		/// <summary>
		/// Each backing field keeps the constructor argument in the same position. Kind holds id,
		/// Label holds name, StartDate holds provider, EndDate holds serviceLevel, Duration holds
		/// startDate, Coverage holds endDate, Provider holds coverageExpirationLabel and IsActive
		/// holds hasTheftAndLossBenefit. Each property returns the field holding its same-named
		/// argument.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
		internal string Kind;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
		internal Microsoft.FSharp.Core.FSharpOption<string> Label;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
		internal Microsoft.FSharp.Core.FSharpOption<string> StartDate;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
		internal Microsoft.FSharp.Core.FSharpOption<string> EndDate;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
		internal Microsoft.FSharp.Core.FSharpOption<string> Duration;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
		internal Microsoft.FSharp.Core.FSharpOption<string> Coverage;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
		internal Microsoft.FSharp.Core.FSharpOption<string> Provider;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
		internal Microsoft.FSharp.Core.FSharpOption<bool> IsActive;

		/// <summary>
		/// id is a plain string rather than an option. Nothing here rejects null, so a null id is
		/// stored as is, as are all the optional arguments.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Renvato.TransientReportTypes.WarrantyEntitlement))]
		public WarrantyEntitlement(string id, Microsoft.FSharp.Core.FSharpOption<string> name, Microsoft.FSharp.Core.FSharpOption<string> provider, Microsoft.FSharp.Core.FSharpOption<string> serviceLevel, Microsoft.FSharp.Core.FSharpOption<string> startDate, Microsoft.FSharp.Core.FSharpOption<string> endDate, Microsoft.FSharp.Core.FSharpOption<string> coverageExpirationLabel, Microsoft.FSharp.Core.FSharpOption<bool> hasTheftAndLossBenefit)
		{
		  this.Kind = id;
		  this.Label = name;
		  this.StartDate = provider;
		  this.EndDate = serviceLevel;
		  this.Duration = startDate;
		  this.Coverage = endDate;
		  this.Provider = coverageExpirationLabel;
		  this.IsActive = hasTheftAndLossBenefit;
		}
		
		/// <summary>
		/// Returns Kind under the JSON key "id". Kind is also the first key in every ordering
		/// below.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("id")]
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
		public string id
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return this.Kind;
			}
		}
		
		[Newtonsoft.Json.JsonPropertyAttribute("name")]
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
		public Microsoft.FSharp.Core.FSharpOption<string> name
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return this.Label;
			}
		}
		
		[Newtonsoft.Json.JsonPropertyAttribute("provider")]
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
		public Microsoft.FSharp.Core.FSharpOption<string> provider
		{
			// Returns the StartDate field, which holds the provider argument. Any change to
			// StartDate therefore changes what is serialized as "provider" and how entitlements
			// sort.
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return this.StartDate;
			}
		}
		
		[Newtonsoft.Json.JsonPropertyAttribute("serviceLevel")]
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
		public Microsoft.FSharp.Core.FSharpOption<string> serviceLevel
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return this.EndDate;
			}
		}
		
		[Newtonsoft.Json.JsonPropertyAttribute("startDate")]
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
		public Microsoft.FSharp.Core.FSharpOption<string> startDate
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return this.Duration;
			}
		}
		
		[Newtonsoft.Json.JsonPropertyAttribute("endDate")]
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
		public Microsoft.FSharp.Core.FSharpOption<string> endDate
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return this.Coverage;
			}
		}
		
		[Newtonsoft.Json.JsonPropertyAttribute("coverageExpirationLabel")]
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
		public Microsoft.FSharp.Core.FSharpOption<string> coverageExpirationLabel
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return this.Provider;
			}
		}
		
		/// <summary>
		/// Because the value is an optional bool, None, Some true and Some false are three distinct
		/// states for equality, ordering and JSON.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("hasTheftAndLossBenefit")]
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
		public Microsoft.FSharp.Core.FSharpOption<bool> hasTheftAndLossBenefit
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return this.IsActive;
			}
		}

		/// <summary>
		/// Formats through the same ResourceDecoder lookup id as VirtualizationSection.ToString and
		/// applies the resulting F# format to this instance.
		/// </summary>
		public override string ToString()
		{
			return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<Renvato.TransientReportTypes.WarrantyEntitlement, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Renvato.TransientReportTypes.WarrantyEntitlement, string>,Microsoft.FSharp.Core.Unit,string,string,Renvato.TransientReportTypes.WarrantyEntitlement>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
		}
		
		/// <summary>
		/// Orders by id (the Kind field) first, then name (Label), then provider (StartDate), and
		/// returns the first nonzero result. Ties on all three go to CompareWarrantyEntitlements.
		/// For example, ids "a1" and "a2" decide at the first step; with equal ids, a None name
		/// orders before Some "x".
		/// </summary>
		public int CompareTo(WarrantyEntitlement obj)
		{
			
	    if (this != null)
	    {
		if (obj != null)
		{
		  // CompareOrdinal compares UTF-16 code units, so "Z" (0x5A) sorts before "a" (0x61), and
		  // a null id sorts before any non-null id.
		  int c = System.String.CompareOrdinal(this.Kind, obj.Kind);
		  if (c < 0)
		  {
		    return c;
		  }
		  else
		  {
		    if (c > 0)
		    {
		      return c;
		    }
		    else
		    {
		      // Label and StartDate are options and go through F#'s generic comparer, unlike the
		      // ordinal string comparison used for Kind.
		      int compare1 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.Label, obj.Label);
		      if (compare1 < 0)
		      {
			return compare1;
		      }
		      else
		      {
			if (compare1 > 0)
			{
			  return compare1;
			}
			else
			{
			  int compare2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.StartDate, obj.StartDate);
			  if (compare2 < 0)
			  {
			    return compare2;
			  }
			  else
			  {
			    if (compare2 > 0)
			    {
			      return compare2;
			    }
			    else
			    {
			      return (TransientReportTypes.CompareWarrantyEntitlements(this, obj, null));
			    }
			  }
			}
		      }
		      
		    }
		  }
		}
		else
		{
		  return 1;
		}
	    }
	    else if (obj != null)
	    {
	      return -1;
	    }
	    else
	    {
	      return 0;
	    }
		 
			
		}
		
		/// <summary>
		/// The direct cast throws InvalidCastException for an argument of another type. A null
		/// argument returns 1 through the typed overload.
		/// </summary>
		public int CompareTo(object obj)
		{
			return (CompareTo((WarrantyEntitlement)obj));
		}
		
		/// <summary>
		/// Mirrors the typed overload but uses the caller's comparer for Label and StartDate and
		/// passes it on to CompareWarrantyEntitlementsWithComparer. Kind stays ordinal whatever
		/// comp is. The cast runs before the null check, so an argument of the wrong type throws.
		/// </summary>
		public int CompareTo(object obj, System.Collections.IComparer comp)
		{
			
	    if (this != null)
	    {
		  WarrantyEntitlement other = (WarrantyEntitlement) obj;
		  
		if ((WarrantyEntitlement)obj != null)
		{
		  int c = System.String.CompareOrdinal(this.Kind, other.Kind);
		  if (c < 0)
		  {
		    return c;
		  }
		  else
		  {
		    if (c > 0)
		    {
		      return c;
		    }
		    else
		    {
		      int compare1 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.Label, other.Label);
		      if (compare1 < 0)
		      {
			return compare1;
		      }
		      else
		      {
			if (compare1 > 0)
			{
			  return compare1;
			}
			else
			{
			  int compare2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.StartDate, other.StartDate);
			  if (compare2 < 0)
			  {
			    return compare2;
			  }
			  else
			  {
			    if (compare2 > 0)
			    {
			      return compare2;
			    }
			    else
			    {
			      return (TransientReportTypes.CompareWarrantyEntitlementsWithComparer(comp, this, other, null));
			    }
			  }
			}
		      }
		      
		    }
		  }
		}
		else
		{
		  return 1;
		}
	    }
	    else if ((WarrantyEntitlement)obj != null)
	    {
	      return -1;
	    }
	    else
	    {
	      return 0;
	    }
		 
			
		}
		
		public int GetHashCode(System.Collections.IEqualityComparer comp)
		{
			
		if (this != null)
		{
		  // Hashing is delegated to HashWarrantyEntitlement with the caller's comparer, so its
		  // field choice and mixing live there.
		  return (TransientReportTypes.HashWarrantyEntitlement(comp, this, null));
		}
		else
		{
		  return 0;
		}
		 
			
		}
		
		public sealed override int GetHashCode()
		{
			// Hashes with F#'s generic equality comparer through the comparer overload.
			return (GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer));
		}
		
		/// <summary>
		/// A null argument gives false here. Otherwise WarrantyEntitlementsEqual compares the two
		/// instances field by field with the caller's comparer.
		/// </summary>
		public bool Equals(WarrantyEntitlement obj, System.Collections.IEqualityComparer comp)
		{
			
	    if (this != null)
	    {
		if (!(obj != null))
		{
		  return false;
		}
		else
		{
		  return (TransientReportTypes.WarrantyEntitlementsEqual(this, obj, comp, null));
		}
	    }
	    else
	    {
	      return !(obj != null);
	    }
		 
			
		}
		
		/// <summary>
		/// The as-cast makes a null or non-WarrantyEntitlement argument return false without
		/// calling the equality helper.
		/// </summary>
		public bool Equals(object obj, System.Collections.IEqualityComparer comp)
		{
			var sobj = obj as WarrantyEntitlement;
			if (sobj != null)
			{
				return (this).Equals(sobj, comp);
			}
			else
			{
				return false;
			}
		}
		
	}
	}
}
