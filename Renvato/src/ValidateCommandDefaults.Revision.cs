// The module field that ValidateCommand.InvocationFailureModule's static constructor resets;
// kept apart from the default tables so that it stands on its own.
internal static partial class ValidateCommandDefaults
{
    internal static int DefaultsRevision;
}
