// Stand-in for EntityFrameworkCore.FSharp (Extensions.UseFSharpTypes): lets EF Core store
// FSharpOption<T> properties of simple T as nullable columns (None = NULL), by adding option
// converters to EF Core's value converter selector.
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.FSharp.Core;

namespace EntityFrameworkCore.FSharp
{
    public static class Extensions
    {
        public static DbContextOptionsBuilder UseFSharpTypes(this DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.ReplaceService<IValueConverterSelector, FSharpValueConverterSelector>();
            return optionsBuilder;
        }
    }

    /// <summary>Offers an FSharpOption&lt;T&gt; → T (or T?) converter first, then EF Core's own converters.</summary>
    public class FSharpValueConverterSelector : ValueConverterSelector
    {
        private static readonly HashSet<Type> Simple = new HashSet<Type>
        {
            typeof(string), typeof(bool), typeof(byte), typeof(short), typeof(int), typeof(long),
            typeof(float), typeof(double), typeof(decimal), typeof(DateTime), typeof(DateTimeOffset),
            typeof(TimeSpan), typeof(Guid), typeof(byte[]),
        };

        public FSharpValueConverterSelector(ValueConverterSelectorDependencies dependencies) : base(dependencies)
        {
        }

        public override IEnumerable<ValueConverterInfo> Select(Type modelClrType, Type providerClrType = null)
        {
            if (modelClrType.IsGenericType && modelClrType.GetGenericTypeDefinition() == typeof(FSharpOption<>))
            {
                var inner = modelClrType.GetGenericArguments()[0];
                if (Simple.Contains(inner))
                {
                    var provider = inner.IsValueType ? typeof(Nullable<>).MakeGenericType(inner) : inner;
                    if (providerClrType == null || providerClrType == provider)
                    {
                        var converterType = typeof(OptionConverter<,>).MakeGenericType(inner, provider);
                        yield return new ValueConverterInfo(modelClrType, provider,
                            info => (ValueConverter)Activator.CreateInstance(converterType, info.MappingHints));
                    }
                }
            }
            foreach (var info in base.Select(modelClrType, providerClrType))
                yield return info;
        }
    }

    /// <summary>Some v ↔ v; EF Core itself turns None (null) into NULL and back.</summary>
    public class OptionConverter<T, TProvider> : ValueConverter<FSharpOption<T>, TProvider>
    {
        public OptionConverter(ConverterMappingHints mappingHints)
            : base(o => (TProvider)(object)o.Value, v => FSharpOption<T>.Some((T)(object)v), mappingHints)
        {
        }
    }
}
