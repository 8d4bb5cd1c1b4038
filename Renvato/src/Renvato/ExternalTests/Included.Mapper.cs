using System.IO;
using Microsoft.FSharp.Core;

namespace Renvato.ExternalTests
{
	public static partial class Included
	{
		// The body of ResourceToTestMapper, written from LoadIncludedTests and its readers: a test
		// resource of the assembly becomes a test named by the resource name without the resource
		// prefix and the suffix ResourceSuffixFilter keeps, with the resource text as its content.
		// A resource that cannot be opened gives None (Choose drops it).
		internal sealed partial class ResourceToTestMapper
		{
			public override FSharpOption<Included.IncludedTest> Invoke(string resourceName)
			{
				using Stream stream = Included.TestAssembly.GetManifestResourceStream(resourceName);
				if (stream == null)
				{
					return null;
				}
				using StreamReader reader = new StreamReader(stream);
				string prefix = Included.ResourcePrefix();
				string suffix = ResourceDecoder.LookupString(-1293200852);
				string name = resourceName;
				if (name.StartsWith(prefix))
				{
					name = name.Substring(prefix.Length);
				}
				if (name.EndsWith(suffix))
				{
					name = name.Substring(0, name.Length - suffix.Length);
				}
				return FSharpOption<Included.IncludedTest>.Some(new Included.IncludedTest(name, resourceName, reader.ReadToEnd()));
			}
		}
	}
}
