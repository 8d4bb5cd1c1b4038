// The first part of ApiTypes.WarrantyEntitlement (fields, constructor, properties) was missing;
// ApiTypes.WebCaptureAndEntry.cs holds the rest. Fields follow Warranty.MapEntitlement's constructor call.
using System;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class ApiTypes
  {
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed partial class WarrantyEntitlement
    {
      internal string EntitlementId;
      internal string Kind;
      internal FSharpOption<string> Name;
      internal FSharpOption<string> Provider;
      internal FSharpOption<string> Sku;
      internal FSharpOption<string> ServiceLevel;
      internal FSharpOption<string> StartDate;
      internal FSharpOption<string> EndDate;
      internal FSharpOption<int> DurationDays;
      internal FSharpOption<decimal> Price;
      internal FSharpOption<string> Currency;
      internal FSharpOption<string> RawAttrs;

      public WarrantyEntitlement(string id, string kind, FSharpOption<string> name, FSharpOption<string> provider, FSharpOption<string> sku, FSharpOption<string> service_level, FSharpOption<string> start_date, FSharpOption<string> end_date, FSharpOption<int> duration_days, FSharpOption<decimal> price, FSharpOption<string> currency, FSharpOption<string> raw_attrs)
      {
        EntitlementId = id;
        Kind = kind;
        Name = name;
        Provider = provider;
        Sku = sku;
        ServiceLevel = service_level;
        StartDate = start_date;
        EndDate = end_date;
        DurationDays = duration_days;
        Price = price;
        Currency = currency;
        RawAttrs = raw_attrs;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public string id => EntitlementId;

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public string kind => Kind;

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public FSharpOption<string> name => Name;

      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public FSharpOption<string> provider => Provider;

      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public FSharpOption<string> sku => Sku;

      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public FSharpOption<string> service_level => ServiceLevel;

      [CompilationMapping(SourceConstructFlags.Field, 6)]
      public FSharpOption<string> start_date => StartDate;

      [CompilationMapping(SourceConstructFlags.Field, 7)]
      public FSharpOption<string> end_date => EndDate;

      [CompilationMapping(SourceConstructFlags.Field, 8)]
      public FSharpOption<int> duration_days => DurationDays;

      [CompilationMapping(SourceConstructFlags.Field, 9)]
      public FSharpOption<decimal> price => Price;

      [CompilationMapping(SourceConstructFlags.Field, 10)]
      public FSharpOption<string> currency => Currency;

      [CompilationMapping(SourceConstructFlags.Field, 11)]
      public FSharpOption<string> raw_attrs => RawAttrs;

      public int CompareTo(WarrantyEntitlement obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

      public int CompareTo(object obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);
    }
  }
}
