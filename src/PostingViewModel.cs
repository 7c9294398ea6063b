using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace App
{
    public sealed partial class PostingViewModel : NotifyPropertyChangedBase, INamed
    {
        /// <summary>
        /// Shared by every PostingViewModel. SelectAddress writes the chosen address here as well
        /// as into Addr, lat and lon, and LoadState.RunLoad resets all three to empty.
        /// </summary>
        public static string Loname = "";
        public static string lat1 = "";
        public static string lon1 = "";

        public string Name => StringResources.ReadString(7004);

        [JsonIgnore]
        public MainWindowViewModel MainForm { get; set; }
        public CafePoster Work { get; set; }

        public bool IsLoadVisible
        {
            get { return _IsLoadVisible; }
            set
            {
                _IsLoadVisible = value;
                OnPropertyChanged("IsLoadVisible");
            }
        }

        public bool IsPoss
        {
            get { return _IsPoss; }
            set
            {
                _IsPoss = value;
                RaisePropertyChanged("IsPoss");
            }
        }
        public bool IsDel
        {
            get { return _IsDel; }
            set
            {
                _IsDel = value;
                RaisePropertyChanged("IsDel");
            }
        }
        public bool IsOld
        {
            get { return _IsOld; }
            set
            {
                _IsOld = value;
                RaisePropertyChanged("IsOld");
            }
        }
        public bool IsNew
        {
            get { return _IsNew; }
            set
            {
                _IsNew = value;
                RaisePropertyChanged("IsNew");
            }
        }
        public bool IsNoChange
        {
            get { return _IsNoChange; }
            set
            {
                _IsNoChange = value;
                RaisePropertyChanged("IsNoChange");
            }
        }
        public bool IsChange
        {
            get { return _IsChange; }
            set
            {
                _IsChange = value;
                RaisePropertyChanged("IsChange");
            }
        }

        public string ProductName
        {
            get { return _ProductName; }
            set
            {
                _ProductName = value;
                RaisePropertyChanged("ProductName");
            }
        }
        public string Price
        {
            get { return _Price; }
            set
            {
                _Price = value;
                RaisePropertyChanged("Price");
            }
        }

        public string Cate1
        {
            get { return _Cate1; }
            set
            {
                _Cate1 = value;
                RaisePropertyChanged("Cate1");
            }
        }
        public string Cate1Index
        {
            get { return _Cate1Index; }
            set
            {
                _Cate1Index = value;
                RaisePropertyChanged("Cate1Index");
            }
        }
        public ObservableCollection<string> Cate1List
        {
            get { return _Cate1List; }
            set
            {
                _Cate1List = value;
                RaisePropertyChanged("Cate1List");
            }
        }
        public string Cate2
        {
            get { return _Cate2; }
            set
            {
                _Cate2 = value;
                RaisePropertyChanged("Cate2");
            }
        }
        public string Cate2Index
        {
            get { return _Cate2Index; }
            set
            {
                _Cate2Index = value;
                RaisePropertyChanged("Cate2Index");
            }
        }
        public ObservableCollection<string> Cate2List
        {
            get { return _Cate2List; }
            set
            {
                _Cate2List = value;
                RaisePropertyChanged("Cate2List");
            }
        }
        public string Cate3
        {
            get { return _Cate3; }
            set
            {
                _Cate3 = value;
                RaisePropertyChanged("Cate3");
            }
        }
        public string Cate3Index
        {
            get { return _Cate3Index; }
            set
            {
                _Cate3Index = value;
                RaisePropertyChanged("Cate3Index");
            }
        }
        public ObservableCollection<string> Cate3List
        {
            get { return _Cate3List; }
            set
            {
                _Cate3List = value;
                RaisePropertyChanged("Cate3List");
            }
        }

        public string Addr
        {
            get { return _Addr; }
            set
            {
                _Addr = value;
                RaisePropertyChanged("Addr");
            }
        }
        public string SAddr
        {
            get { return _SAddr; }
            set
            {
                _SAddr = value;
                RaisePropertyChanged("SAddr");
            }
        }
        public string lat
        {
            get { return _lat; }
            set
            {
                _lat = value;
                RaisePropertyChanged("lat");
            }
        }
        public string lon
        {
            get { return _lon; }
            set
            {
                _lon = value;
                RaisePropertyChanged("lon");
            }
        }
        public string Content
        {
            get { return _Content; }
            set
            {
                _Content = value;
                RaisePropertyChanged("Content");
            }
        }
        public string Tags
        {
            get { return _Tags; }
            set
            {
                _Tags = value;
                RaisePropertyChanged("Tags");
            }
        }
        public bool CheckedAll
        {
            get { return _CheckedAll; }
            set
            {
                _CheckedAll = value;
                RaisePropertyChanged("CheckedAll");
            }
        }
        public string Height
        {
            get { return _Height; }
            set
            {
                _Height = value;
                RaisePropertyChanged("Height");
            }
        }

        public string Visible1
        {
            get { return _Visible1; }
            set
            {
                _Visible1 = value;
                RaisePropertyChanged("Visible1");
            }
        }

        public string Visible2
        {
            get { return _Visible2; }
            set
            {
                _Visible2 = value;
                RaisePropertyChanged("Visible2");
            }
        }

        public ObservableCollection<CrawlModels.AddressItem> AddrList
        {
            get { return _AddrList; }
            set
            {
                _AddrList = value;
                RaisePropertyChanged("AddrList");
            }
        }
        public ObservableCollection<CrawlModels.ImageItem> ImgList
        {
            get { return _ImgList; }
            set { 
                _ImgList = value; 
                RaisePropertyChanged("ImgList");
            }
        }

        /// <summary>
        /// Each command is created on first access and the same instance is returned afterwards.
        /// ImgCommand and CanCelCommand pass the same key, so cancelling the image panel reaches
        /// the rollback branch of OnCancel unless that key matches one of its first two tests.
        /// </summary>
        public ICommand IsOldCOmmand => _IsOldCOmmand ?? (_IsOldCOmmand = new RelayCommand(OnIsOldCOmmand));
        public ICommand IsNewCommand => _IsNewCommand ?? (_IsNewCommand = new RelayCommand(OnIsNewCommand));
        public ICommand IsChangeCommand => _IsChangeCommand ?? (_IsChangeCommand = new RelayCommand(OnIsChangeCommand));
        public ICommand IsNoChangewCommand => _IsNoChangewCommand ?? (_IsNoChangewCommand = new RelayCommand(OnIsNoChangewCommand));
        public ICommand ImgCommand => _ImgCommand ?? (_ImgCommand = new RelayCommand(OnImgCommand));
        public ICommand ImgSCommand => _ImgSCommand ?? (_ImgSCommand = new RelayCommand(OnImgSCommand));
        public ICommand CheckAllCommand => _CheckAllCommand ?? (_CheckAllCommand = new RelayCommand(OnCheckAllCommand));
        public ICommand PostCommand => _PostCommand ?? (_PostCommand = new RelayCommand(OnPostCommand));
        public ICommand DelCommand => _DelCommand ?? (_DelCommand = new RelayCommand(OnDelCommand));
        public ICommand CanCelCommand => _CanCelCommand ?? (_CanCelCommand = new RelayCommand(OnCanCelCommand));
        public ICommand Cancel1Comand => _CanCel1Command ?? (_CanCel1Command = new RelayCommand(OnCanCel1Command));
        public ICommand CanCel2Command => _CanCel2Command ?? (_CanCel2Command = new RelayCommand(OnCanCel2Command));
        public ICommand WriteOkCommand => _WriteOkCommand ?? (_WriteOkCommand = new RelayCommand(OnWriteOkCommand));
        public ICommand OKCommand => _OKCommand ?? (_OKCommand = new RelayCommand(OnOkCommand));
        public ICommand AddrCommand => _AddrCommand ?? (_AddrCommand = new RelayCommand(OnAddrCommand));
        public ICommand Cate1Command => _Cate1Command ?? (_Cate1Command = new RelayCommand(OnCate1Command));
        public ICommand Cate2Command => _Cate2Command ?? (_Cate2Command = new RelayCommand(OnCate2Command));
        public ICommand Cate3Command => _Cate3Command ?? (_Cate3Command = new RelayCommand(OnCate3Command));

        /// <summary>
        /// IsLoadVisible is set before the worker starts so the loading state shows at once.
        /// LoadState.RunLoad sets it again once the category list is in.
        /// </summary>
        public PostingViewModel(MainWindowViewModel mainForm)
        {
            LoadState state = new LoadState();
            state.mainForm = mainForm;
            state.owner = this;
            StartupHook.Run();
            IsLoadVisible = BinaryResources.ReadInt32(1692) != 0;
            Thread thread = new Thread(new ThreadStart(state.RunLoad));
            thread.IsBackground = BinaryResources.ReadInt32(1696) != 0;
            // AppSession.ShellThread always points at the most recently started loader; a second
            // instance replaces the reference.
            AppSession.ShellThread = thread;
            AppSession.ShellThread.Start();
        }

        /// <summary>
        /// Opens the screen on an existing PostData. The load runs in ItemState on a worker thread,
        /// and its Apply methods copy the stored categories back into the view.
        /// </summary>
        public PostingViewModel(MainWindowViewModel mainForm, CafePoster.PostData data)
        {
            ItemState state = new ItemState();
            state.data = data;
            state.mainForm = mainForm;
            state.owner = this;
            StartupHook.Run();
            IsLoadVisible = BinaryResources.ReadInt32(1720) != 0;
            Thread thread = new Thread(new ThreadStart(state.RunLoad));
            thread.IsBackground = BinaryResources.ReadInt32(1724) != 0;
            AppSession.ShellThread = thread;
            AppSession.ShellThread.Start();
        }

        /// <summary>
        /// "Addr" only hides the address panel and keeps any address already chosen. The
        /// window-closing key ends the screen. Any other key restores ImgList from _ImgBackup,
        /// discarding images added or removed since that snapshot, then hides the image panel.
        /// </summary>
        private void OnCancel(string target)
        {
            if (target == "Addr")
            {
                Visible1 = StringResources.ReadString(7492);
            }
            else if (target == StringResources.ReadString(7505))
            {
                AppSession.CloseWindowByRole(AppSession.CurrentWindow);
            }
            else
            {
                // Cleared and refilled rather than reassigned, so the view stays bound to the same
                // collection instance.
                ImgList.Clear();
                foreach (CrawlModels.ImageItem img in _ImgBackup)
                    ImgList.Add(img);
                Visible2 = StringResources.ReadString(7492);
            }
        }

        /// <summary>
        /// Each literal belongs to a pair of flags, IsOld/IsNew or IsChange/IsNoChange. The partner
        /// flag and the stored code change only when the flag for the chosen literal is already
        /// true; otherwise the call does nothing. Any other literal falls through all four tests.
        /// </summary>
        private void OnSellerType(string type)
        {
            if (type == "업자")
            {
                if (IsOld)
                {
                    IsNew = BinaryResources.ReadInt32(1380) != 0;
                    _productCondition = StringResources.ReadString(7521);
                }
            }
            if (type == "개인")
            {
                if (IsNew)
                {
                    IsOld = BinaryResources.ReadInt32(1384) != 0;
                    _productCondition = StringResources.ReadString(7533);
                }
            }
            if (type == "사장")
            {
                if (IsChange)
                {
                    IsNoChange = BinaryResources.ReadInt32(1388) != 0;
                    _exchangeFlag = StringResources.ReadString(7541);
                }
            }
            if (type == "미확인")
            {
                if (IsNoChange)
                {
                    IsChange = BinaryResources.ReadInt32(1392) != 0;
                    _exchangeFlag = StringResources.ReadString(7544);
                }
            }
        }

        /// <summary>
        /// "Addr" shows the address panel; any other key snapshots ImgList into _ImgBackup for
        /// OnCancel and shows the image panel, as ListingViewModel.OpenPopup does.
        /// </summary>
        private void OpenPanel(string target)
        {
            if (target == "Addr")
            {
                Visible1 = StringResources.ReadString(7837);
                Visible2 = StringResources.ReadString(7492);
            }
            else
            {
                _ImgBackup = ImgList.ToList();
                Visible2 = StringResources.ReadString(7837);
                Visible1 = StringResources.ReadString(7492);
            }
        }

        /// <summary>
        /// A choice on one level fills the next level from the chosen item's sub-list in the
        /// category tree kept in task; task1 and task2 keep the lower levels.
        /// </summary>
        private void SelectCategory(string level)
        {
            int index;
            if (level == StringResources.ReadString(7541) && int.TryParse(Cate1Index, out index))
            {
                task1 = Children(task[index]);
                task2 = new JArray();
                Cate2List = Names(task1);
                Cate3List = new ObservableCollection<string>();
            }
            if (level == StringResources.ReadString(7533) && int.TryParse(Cate2Index, out index))
            {
                task2 = Children(task1[index]);
                Cate3List = Names(task2);
            }
            if (level == StringResources.ReadString(8916) && int.TryParse(Cate3Index, out index))
                _cate3Number = index;
        }

        // The key of an item's sub-list is not among this file's strings, so the item's first
        // array value is taken.
        private static JArray Children(JToken item) => ((JObject)item).Values().OfType<JArray>().FirstOrDefault() ?? new JArray();

        private static ObservableCollection<string> Names(JArray items) => new ObservableCollection<string>(items.Select(x => (string)x[StringResources.ReadString(16559)]));

        /// <summary>
        /// Only when both checks pass is one checked address taken. The branches that only log a
        /// message leave Addr, lat and lon untouched.
        /// </summary>
        private void SelectAddress()
        {
            // The bool from Any is turned into 0 or 1 so it can be compared with the stored value.
            if ((AddrList.Any(x => x.IsChecked) ? 1 : 0) == BinaryResources.ReadInt32(1420))
            {
                AppSession.ShowMessage("", StringResources.ReadString(7896), null, null, BinaryResources.ReadInt32(1424));
            }
            else if (AddrList.Count(x => x.IsChecked) > BinaryResources.ReadInt32(1428))
            {
                AppSession.ShowMessage("", StringResources.ReadString(7917), null, null, BinaryResources.ReadInt32(1432));
            }
            else
            {
                // The index comes from the resource table and must be below the number of checked
                // entries, or the list indexer throws ArgumentOutOfRangeException.
                CrawlModels.AddressItem item = AddrList.Where(x => x.IsChecked).ToList()[BinaryResources.ReadInt32(1436)];
                Loname = item.Name;
                lat1 = item.Lat;
                lon1 = item.Lon;
                Addr = item.Name;
                lat = item.Lat;
                lon = item.Lon;
                SAddr = StringResources.ReadString(7952);
                Visible1 = StringResources.ReadString(7492);
            }
        }

        private void AddImage()
        {
            AppSession.ShowMessage("", StringResources.ReadString(7959), null, null, BinaryResources.ReadInt32(1440));
            System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.Filter = StringResources.ReadString(8329);
            dialog.ShowDialog();
            string fileName = dialog.FileName;
            // OpenFileDialog leaves FileName empty when the dialog is cancelled, so this test is
            // what separates a cancel from a pick; the DialogResult is not read. The same file can
            // be added more than once.
            if ((string.IsNullOrEmpty(fileName) ? 1 : 0) == BinaryResources.ReadInt32(1444))
            {
                CrawlModels.ImageItem img = new CrawlModels.ImageItem();
                img.IsChecked = BinaryResources.ReadInt32(1448) != 0;
                img.FilePath = fileName;
                ImgList.Add(img);
            }
        }

        /// <summary>
        /// Pushes the header checkbox state onto every item present now. Items added later keep
        /// their own IsChecked.
        /// </summary>
        private void CheckAllImages()
        {
            foreach (CrawlModels.ImageItem img in ImgList)
                img.IsChecked = CheckedAll;
        }

        private void StartUpload()
        {
            if (!AppSession.IsRunning(BinaryResources.ReadInt32(1452)))
            {
                // The upload runs on its own thread and the panel is hidden at once, without
                // waiting for it to finish. AppSession.BackgroundThread is overwritten with the
                // new thread. Save takes whatever the URL and path lists hold at the moment it
                // runs.
                AppSession.BackgroundThread = new Thread(new ThreadStart(UploadImages));
                AppSession.BackgroundThread.IsBackground = BinaryResources.ReadInt32(1456) != 0;
                AppSession.BackgroundThread.Start();
                Visible2 = StringResources.ReadString(7492);
            }
        }

        private void DeleteImages()
        {
            // While busy the request is dropped without any message.
            if (AppSession.IsRunning(BinaryResources.ReadInt32(1460)))
            {
            }
            else if ((ImgList.Any(x => x.IsChecked) ? 1 : 0) == BinaryResources.ReadInt32(1464))
            {
                AppSession.ShowMessage("", StringResources.ReadString(8489), null, null, BinaryResources.ReadInt32(1468));
            }
            else
            {
                // Items whose IsChecked matches the stored value are kept. The collection is
                // rebuilt in place so the view stays bound to the same instance.
                List<CrawlModels.ImageItem> keep = ImgList.Where(x => (x.IsChecked ? 1 : 0) == BinaryResources.ReadInt32(10460)).ToList();
                ImgList.Clear();
                foreach (CrawlModels.ImageItem img in keep)
                    ImgList.Add(img);
            }
        }

        /// <summary>
        /// True when the listing can be saved: a name, a whole-number price, a first-level
        /// category, a condition, a description and uploaded images. Unlike
        /// ListingViewModel.ValidateInput it shows no message; those texts are not among this
        /// class's strings.
        /// </summary>
        private bool CheckInput()
        {
            return !string.IsNullOrWhiteSpace(ProductName) && int.TryParse(Price, out _) && !string.IsNullOrEmpty(Cate1)
                && (IsOld || IsNew) && !string.IsNullOrWhiteSpace(Content) && _uploadedUrls.Count > 0;
        }

        private void Save()
        {
            SaveContext context = new SaveContext();
            context.owner = this;
            if (!AppSession.IsRunning(BinaryResources.ReadInt32(1624)))
            {
                if ((CheckInput() ? 1 : 0) == BinaryResources.ReadInt32(1628))
                    return;
                context.remark = "";
                // In this mode the poster's PostCount is advanced before the post is submitted,
                // and the new count becomes the remark; a count of 5 gives "5". The count stays
                // advanced even if Submit later throws. In the other mode the previous _ticks and
                // _defaultRemark are reused.
                if (_mode == BinaryResources.ReadInt32(1632))
                {
                    CafePoster poster = MainForm.Poster;
                    int count = poster.JoonIndex + BinaryResources.ReadInt32(1636);
                    poster.JoonIndex = count;
                    context.remark = count.ToString();
                    // DateTime.Now.Ticks counts 100-nanosecond intervals, so for current dates the
                    // string is an 18-digit number.
                    _ticks = DateTime.Now.Ticks.ToString();
                }
                else
                    context.remark = _defaultRemark;

                string extra = string.Empty;
                // extra is decided from the _taekpoFlag left by the load or by the previous Save,
                // because IsDel is copied into _taekpoFlag only a few lines below. Swapping these
                // steps changes when Height is sent.
                if (_taekpoFlag == StringResources.ReadString(7541))
                    extra = Height;
                if (IsPoss)
                    _phoneFlag = StringResources.ReadString(7541);
                else
                    _phoneFlag = StringResources.ReadString(7544);
                if (IsDel)
                    _taekpoFlag = StringResources.ReadString(7541);
                else
                    _taekpoFlag = StringResources.ReadString(7544);

                // ImageFiles and imgContent receive the same List instances that UploadImages
                // clears and refills, not copies, so a later upload changes the lists this
                // PostData holds. Addr, lat and lon must not be null here, since Trim on null
                // throws.
                context.work = new CafePoster.PostData
                {
                    ArticleId = context.remark,
                    Idx = _ticks,
                    Mode = StringResources.ReadString(8900),
                    PName = ProductName,
                    Writer = _writer,
                    attachLink = _link,
                    categoy1 = Cate1,
                    categoy2 = Cate2,
                    categoy3 = Cate3,
                    Used = _productCondition,
                    DF = extra,
                    Contact_hope = _phoneFlag,
                    price = Price,
                    ImageFiles = _uploadedUrls,
                    menuid = _boardCode,
                    Content = Content,
                    Tag3 = Tags,
                    DetailAddress = SAddr,
                    category_id = Cate1Index,
                    Taekpo = _taekpoFlag,
                    exchg = _exchangeFlag,
                    location = Addr.Trim(),
                    latitude = lat.Trim(),
                    longitude = lon.Trim(),
                    imgContent = _localImages,
                    Note = _note
                };
                // Save already runs on the UI thread, so Invoke runs Submit inline. It finishes
                // before the poster is saved and the window closes.
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(context.Submit));
                MainForm.Crawler.Poster.Save();
                AppSession.CloseWindowByRole(AppSession.CurrentWindow);
            }
        }

        private void UploadImages()
        {
            // Both lists are cleared and refilled in place rather than replaced, so a PostData
            // already holding them sees the change. Each image adds one entry to _localImages
            // before its response is parsed and one to _uploadedUrls after, so the lists line up
            // by index only while every parse succeeds.
            _uploadedUrls.Clear();
            _localImages.Clear();
            // It walks a copy, as the view may add or remove images meanwhile. A failed request
            // or reply ends the upload and is written to the log file.
            try
            {
                foreach (CrawlModels.ImageItem img in ImgList.ToList())
                {
                    string path = img.FilePath;
                    NameValueCollection files = new NameValueCollection();
                    files.Add(StringResources.ReadString(8919), path);
                    string url = StringResources.ReadString(8928);

                    Dictionary<string, string> headers = new Dictionary<string, string>();
                    headers.Add(StringResources.ReadString(9045), StringResources.ReadString(9070));
                    headers.Add(StringResources.ReadString(9208), StringResources.ReadString(9221));
                    headers.Add(StringResources.ReadString(9288), StringResources.ReadString(9317));
                    headers.Add(StringResources.ReadString(9336), StringResources.ReadString(9365));
                    headers.Add(StringResources.ReadString(9374), StringResources.ReadString(9403));
                    headers.Add(StringResources.ReadString(9414), StringResources.ReadString(9445));
                    headers.Add(StringResources.ReadString(7699), StringResources.ReadString(9516));

                    Dictionary<string, string> fields = new Dictionary<string, string>();
                    fields.Add(StringResources.ReadString(9569), StringResources.ReadString(7544));

                    string response = HttpPoster.UploadFiles(url, fields, null, headers, Encoding.GetEncoding(StringResources.ReadString(9580)), files);
                    // Recorded before parsing. If the split or an index below throws, _localImages
                    // ends one entry longer than _uploadedUrls and the remaining images are not
                    // uploaded.
                    _localImages.Add(path);

                    // If the pattern does not occur, Regex.Split returns a one-element array holding
                    // the whole response, so any index other than zero throws
                    // IndexOutOfRangeException.
                    string part = Regex.Split(response, StringResources.ReadString(9593))[BinaryResources.ReadInt32(1640)];
                    // Each char array takes its length and its slot index from the resource table. The
                    // slot must be less than the length or the assignment throws.
                    char[] trimChars = new char[BinaryResources.ReadInt32(1644)];
                    trimChars[BinaryResources.ReadInt32(1648)] = (char)BinaryResources.ReadInt32(1652);
                    string trimmed = part.Trim(trimChars);
                    char[] separators = new char[BinaryResources.ReadInt32(1656)];
                    separators[BinaryResources.ReadInt32(1660)] = (char)BinaryResources.ReadInt32(1664);
                    _uploadedUrls.Add(trimmed.Split(separators)[BinaryResources.ReadInt32(1668)]);
                }
            }
            catch (Exception e)
            {
                AppSession.WriteLog(e.ToString());
            }
        }

        private void OnIsOldCOmmand(object obj) => OnSellerType("업자");

        private void OnIsNewCommand(object obj) => OnSellerType("개인");

        private void OnIsChangeCommand(object obj) => OnSellerType("사장");

        private void OnIsNoChangewCommand(object obj) => OnSellerType("미확인");

        private void OnImgCommand(object obj) => OpenPanel(StringResources.ReadString(8909));

        private void OnImgSCommand(object obj) => AddImage();

        private void OnCheckAllCommand(object obj) => CheckAllImages();

        private void OnPostCommand(object obj) => StartUpload();

        private void OnDelCommand(object obj) => DeleteImages();

        private void OnCanCelCommand(object obj) => OnCancel(StringResources.ReadString(8909));
        private void OnCanCel1Command(object obj) => OnCancel("Addr");
        private void OnCanCel2Command(object obj) => OnCancel(StringResources.ReadString(7505));

        private void OnWriteOkCommand(object obj) => Save();

        private void OnOkCommand(object obj) => SelectAddress();

        private void OnAddrCommand(object obj) => OpenPanel("Addr");

        private void OnCate1Command(object obj) => SelectCategory(StringResources.ReadString(7541));
        private void OnCate2Command(object obj) => SelectCategory(StringResources.ReadString(7533));
        private void OnCate3Command(object obj) => SelectCategory(StringResources.ReadString(8916));

        private string _searchWord = "";
        private string _note = "";
        /// <summary>
        /// Filled by UploadImages on the upload thread; Save hands this same list to PostData.
        /// </summary>
        private List<string> _uploadedUrls = new List<string>();
        private string _writer = "";
        private string _boardCode = StringResources.ReadString(9620);
        private string _extra1 = "";
        private string _extra2 = "";
        private string _extra3 = "";
        private string _link = "";
        private string _viewFlag = StringResources.ReadString(7544);
        private string _productCondition = "";
        private string _exchangeFlag = "";
        private string _extra4 = "";
        private string _taekpoFlag = StringResources.ReadString(7544);
        private string _phoneFlag = StringResources.ReadString(7544);
        private string _extra5 = "";
        private string _option1 = StringResources.ReadString(9623);
        private string _option2 = StringResources.ReadString(7541);
        private string _option3 = StringResources.ReadString(9628);
        private string _option4 = StringResources.ReadString(7541);
        private string _option5 = StringResources.ReadString(7541);
        private List<string> _localImages = new List<string>();
        private string _defaultRemark = "";
        private int _mode = BinaryResources.ReadInt32(1672);
        private int _option1Index = BinaryResources.ReadInt32(1676);
        private int _option2Index = BinaryResources.ReadInt32(1680);
        private int _cate3Number = BinaryResources.ReadInt32(1684);
        private string _ticks = "";
        private JArray task = new JArray();
        private JArray task1 = new JArray();
        private JArray task2 = new JArray();

        private bool _IsLoadVisible = BinaryResources.ReadInt32(1688) != 0;
        private bool _IsPoss;
        private bool _IsDel;
        private bool _IsOld;
        private bool _IsNew;
        private bool _IsNoChange;
        private bool _IsChange;

        private string _ProductName = string.Empty;
        private string _Price = string.Empty;

        private string _Cate1 = string.Empty;
        private string _Cate1Index;
        private ObservableCollection<string> _Cate1List;
        private string _Cate2 = string.Empty;
        private string _Cate2Index;
        private ObservableCollection<string> _Cate2List;
        private string _Cate3 = string.Empty;
        private string _Cate3Index;
        private ObservableCollection<string> _Cate3List;

        private string _Addr = string.Empty;
        private string _SAddr = string.Empty;
        private string _lat = string.Empty;
        private string _lon = string.Empty;
        private string _Content = string.Empty;
        private string _Tags = string.Empty;
        private bool _CheckedAll;
        private string _Height = StringResources.ReadString(9631);

        private string _Visible1 = StringResources.ReadString(7492);
        private string _Visible2 = StringResources.ReadString(7492);
        private ObservableCollection<CrawlModels.AddressItem> _AddrList = new ObservableCollection<CrawlModels.AddressItem>();
        /// <summary>
        /// Snapshot that OnCancel copies back into ImgList when the image panel is cancelled.
        /// </summary>
        private List<CrawlModels.ImageItem> _ImgBackup = new List<CrawlModels.ImageItem>();
        private ObservableCollection<CrawlModels.ImageItem> _ImgList = new ObservableCollection<CrawlModels.ImageItem>();

        private ICommand _IsOldCOmmand;
        private ICommand _IsNewCommand;
        private ICommand _IsChangeCommand;
        private ICommand _IsNoChangewCommand;
        private ICommand _ImgCommand;
        private ICommand _ImgSCommand;
        private ICommand _CheckAllCommand;
        private ICommand _PostCommand;
        private ICommand _DelCommand;
        private ICommand _CanCelCommand;
        private ICommand _CanCel1Command;
        private ICommand _CanCel2Command;
        private ICommand _WriteOkCommand;
        private ICommand _OKCommand;
        private ICommand _AddrCommand;
        private ICommand _Cate1Command;
        private ICommand _Cate2Command;
        private ICommand _Cate3Command;

        private sealed class LoadState
        {
            public PostingViewModel owner;
            public MainWindowViewModel mainForm;

            /// <summary>
            /// Runs on the worker thread started by the first constructor. It resets every field to
            /// its startup value, then fetches the category list. Collections bound to the view are
            /// created and filled through the dispatcher, one entry at a time.
            /// </summary>
            internal void RunLoad()
            {
                owner.MainForm = mainForm;
                // _mode is assigned again further down; that later value is the one Save compares.
                owner._mode = BinaryResources.ReadInt32(10352);
                owner.Work = new CafePoster(mainForm);
                Loname = "";
                lat1 = "";
                lon1 = "";
                owner._searchWord = "";
                owner._note = "";
                owner._uploadedUrls = new List<string>();
                owner._writer = "";
                owner._boardCode = StringResources.ReadString(9620);
                owner._extra1 = "";
                owner._extra2 = "";
                owner._extra3 = "";
                owner._link = "";
                owner._viewFlag = StringResources.ReadString(7544);
                owner._productCondition = "";
                owner._exchangeFlag = "";
                owner._extra4 = "";
                owner._taekpoFlag = StringResources.ReadString(7544);
                owner._phoneFlag = StringResources.ReadString(7544);
                owner._extra5 = "";
                owner._option1 = StringResources.ReadString(9623);
                owner._option2 = StringResources.ReadString(7541);
                owner._option3 = StringResources.ReadString(9628);
                owner._option4 = StringResources.ReadString(7541);
                owner._option5 = StringResources.ReadString(7541);
                owner._localImages = new List<string>();
                owner._defaultRemark = "";
                owner._mode = BinaryResources.ReadInt32(10356);
                owner._option1Index = BinaryResources.ReadInt32(10360);
                owner._option2Index = BinaryResources.ReadInt32(10364);
                owner._cate3Number = BinaryResources.ReadInt32(10368);
                owner._ticks = "";
                owner.ProductName = string.Empty;
                owner.Price = string.Empty;
                owner.Content = string.Empty;
                owner.IsChange = owner.IsNoChange = owner.IsOld = owner.IsNew = owner.IsDel = owner.IsPoss = BinaryResources.ReadInt32(10372) != 0;
                owner.lat = owner.lon = owner.Addr = string.Empty;
                owner.ImgList.Clear();
                owner.task1 = new JArray();
                owner.task2 = new JArray();
                // Invoke is synchronous, so the three empty lists exist on the UI thread before
                // any ItemApplier adds to Cate1List.
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(CreateCategoryLists));

                try
                {
                    string url = StringResources.ReadString(46026);
                    Dictionary<string, string> header = new Dictionary<string, string>();
                    header.Add(StringResources.ReadString(7699), StringResources.ReadString(7708));
                    string response = HttpPoster.Post(url, null, Encoding.UTF8, null, null, header);
                    JObject json = JObject.Parse(response);
                    // If the response lacks this key or its value is not an array, the as-cast yields
                    // null and the foreach below throws NullReferenceException. JObject.Parse itself
                    // throws on a response that is not JSON. The catch below logs either.
                    owner.task = json[StringResources.ReadString(46131)] as JArray;
                    foreach (JToken token in owner.task)
                    {
                        // A new applier per token gives each dispatched call its own item.
                        // Dispatcher.Invoke waits for each add, so Cate1List keeps the order of the
                        // response.
                        ItemApplier applier = new ItemApplier();
                        applier.state = this;
                        applier.item = (JObject)token;
                        System.Windows.Application.Current.Dispatcher.Invoke(new Action(applier.ApplyItem));
                    }
                }
                catch (Exception e)
                {
                    AppSession.WriteLog(e.ToString());
                }
                // Cleared once the items are applied or the load has failed.
                owner.IsLoadVisible = BinaryResources.ReadInt32(10376) != 0;
            }

            internal void CreateCategoryLists()
            {
                owner.Cate1List = new ObservableCollection<string>();
                owner.Cate2List = new ObservableCollection<string>();
                owner.Cate3List = new ObservableCollection<string>();
            }
        }

        /// <summary>
        /// Carries one category item to the UI thread and adds its name field to Cate1List.
        /// </summary>
        private sealed class ItemApplier
        {
            public JObject item;
            public LoadState state;

            internal void ApplyItem()
            {
                state.owner.Cate1List.Add((string)item[StringResources.ReadString(16559)]);
            }
        }

        private sealed partial class ItemState
        {
            public PostingViewModel owner;
            public CafePoster.PostData data;
            public MainWindowViewModel mainForm;

            /// <summary>
            /// Runs on the worker thread started by the second constructor. It loads the category
            /// tree as LoadState.RunLoad does, restores the saved levels through the Apply methods,
            /// then copies the listing into the screen, so Save stores it again under the same key
            /// (_ticks) and number (_defaultRemark).
            /// </summary>
            internal void RunLoad()
            {
                owner.MainForm = mainForm;
                owner.Work = new CafePoster(mainForm);
                owner.Cate1List = new ObservableCollection<string>();
                // A failed request or reply leaves the category levels as far as they came and is
                // written to the log file; the listing is still copied below.
                try
                {
                    Dictionary<string, string> header = new Dictionary<string, string>();
                    header.Add(StringResources.ReadString(7699), StringResources.ReadString(7708));
                    string response = HttpPoster.Post(StringResources.ReadString(46026), null, Encoding.UTF8, null, null, header);
                    owner.task = JObject.Parse(response)[StringResources.ReadString(46131)] as JArray;
                    foreach (JToken token in owner.task)
                    {
                        CategoryApplier applier = new CategoryApplier();
                        applier.state = this;
                        applier.item = (JObject)token;
                        System.Windows.Application.Current.Dispatcher.Invoke(new Action(applier.ApplyCategory));
                    }
                    System.Windows.Application.Current.Dispatcher.Invoke(new Action(ApplyFirstLevel));
                    System.Windows.Application.Current.Dispatcher.Invoke(new Action(ApplyDetails));
                    // A saved index outside the freshly loaded level leaves the lower levels empty.
                    if (data.FirstNumber >= 0 && data.FirstNumber < owner.task.Count)
                    {
                        owner.task1 = Children(owner.task[data.FirstNumber]);
                        foreach (JToken token in owner.task1)
                        {
                            SecondLevelApplier applier = new SecondLevelApplier();
                            applier.state = this;
                            applier.item = (JObject)token;
                            System.Windows.Application.Current.Dispatcher.Invoke(new Action(applier.ApplySecondLevel));
                        }
                        System.Windows.Application.Current.Dispatcher.Invoke(new Action(RefreshView));
                        if (data.SecondNumber >= 0 && data.SecondNumber < owner.task1.Count)
                        {
                            owner.task2 = Children(owner.task1[data.SecondNumber]);
                            foreach (JToken token in owner.task2)
                            {
                                ThirdLevelApplier applier = new ThirdLevelApplier();
                                applier.state = this;
                                applier.item = (JObject)token;
                                System.Windows.Application.Current.Dispatcher.Invoke(new Action(applier.ApplyThirdLevel));
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    AppSession.WriteLog(e.ToString());
                }
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(ApplyCounts));
                owner.ProductName = data.PName;
                owner.Price = data.price;
                owner.Content = data.Content;
                owner.Tags = data.Tag3;
                owner.Addr = data.location;
                owner.lat = data.latitude;
                owner.lon = data.longitude;
                owner.SAddr = data.DetailAddress;
                owner._ticks = data.Idx;
                owner._defaultRemark = data.ArticleId;
                owner._writer = data.Writer;
                owner._link = data.attachLink;
                owner._boardCode = data.menuid;
                owner._note = data.Note;
                owner._productCondition = data.Used;
                owner._exchangeFlag = data.exchg;
                owner._phoneFlag = data.Contact_hope;
                owner._taekpoFlag = data.Taekpo;
                // The flags light as OnSellerType and Save would have set these codes.
                owner.IsOld = data.Used == StringResources.ReadString(7521);
                owner.IsNew = data.Used == StringResources.ReadString(7533);
                owner.IsChange = data.exchg == StringResources.ReadString(7541);
                owner.IsNoChange = data.exchg == StringResources.ReadString(7544);
                owner.IsPoss = data.Contact_hope == StringResources.ReadString(7541);
                owner.IsDel = data.Taekpo == StringResources.ReadString(7541);
                if (owner.IsDel)
                    owner.Height = data.DF;
                // Copies, so a new upload (which clears these lists) leaves the saved listing intact.
                owner._uploadedUrls = new List<string>(data.ImageFiles);
                owner._localImages = new List<string>(data.imgContent);
                owner.IsLoadVisible = false;
            }

            internal void ApplyFirstLevel()
            {
                owner.Cate1 = data.categoy1;
                owner.Cate1Index = data.FirstNumber.ToString();
            }

            /// <summary>
            /// Empties the second and third levels and their selections, so entries built for an
            /// earlier first-level choice do not remain.
            /// </summary>
            internal void ApplyDetails()
            {
                owner.Cate2List = new ObservableCollection<string>();
                owner.Cate2 = "";
                owner.Cate3List = new ObservableCollection<string>();
                owner.Cate3 = "";
            }

            internal void RefreshView()
            {
                owner.Cate3List = new ObservableCollection<string>();
            }

            /// <summary>
            /// _cate3Number keeps the numeric form next to the string bound to the view; both come
            /// from the same ThirdNumber.
            /// </summary>
            internal void ApplyCounts()
            {
                owner.Cate2Index = data.SecondNumber.ToString();
                owner.Cate3 = data.categoy3;
                owner._cate3Number = data.ThirdNumber;
                owner.Cate3Index = data.ThirdNumber.ToString();
            }
        }

        /// <summary>
        /// Each applier adds one item's name field to a different level: this one to Cate1List,
        /// SecondLevelApplier to Cate2List, ThirdLevelApplier to Cate3List.
        /// </summary>
        private sealed class CategoryApplier
        {
            public JObject item;
            public ItemState state;

            internal void ApplyCategory()
            {
                state.owner.Cate1List.Add((string)item[StringResources.ReadString(16559)]);
            }
        }

        private sealed class SecondLevelApplier
        {
            public JObject item;
            public ItemState state;

            internal void ApplySecondLevel()
            {
                state.owner.Cate2List.Add((string)item[StringResources.ReadString(16559)]);
            }
        }

        private sealed class ThirdLevelApplier
        {
            public JObject item;
            public ItemState state;

            internal void ApplyThirdLevel()
            {
                state.owner.Cate3List.Add((string)item[StringResources.ReadString(16559)]);
            }
        }

        private sealed partial class SaveContext
        {
            /// <summary>
            /// Carries the built PostData into Submit, which the dispatcher runs.
            /// </summary>
            public PostingViewModel owner;
            public CafePoster.PostData work;
            public string remark;

            /// <summary>
            /// Stores the listing in the poster's saved list and in the posting workspace's list,
            /// replacing the entry with the same key when the screen edited one.
            /// </summary>
            internal void Submit()
            {
                ActivityLogger view = owner.MainForm.Crawler;
                work.SaveInto(view.Poster.PostingList);
                work.SaveInto(view.PostList);
            }
        }
    }
}
