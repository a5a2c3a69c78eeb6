/*
 * Keeps one active file backend, which stays null until InitPlatformFiles runs.
 */
namespace SF
{
    public static class PlatformFiles
    {
        public static IPlatformFileImpl Impl { get; private set; }

        public static void InitPlatformFiles(IPlatformFileImpl impl)
        {
            Impl = impl;
            impl.init();
        }
    }
}
