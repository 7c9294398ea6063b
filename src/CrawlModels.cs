namespace App
{
    public static class CrawlModels
    {
        public sealed class AddressItem
        {
            public bool IsChecked { get; set; }

            public string Name { get; set; }

            public string Lat { get; set; }

            public string Lon { get; set; }
        }

        /// <summary>
        /// IsChecked notifies because the editors set it on every listed image at once.
        /// </summary>
        public sealed class ImageItem : NotifyPropertyChangedBase
        {
            private bool isChecked;

            public bool IsChecked
            {
                get { return isChecked; }
                set
                {
                    isChecked = value;
                    RaisePropertyChanged(nameof(IsChecked));
                }
            }

            public string FilePath { get; set; }
        }

        /// <summary>
        /// One entry of ActivityLogger.PageList; nothing reads a member of it.
        /// </summary>
        public sealed class StoreEntry
        {
        }

        /// <summary>
        /// One collected record. ExportPages writes the columns in this order, after the running
        /// number.
        /// </summary>
        public sealed class StoreRecord
        {
            public string Column1 { get; set; }
            public string Column2 { get; set; }
            public string Column3 { get; set; }
            public string Column4 { get; set; }
            public string Column5 { get; set; }
            public string Column6 { get; set; }
            public string Column7 { get; set; }
            public string Column8 { get; set; }
            public string Column9 { get; set; }
            public string Column10 { get; set; }
            public string Column11 { get; set; }
            public string Column12 { get; set; }
            public string Column13 { get; set; }
            public string Column14 { get; set; }
            public string Column15 { get; set; }
            public string Column16 { get; set; }
        }
    }
}
