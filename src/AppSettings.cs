namespace App
{
    /// <summary>
    /// The registry settings AppSession.LoadSettings reads.
    /// </summary>
    public sealed class AppSettings
    {
        public bool IgnoreProduct;
        public bool IgnoreShop;
        public string BrandByteMoveFolderName;
        public bool RegTheme;
        public string InstallId;
        public string LastRunDate;
        public string GeckoxPath;
        public string ChromeDriverPath;
    }

    // AppSession only creates these two; nothing reads them.
    public sealed class Result
    {
    }

    public sealed class Invokerhelper
    {
    }
}
