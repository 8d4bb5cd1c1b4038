using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using Renvato;
using Xunit;

// The grid's filter model (as the table sends it) becomes a WHERE clause with parameters.
public class GridFilterTests
{
    [Fact]
    public void Date_filter_compares_against_the_date_it_was_given()
    {
        var model = JObject.Parse(@"{""filterType"":""date"",""type"":""inRange"",""dateFrom"":""2024-01-01"",""dateTo"":""2024-01-31""}");
        var filters = new FSharpMap<string, object>(new[] { Tuple.Create("created", (object)model) });
        var where = GridFilter.build(filters, FuncConvert.FromFunc<string, FSharpOption<string>>(field => FSharpOption<string>.Some(field)));
        Assert.Equal(" WHERE (created >= @f0Low AND created <= @f0High)", where.Item1);
        Assert.Equal(new object[] { "2024-01-01", "2024-01-31" }, ListModule.ToArray(ListModule.Map(FuncConvert.FromFunc<Tuple<string, object>, object>(p => p.Item2), where.Item2)));
    }
}
