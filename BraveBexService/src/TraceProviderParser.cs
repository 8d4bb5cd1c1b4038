using Microsoft.Diagnostics.Tracing;
using System;
using System.CodeDom.Compiler;

[GeneratedCode("traceparsergen", "2.0")]
public sealed class TraceProviderParser : TraceEventParser
{
    public TraceProviderParser(TraceEventSource source) : base(source, false)
    {
    }

    public static string ProviderName = LookupTables2.doh(1103098769);
    public static Guid ProviderGuid = new Guid(-1633961412, 11832, 16587, 153, 244, 158, 130, 129, 66, 81, 100);

    protected override string GetProviderName()
    {
        return ProviderName;
    }

    protected override void EnumerateTemplates(Func<string, string, EventFilterResponse> eventsToObserve, Action<TraceEvent> callback)
    {
    }
}
