/// <summary>
/// Visitor that is called with each MetadataNode.
/// </summary>
internal interface IMetadataVisitor
{
	void Visit(MetadataNode node);
}
