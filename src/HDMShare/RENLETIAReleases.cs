/*
 * Maps a release byte to its display name: only 22 and 23 have names, and every other value gives
 * "[unknown]".
 */
namespace HDMShare
{
    // The releases, by the index that the form passes (VersionNumber + 11).
    public static class RENLETIAReleases
    {
        public const byte RENLETIAmaster11 = 22;
        public const byte RENLETIAmaster12 = 23;

        public static string asString(byte inRelease)
        {
            switch (inRelease)
            {
                case RENLETIAmaster11:
                    return "RENLETIA.master 11";
                case RENLETIAmaster12:
                    return "RENLETIA.master 12";
                // A key with VersionNumber 10 arrives as 21 and lands here.
                default:
                    return "[unknown]";
            }
        }
    }
}
