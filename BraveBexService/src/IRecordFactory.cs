/// <summary>
/// Builds a RecordEntry from an input, a context, an index and a flag.
/// </summary>
internal interface IRecordFactory
{
	RecordEntry Create(RecordInput input, RecordContext context, int index, bool flag);
}
