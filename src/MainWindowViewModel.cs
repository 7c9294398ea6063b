using System.Collections.Generic;
using System.IO;
using System.Text;
using H.NotifyIcon;

namespace App
{
    /// <summary>
    /// The shell: DataContext of the main window and the tray popup. It creates the pages, since
    /// nothing else does.
    /// </summary>
    public sealed class MainWindowViewModel
    {
        private readonly List<INamed> pages;

        public MainWindowViewModel()
        {
            Crawler = new ActivityLogger(this);
            pages = new List<INamed> { Crawler, new RegistrationViewModel(this), new ListingViewModel(this), new PostingViewModel(this), new MainViewModel(this) };
            // Nothing else starts the update check: it compares the versions and, when this one is
            // older, downloads and runs the setup.
            UpdateChecker.SelectUpdateUrl();
        }

        public TaskbarIcon TaskbarIcon { get; set; }

        public ActivityLogger Crawler { get; }

        // One workspace under two names.
        public ActivityLogger CafeView => Crawler;

        // The editors' shared post counter lives on the workspace's poster, which its Save writes.
        public CafePoster Poster => Crawler.Poster;

        // The sign-in page's Cancel and Notice pick a page by its place in the list; it is shown
        // through the workspace's CurrentPageViewModel, which nothing else sets.
        public void ChangePage(int index) => Crawler.CurrentPageViewModel = pages[index];

        // Writes the file ActivityLogger.ReadFileContent reads back, in the same encoding.
        public void WriteFileContent(string text, string path, string folder) => File.WriteAllText(Path.Combine(folder, path), text, Encoding.Default);
    }

    /// <summary>
    /// The editor window's view model: the editor for the listing's market, or a new listing's. The
    /// three names are the markets ActivityLogger's worker picks a channel by; each editor stamps
    /// its listings with one.
    /// </summary>
    public sealed class Component
    {
        public Component(MainWindowViewModel shell, CafePoster.PostData data, string market)
        {
            // With no listing, the editor's new-listing form, whose save draws the market's next number.
            if (market == StringResources.ReadString(12533)) CurrentPageViewModel = data == null ? new MainViewModel(shell) : new MainViewModel(shell, data);
            if (market == StringResources.ReadString(8900)) CurrentPageViewModel = data == null ? new PostingViewModel(shell) : new PostingViewModel(shell, data);
            if (market == StringResources.ReadString(10179)) CurrentPageViewModel = data == null ? new ListingViewModel(shell) : new ListingViewModel(shell, data);
        }

        public INamed CurrentPageViewModel { get; }
    }
}
