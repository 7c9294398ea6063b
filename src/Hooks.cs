namespace App
{
    // No caller uses an effect or a result of the next three calls; they do nothing.
    internal static class StartupHook
    {
        internal static void Run() { }
    }

    internal static class WindowHelper
    {
        internal static void Prepare() { }
    }

    internal static class EnvironmentCheck
    {
        internal static void IsValid() { }
    }
}
