/*
 * Holds error codes as string constants; nameof makes each value the member's own name, so
 * LoginFaild and the rest match only that exact spelling.
 */
namespace BRIVARIO.Abstractions.Common
{
    /// <summary>
    /// The codes the server sends in MessageDev.
    /// </summary>
    public static class CustomExceptions
    {
        public const string OldVersion = nameof(OldVersion);
        public const string LoginFaild = nameof(LoginFaild);
        public const string AuthorizationTokenInvalid = nameof(AuthorizationTokenInvalid);
        public const string AlreadyExist = nameof(AlreadyExist);
        public const string InvalidInput = nameof(InvalidInput);
        public const string Unknown = nameof(Unknown);
    }
}
