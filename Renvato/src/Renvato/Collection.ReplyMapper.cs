// The body of Collection.ReplyMapper (service reply to collected page) was missing; written from
// the page and status records it fills and the PageSuccess/PageValue steps beside it.
using System;
using Microsoft.FSharp.Core;

namespace Renvato
{
public static partial class Collection
{
	internal sealed partial class ReplyMapper
	{
		/// <summary>
		/// No reply gives an empty page that asks for nothing more. A reply gives its transitions,
		/// one status per source (an empty next cursor is None) and its partial flag as hasMore.
		/// </summary>
		public override Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage> Invoke(FSharpOption<BraveBex.PowerTransitionReply> reply)
		{
			if (reply == null)
			{
				CollectionTypes.PowerTransitionCollectPage empty = new CollectionTypes.PowerTransitionCollectPage(Array.Empty<BraveBex.PowerTransition>(), Array.Empty<CollectionTypes.PowerTransitionSourceStatus>(), false);
				return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.PageValue(empty));
			}
			BraveBex.PowerTransitionReply value = reply.Value;
			CollectionTypes.PowerTransitionSourceStatus[] sources = new CollectionTypes.PowerTransitionSourceStatus[value.Sources.Count];
			for (int index = 0; index < sources.Length; index++)
			{
				BraveBex.PowerTransitionSourceStatus source = value.Sources[index];
				FSharpOption<string> nextCursor = string.IsNullOrEmpty(source.NextCursor) ? null : FSharpOption<string>.Some(source.NextCursor);
				string[] warnings = new string[source.Warnings.Count];
				source.Warnings.CopyTo(warnings, 0);
				sources[index] = new CollectionTypes.PowerTransitionSourceStatus(source.Source, source.Status, nextCursor, source.HasMore, warnings);
			}
			BraveBex.PowerTransition[] transitions = new BraveBex.PowerTransition[value.Transitions.Count];
			value.Transitions.CopyTo(transitions, 0);
			CollectionTypes.PowerTransitionCollectPage page = new CollectionTypes.PowerTransitionCollectPage(transitions, sources, value.Partial);
			return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new Collection.PageSuccess(page));
		}
	}
}
}
