/// <summary>
/// Outcomes of a signature check, with Valid as zero and the failure kinds after it.
/// </summary>
public enum SignatureStatus
{
	Valid = 0,
	FileMissing = 1,
	NotSigned = 2,
	Tampered = 3,
	UntrustedChain = 4,
	IdentityMismatch = 5,
	VerifierError = 6,
}
