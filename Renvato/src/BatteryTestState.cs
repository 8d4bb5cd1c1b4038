/*
 * Shared state for battery test runs: a fixed sensor reader, a replaceable active reader and
 * reading source, a cancellation slot, and the fixed scenario list with a separate list of names.
 * Reader, Scenarios and ScenarioNames are readonly. ActiveReader and ReadingSource are plain
 * mutable fields that other code can reassign after startup.
 */
using System.Diagnostics;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

static class BatteryTestState
{
	/// <summary>
	/// Built from the sensors provider singleton and, unlike ActiveReader, never reassigned.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly Renvato.BatteryTestRunner.SensorReader Reader;

	/// <summary>
	/// Starts as the default sensor reader, which is a different value from Reader above.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static Renvato.BatteryTestRunner.SensorReader ActiveReader;

	/// <summary>
	/// A unit-taking function, so each call produces a fresh battery reading.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static FSharpFunc<Microsoft.FSharp.Core.Unit, Renvato.BatteryTestRunner.BatteryReading> ReadingSource;

	/// <summary>
	/// A reference cell that holds an optional token source. Its initial null is F#'s None, so it
	/// holds no source until some code stores one, and every user of the cell then sees that same
	/// source.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly FSharpRef<FSharpOption<CancellationTokenSource>> CancellationRef;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly FSharpList<Renvato.BatteryTestRunner.Scenario> Scenarios;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly FSharpList<string> ScenarioNames;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static BatteryTestState()
	{
		Reader = new Renvato.BatteryTestRunner.SensorReader(Renvato.BatteryTestRunner.SensorsProvider.Instance);
		ActiveReader = Renvato.BatteryTestRunner.DefaultSensorReader;
		ReadingSource = Renvato.BatteryTestRunner.BatteryReadingReader.Instance;
		CancellationRef = new FSharpRef<FSharpOption<CancellationTokenSource>>(null);
		// Builds six scenarios in list order: no workload, app scenario, suite scenario, then CPU
		// loads of 0.25, 0.5 and 0.75. Each gets the same 60 and true arguments. Cons prepends, so
		// the outermost call is the head of the list.
		Scenarios = FSharpList<Renvato.BatteryTestRunner.Scenario>.Cons(new Renvato.BatteryTestRunner.Scenario(Renvato.BatteryTestRunner.ScenarioType.NoWorkload, ResourceDecoder.LookupString(-1293264700), 60, true),
			FSharpList<Renvato.BatteryTestRunner.Scenario>.Cons(new Renvato.BatteryTestRunner.Scenario(Renvato.BatteryTestRunner.ScenarioType.AppScenario, ResourceDecoder.LookupString(-1293264845), 60, true),
			FSharpList<Renvato.BatteryTestRunner.Scenario>.Cons(new Renvato.BatteryTestRunner.Scenario(Renvato.BatteryTestRunner.ScenarioType.SuiteScenario, ResourceDecoder.LookupString(-1293264863), 60, true),
			FSharpList<Renvato.BatteryTestRunner.Scenario>.Cons(new Renvato.BatteryTestRunner.Scenario(Renvato.BatteryTestRunner.ScenarioType.CreateCpuLoad(0.25), ResourceDecoder.LookupString(-1293264875), 60, true),
			FSharpList<Renvato.BatteryTestRunner.Scenario>.Cons(new Renvato.BatteryTestRunner.Scenario(Renvato.BatteryTestRunner.ScenarioType.CreateCpuLoad(0.5), ResourceDecoder.LookupString(-1293264888), 60, true),
			FSharpList<Renvato.BatteryTestRunner.Scenario>.Cons(new Renvato.BatteryTestRunner.Scenario(Renvato.BatteryTestRunner.ScenarioType.CreateCpuLoad(0.75), ResourceDecoder.LookupString(-1293264772), 60, true),
			FSharpList<Renvato.BatteryTestRunner.Scenario>.Empty))))));
		// Holds two names, kept apart from the labels built into the six scenarios above.
		ScenarioNames = FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293264813),
			FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293264821),
			FSharpList<string>.Empty));
	}
}
