/// <summary>
/// Selects one file property: publisher, version, architecture or icon.
/// </summary>
internal enum FileInfoField
{
	Publisher = 0,
	Version = 1,
	Architecture = 2,
	Icon = 3,
}
