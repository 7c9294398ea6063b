/*
 * Drives the form for writing or editing one sale post: product name, price, description, three
 * category levels, item condition, trade and payment options, and a list of image files. Each
 * constructor starts a background thread and stores it in AppSession.ShellThread. The first
 * constructor resets the form and fetches the first category level; the second also walks the
 * saved post's category numbers down the levels and copies its fields into the form. Category
 * names and codes sit in parallel lists, so one selected index picks both, and SelectCategory
 * reloads the level below through LoadLevel. SavePost validates the form, builds a
 * CafePoster.PostData, applies it on the UI thread, saves the poster and closes the window.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Input;

namespace App
{
    public sealed partial class MainViewModel : NotifyPropertyChangedBase, INamed
    {
        #region Var
        private string _data1 = "";
        private string _data2 = "";
        private List<string> _dataList = new List<string>();
        private string _data3 = "";
        private string _data4 = StringResources.ReadString(9620);
        private string _data5 = "";
        /// <summary>
        /// Trade-method text sent as article_saleInfo_deliveryTypes. IsCheckCall appends or removes
        /// pieces as the meet, online and send boxes change, and the edit constructor seeds it from
        /// the saved post.
        /// </summary>
        private string _tradeMethod = "";
        /// <summary>
        /// Condition text sent as article_saleInfo_productCondition. IsCheckCall writes one of
        /// three resource strings here, and the edit constructor matches those same strings to
        /// restore IsOld, IsNew or IsMine.
        /// </summary>
        private string _condition = "";
        /// <summary>
        /// Owner window view model. SavePost and ApplyPostData reach the poster and the post lists
        /// through it, so it must be set before either runs; both constructors set it on their
        /// worker threads.
        /// </summary>
        private MainWindowViewModel _mainForm = null;
        private CafePoster _work = null;
        /// <summary>
        /// SavePost compares this with two stored values. One match gives the post a new key and
        /// raises BunIndex; the other numbers the article from BunIndex instead of reusing
        /// _articleId.
        /// </summary>
        private int _mode = BinaryResources.ReadInt32(5196);
        /// <summary>
        /// _cate1No, _cate2No and _cate3No record the last chosen index on each level.
        /// SelectCategory and the edit constructor write them, but SavePost takes its numbers from
        /// the Cate*Index strings.
        /// </summary>
        private int _cate1No = BinaryResources.ReadInt32(5200);
        private int _cate2No = BinaryResources.ReadInt32(5204);
        private int _cate3No = BinaryResources.ReadInt32(5208);
        /// <summary>
        /// Codes of the chosen categories, sent as article_saleInfo_category1 to 3. A first-level
        /// choice clears both lower codes and a second-level choice clears the third, so no lower
        /// code outlives a change above it.
        /// </summary>
        private string _cate1Code = "";
        private string _cate2Code = "";
        private string _cate3Code = "";
        /// <summary>
        /// ApplyPostData copies this into PostData.Idx. The edit constructor copies info.Idx here,
        /// and SavePost may replace it with the current tick count.
        /// </summary>
        private string _postKey = "";
        /// <summary>
        /// Headers sent with every category request. The constructor thread fills them with
        /// Dictionary.Add, which throws on a repeated key, so that filling must not run twice on
        /// one instance.
        /// </summary>
        private Dictionary<string, string> _headers = new Dictionary<string, string>();
        /// <summary>
        /// Each code list runs parallel to its Cate*List: the name at index i and the code at index
        /// i come from the same JSON item. That pairing is what lets SelectCategory turn a selected
        /// index into a code.
        /// </summary>
        private List<string> _cate1Codes = new List<string>();
        private List<string> _cate2Codes = new List<string>();
        private List<string> _cate3Codes = new List<string>();
        private Thread _workerThread = null;
        private bool _isEditMode = BinaryResources.ReadInt32(5212) != 0;
        private int _counter = BinaryResources.ReadInt32(5216);
        /// <summary>
        /// First-level category URL. It is the same resource the new-post constructor reads into
        /// sUrl, while the edit constructor posts to this field directly.
        /// </summary>
        private string _categoryUrl = StringResources.ReadString(29568);
        private string _data6 = "";
        private string _articleId = "";
        private string _data7 = string.Empty;
        private string _param1 = "";
        private string _data8 = "";
        private string _param15 = "";
        private string _param14 = "";
        private string _param3 = "";
        private string _param4 = "";
        private string _param5 = "";
        private string _param6 = "";
        private string _param7 = "";
        private string _param8 = "";
        private string _param9 = "";
        private string _param10 = "";
        private string _param11 = "";
        private string _param12 = "";
        private string _param13 = "";
        private string _param2 = "";
        private string _data9 = "";
        private string _data10 = "";
        private string _data11 = "";
        private string _lastMainPath = "";
        private string _data12 = "";
        /// <summary>
        /// Static, so one HTML string is shared by every instance. The edit constructor stores the
        /// saved post's HTML here, SavePost reads it back through BrowserPanel into post_Content,
        /// and the new-post constructor empties it.
        /// </summary>
        public static string MyHtmlString = string.Empty;
        public static bool IsEdit = BinaryResources.ReadInt32(5284) != 0;
        /// <summary>
        /// Static flag the constructor threads wait on. Each thread ends only once Islo equals a
        /// stored value, and then updates IsLoadVisible.
        /// </summary>
        public static bool Islo = BinaryResources.ReadInt32(5288) != 0;
        /// <summary>
        /// Payment text sent as article_saleInfo_payM. IsCheckCall sets it when the direct or safe
        /// box is turned on, and the edit constructor copies it from the saved post.
        /// </summary>
        private string _payMethod = "";
        private bool _IsLoadVisible = BinaryResources.ReadInt32(5220) != 0;
        private string _Fore1 = StringResources.ReadString(10886);
        private string _MainPath = string.Empty;
        private string _P_Url;
        private bool _IsPoss;
        private bool _IsDirect;
        private bool _IsSafe;
        private bool _IsDel;
        private bool _IsOld;
        private bool _IsNew;
        private bool _IsMine;
        private bool _IsSend;
        private bool _IsMeet;
        private bool _IsOnline;
        private string _ProductName = string.Empty;
        private string _Price = string.Empty;
        private string _Cate1 = string.Empty;
        /// <summary>
        /// The Cate*Index properties hold the selected index as text. SelectCategory and SavePost
        /// parse them with int.TryParse, so null or non-numeric text means no choice on that level.
        /// </summary>
        private string _Cate1Index;
        private List<string> _Cate1List;
        private string _Cate2 = string.Empty;
        private string _Cate2Index;
        private List<string> _Cate2List;
        private string _Cate3 = string.Empty;
        private string _Cate3Index;
        private List<string> _Cate3List;
        private string _Content = string.Empty;
        private string _Tags = string.Empty;
        private bool _CheckedAll;
        /// <summary>
        /// Visibility values held as strings. Both start with the same resource string that
        /// ShowSubOpen and CancelCall use for the hidden state.
        /// </summary>
        private string _Visible1 = StringResources.ReadString(7492);
        private string _Visible2 = StringResources.ReadString(7492);
        private string _ImageSource = StringResources.ReadString(29720);
        private string _ImgText = StringResources.ReadString(28915);
        private ObservableCollection<CrawlModels.AddressItem> _AddrList = new ObservableCollection<CrawlModels.AddressItem>();
        private ObservableCollection<CrawlModels.ImageItem> _ImgList = new ObservableCollection<CrawlModels.ImageItem>();

        /// <summary>
        /// Every setter stores the value and raises its notification unconditionally, even when the
        /// new value equals the old one.
        /// </summary>
        public bool IsLoadVisible { get => _IsLoadVisible; set { _IsLoadVisible = value; OnPropertyChanged(nameof(IsLoadVisible)); } }
        public string Fore1 { get => _Fore1; set { _Fore1 = value; OnPropertyChanged(nameof(Fore1)); } }
        public string MainPath { get => _MainPath; set { _MainPath = value; RaisePropertyChanged(nameof(MainPath)); } }
        public string P_Url { get => _P_Url; set { _P_Url = value; RaisePropertyChanged(nameof(P_Url)); } }
        public bool IsPoss { get => _IsPoss; set { _IsPoss = value; RaisePropertyChanged(nameof(IsPoss)); } }
        public bool IsDirect { get => _IsDirect; set { _IsDirect = value; RaisePropertyChanged(nameof(IsDirect)); } }
        public bool IsSafe { get => _IsSafe; set { _IsSafe = value; RaisePropertyChanged(nameof(IsSafe)); } }
        public bool IsDel { get => _IsDel; set { _IsDel = value; RaisePropertyChanged(nameof(IsDel)); } }

        public bool IsOld { get => _IsOld; set { _IsOld = value; RaisePropertyChanged(nameof(IsOld)); } }
        public bool IsNew { get => _IsNew; set { _IsNew = value; RaisePropertyChanged(nameof(IsNew)); } }
        public bool IsMine { get => _IsMine; set { _IsMine = value; RaisePropertyChanged(nameof(IsMine)); } }
        public bool IsSend { get => _IsSend; set { _IsSend = value; RaisePropertyChanged(nameof(IsSend)); } }
        public bool IsMeet { get => _IsMeet; set { _IsMeet = value; RaisePropertyChanged(nameof(IsMeet)); } }
        public bool IsOnline { get => _IsOnline; set { _IsOnline = value; RaisePropertyChanged(nameof(IsOnline)); } }

        public string ProductName { get => _ProductName; set { _ProductName = value; RaisePropertyChanged(nameof(ProductName)); } }//상품이름
        public string Price { get => _Price; set { _Price = value; RaisePropertyChanged(nameof(Price)); } }//상품가격

        public string Cate1 { get => _Cate1; set { _Cate1 = value; RaisePropertyChanged(nameof(Cate1)); } }
        public string Cate1Index { get => _Cate1Index; set { _Cate1Index = value; RaisePropertyChanged(nameof(Cate1Index)); } }
        /// <summary>
        /// The Cate*List properties are plain List&lt;string&gt;. Assigning a new list raises the
        /// property notification, while Clear or Add on the current list does not.
        /// </summary>
        public List<string> Cate1List { get => _Cate1List; set { _Cate1List = value; RaisePropertyChanged(nameof(Cate1List)); } }
        public string Cate2 { get => _Cate2; set { _Cate2 = value; RaisePropertyChanged(nameof(Cate2)); } }
        public string Cate2Index { get => _Cate2Index; set { _Cate2Index = value; RaisePropertyChanged(nameof(Cate2Index)); } }
        public List<string> Cate2List { get => _Cate2List; set { _Cate2List = value; RaisePropertyChanged(nameof(Cate2List)); } }
        public string Cate3 { get => _Cate3; set { _Cate3 = value; RaisePropertyChanged(nameof(Cate3)); } }
        public string Cate3Index { get => _Cate3Index; set { _Cate3Index = value; RaisePropertyChanged(nameof(Cate3Index)); } }
        public List<string> Cate3List { get => _Cate3List; set { _Cate3List = value; RaisePropertyChanged(nameof(Cate3List)); } }
        public string Content { get => _Content; set { _Content = value; RaisePropertyChanged(nameof(Content)); } }//상품상세설명
        public string Tags { get => _Tags; set { _Tags = value; RaisePropertyChanged(nameof(Tags)); } }//상품태그

        public bool CheckedAll { get => _CheckedAll; set { _CheckedAll = value; RaisePropertyChanged(nameof(CheckedAll)); } }
        public string Visible1 { get => _Visible1; set { _Visible1 = value; RaisePropertyChanged(nameof(Visible1)); } }
        public string Visible2 { get => _Visible2; set { _Visible2 = value; RaisePropertyChanged(nameof(Visible2)); } }

        public string ImageSource { get => _ImageSource; set { _ImageSource = value; RaisePropertyChanged(nameof(ImageSource)); } }
        public string ImgText { get => _ImgText; set { _ImgText = value; RaisePropertyChanged(nameof(ImgText)); } }

        /// <summary>
        /// ObservableCollection raises collection-change events on Add, Remove and Clear, so
        /// changes to ImgList need no reassignment of the property.
        /// </summary>
        public ObservableCollection<CrawlModels.AddressItem> AddrList { get => _AddrList; set { _AddrList = value; RaisePropertyChanged(nameof(AddrList)); } }
        public ObservableCollection<CrawlModels.ImageItem> ImgList { get => _ImgList; set { _ImgList = value; RaisePropertyChanged(nameof(ImgList)); } }
        #region ICommand
        private ICommand _MainCommand;
        private ICommand _ShowImgCommand;
        private ICommand _DirectCommand;
        private ICommand _SafeCommand;
        private ICommand _IsOldCOmmand;
        private ICommand _IsNewCommand;
        private ICommand _IsMiCommand;
        private ICommand _IsMeetCommand;
        private ICommand _IsOnlineCommand;
        private ICommand _IsSendCommand;
        private ICommand _ImgSCommand;
        private ICommand _CheckAllCommand;
        private ICommand _DelCommand;
        private ICommand _CanCelCommand;
        private ICommand _CanCel1Command;
        private ICommand _CanCel2Command;
        private ICommand _WriteOkCommand;
        private ICommand _Cate1Command;
        private ICommand _Cate2Command;
        private ICommand _Cate3Command;

        private ICommand _ImgCommand;

        private string _categoryPostData = StringResources.ReadString(29763);
        private bool _flag = BinaryResources.ReadInt32(5224) != 0;

        /// <summary>
        /// Each command is created on the first get and cached in its backing field, so every later
        /// get returns the same RelayCommand. The parameter the view passes is ignored; the lambda
        /// supplies its own argument.
        /// </summary>
        public ICommand MainCommand
        {
            get
            {
                if (_MainCommand == null)
                {
                    // MainCommand and ImgCommand both open or close the Visible1 panel through
                    // ShowSubOpen; the flag each passes is a stored value.
                    _MainCommand = new RelayCommand(param => ShowSubOpen(BinaryResources.ReadInt32(5188) != 0));
                }
                return _MainCommand;
            }
        }

        public ICommand ShowImgCommand
        {
            get
            {
                if (_ShowImgCommand == null)
                {
                    _ShowImgCommand = new RelayCommand(param => ShowImgCall());
                }
                return _ShowImgCommand;
            }
        }

        public ICommand DirectCommand
        {
            get
            {
                if (_DirectCommand == null)
                {
                    // The payment, condition and trade commands all call IsCheckCall with a
                    // resource string that selects its branch.
                    _DirectCommand = new RelayCommand(param => IsCheckCall(StringResources.ReadString(29308)));
                }
                return _DirectCommand;
            }
        }

        public ICommand SafeCommand
        {
            get
            {
                if (_SafeCommand == null)
                {
                    _SafeCommand = new RelayCommand(param => IsCheckCall(StringResources.ReadString(29321)));
                }
                return _SafeCommand;
            }
        }

        public ICommand IsOldCOmmand
        {
            get
            {
                if (_IsOldCOmmand == null)
                {
                    _IsOldCOmmand = new RelayCommand(param => IsCheckCall(StringResources.ReadString(7514)));
                }
                return _IsOldCOmmand;
            }
        }

        public ICommand IsNewCommand
        {
            get
            {
                if (_IsNewCommand == null)
                {
                    _IsNewCommand = new RelayCommand(param => IsCheckCall(StringResources.ReadString(7526)));
                }
                return _IsNewCommand;
            }
        }

        public ICommand IsMiCommand
        {
            get
            {
                if (_IsMiCommand == null)
                {
                    _IsMiCommand = new RelayCommand(param => IsCheckCall(StringResources.ReadString(9854)));
                }
                return _IsMiCommand;
            }
        }

        public ICommand IsMeetCommand
        {
            get
            {
                if (_IsMeetCommand == null)
                {
                    _IsMeetCommand = new RelayCommand(param => IsCheckCall(StringResources.ReadString(23923)));
                }
                return _IsMeetCommand;
            }
        }

        public ICommand IsOnlineCommand
        {
            get
            {
                if (_IsOnlineCommand == null)
                {
                    _IsOnlineCommand = new RelayCommand(param => IsCheckCall(StringResources.ReadString(29347)));
                }
                return _IsOnlineCommand;
            }
        }

        public ICommand IsSendCommand
        {
            get
            {
                if (_IsSendCommand == null)
                {
                    _IsSendCommand = new RelayCommand(param => IsCheckCall(StringResources.ReadString(29374)));
                }
                return _IsSendCommand;
            }
        }

        public ICommand ImgSCommand
        {
            get
            {
                if (_ImgSCommand == null)
                {
                    _ImgSCommand = new RelayCommand(param => ImgSelectCall());
                }
                return _ImgSCommand;
            }
        }

        public ICommand CheckAllCommand
        {
            get
            {
                if (_CheckAllCommand == null)
                {
                    _CheckAllCommand = new RelayCommand(param => AllCheckCall());
                }
                return _CheckAllCommand;
            }
        }

        public ICommand DelCommand
        {
            get
            {
                if (_DelCommand == null)
                {
                    _DelCommand = new RelayCommand(param => DelCall());
                }
                return _DelCommand;
            }
        }

        public ICommand CanCelCommand
        {
            get
            {
                if (_CanCelCommand == null)
                {
                    // CanCel2Command passes the same resource string that CancelCall tests for
                    // closing the window. Any other string hides the Visible1 panel instead.
                    _CanCelCommand = new RelayCommand(param => CancelCall(StringResources.ReadString(8909)));
                }
                return _CanCelCommand;
            }
        }

        /// <summary>
        /// The public name is Cancel1Comand while the backing field is _CanCel1Command, so a
        /// binding must use the property name exactly as spelled.
        /// </summary>
        public ICommand Cancel1Comand
        {
            get
            {
                if (_CanCel1Command == null)
                {
                    _CanCel1Command = new RelayCommand(param => CancelCall(StringResources.ReadString(7329)));
                }
                return _CanCel1Command;
            }
        }

        public ICommand CanCel2Command
        {
            get
            {
                if (_CanCel2Command == null)
                {
                    _CanCel2Command = new RelayCommand(param => CancelCall(StringResources.ReadString(7505)));
                }
                return _CanCel2Command;
            }
        }

        public ICommand WriteOkCommand
        {
            get
            {
                if (_WriteOkCommand == null)
                {
                    // SavePost runs inside the command's Execute call. It contains a
                    // Dispatcher.Invoke that blocks until the UI thread has run ApplyPostData.
                    _WriteOkCommand = new RelayCommand(param => SavePost());
                }
                return _WriteOkCommand;
            }
        }

        public ICommand Cate1Command
        {
            get
            {
                if (_Cate1Command == null)
                {
                    // SelectCategory reads the level's Cate*Index when the command runs, so the
                    // binding must already have set that index by then.
                    _Cate1Command = new RelayCommand(param => SelectCategory(StringResources.ReadString(7541)));
                }
                return _Cate1Command;
            }
        }

        public ICommand Cate2Command
        {
            get
            {
                if (_Cate2Command == null)
                {
                    _Cate2Command = new RelayCommand(param => SelectCategory(StringResources.ReadString(7533)));
                }
                return _Cate2Command;
            }
        }

        public ICommand Cate3Command
        {
            get
            {
                if (_Cate3Command == null)
                {
                    _Cate3Command = new RelayCommand(param => SelectCategory(StringResources.ReadString(8916)));
                }
                return _Cate3Command;
            }
        }

        public ICommand ImgCommand
        {
            get
            {
                if (_ImgCommand == null)
                {
                    _ImgCommand = new RelayCommand(param => ShowSubOpen(BinaryResources.ReadInt32(5192) != 0));
                }
                return _ImgCommand;
            }
        }
        #endregion

        #endregion

        #region Init
        public MainViewModel(MainWindowViewModel mainForm)
        {
            WindowHelper.Prepare();
            Islo = BinaryResources.ReadInt32(5228) != 0;
            IsLoadVisible = BinaryResources.ReadInt32(5232) != 0;

            // Everything in this delegate runs after the constructor returns. Right after
            // construction the fields still hold their initializer values, and MainForm and Work
            // stay null until the thread sets them.
            Thread thread = new Thread(delegate ()
            {
                MyHtmlString = string.Empty;
                EnvironmentCheck.IsValid();
                IsEdit = BinaryResources.ReadInt32(11576) != 0;
                MainForm = mainForm;
                // _mode is written twice on this thread; the second write, a few steps below, is
                // the value SavePost later compares.
                _mode = BinaryResources.ReadInt32(11580);
                Work = new CafePoster(mainForm);//class생성
                // ImageSource depends on Environment.CurrentDirectory at the moment the thread
                // runs, not on the executable's folder.
                ImageSource = Environment.CurrentDirectory + StringResources.ReadString(6597);
                ImgText = "이미지 파일을 삽입해주세요.";
                Tags = StringResources.ReadString(28956);
                Fore1 = StringResources.ReadString(10886);
                _data1 = "";
                _data2 = "";
                _dataList = new List<string>();
                _data3 = "";
                _data4 = StringResources.ReadString(9620);
                _mode = BinaryResources.ReadInt32(11584);
                _cate1No = BinaryResources.ReadInt32(11588);
                _cate2No = BinaryResources.ReadInt32(11592);
                _cate3No = BinaryResources.ReadInt32(11596);
                _postKey = "";
                MainPath = string.Empty;
                Price = string.Empty;
                Content = string.Empty;
                // The chained assignment gives all six condition and trade flags the same stored
                // value.
                IsOld = IsNew = IsMine = IsSend = IsMeet = IsOnline = BinaryResources.ReadInt32(11600) != 0;
                // ImgList is still the field's original collection, so Clear empties it in place
                // and raises a reset event rather than replacing the property.
                ImgList.Clear();
                IsSafe = IsDirect = BinaryResources.ReadInt32(11604) != 0;
                // New lists make each Cate*List property raise its notification. The code lists
                // restart empty so their indexes line up with the names fetched below.
                Cate1List = new List<string>();
                Cate2List = new List<string>();
                Cate3List = new List<string>();
                _cate1Codes = new List<string>();
                _cate2Codes = new List<string>();
                _cate3Codes = new List<string>();
                _cate1Code = _cate2Code = _cate3Code = string.Empty;

                // sUrl and sData read the same resources as _categoryUrl and _categoryPostData.
                string sUrl = StringResources.ReadString(29568);
                string sData = StringResources.ReadString(29763);
                // This constructor adds one header pair the edit constructor does not; the other
                // six pairs are the same in both.
                _headers.Add(StringResources.ReadString(7699), StringResources.ReadString(48114));
                _headers.Add(StringResources.ReadString(9208), StringResources.ReadString(9221));
                _headers.Add(StringResources.ReadString(13527), StringResources.ReadString(17963));
                _headers.Add(StringResources.ReadString(20976), StringResources.ReadString(48143));
                _headers.Add(StringResources.ReadString(9288), StringResources.ReadString(9317));
                _headers.Add(StringResources.ReadString(9336), StringResources.ReadString(9365));
                _headers.Add(StringResources.ReadString(9374), StringResources.ReadString(9403));
                // Posted with no cookie container and UTF-8. A failed request or a reply that is
                // not the expected JSON leaves the first level empty and is written to the log
                // file; the polling loop below still runs.
                try
                {
                    string resultjson = HttpPoster.Post(sUrl, sData, null, Encoding.UTF8, _headers);

                    // The reply must be a JSON object. JObject.Parse throws on anything else, and
                    // that exception lands in the catch.
                    JObject jj = JObject.Parse(resultjson);
                    // The "as" cast gives null when the node is not an array. The foreach below then
                    // throws before any category is added, and the catch below logs it.
                    JArray jArray = jj[StringResources.ReadString(14327)][StringResources.ReadString(48188)] as JArray;
                    Cate1List.Clear();
                    // A name and its code are added in the same step, keeping index i of Cate1List
                    // and _cate1Codes paired. A missing key makes the indexer return null and
                    // ToString throw. If the code key is the missing one, the name has already
                    // been added, leaving Cate1List one longer than _cate1Codes.
                    foreach (JObject j in jArray)
                    {
                        Cate1List.Add(j[StringResources.ReadString(47101)].ToString());
                        _cate1Codes.Add(j[StringResources.ReadString(46506)].ToString());
                    }
                }
                catch (Exception e)
                {
                    AppSession.WriteLog(e.ToString());
                }

                // The loop re-reads the static Islo on each pass. Nothing else happens on this
                // thread until Islo matches.
                while (true)
                {
                    if ((Islo ? 1 : 0) == BinaryResources.ReadInt32(11608))
                    {
                        IsLoadVisible = BinaryResources.ReadInt32(11612) != 0;
                        return;
                    }
                }
            });
            // A stored value decides whether this is a background thread, and so whether it can
            // keep the process alive at exit.
            thread.IsBackground = BinaryResources.ReadInt32(5236) != 0;
            // The thread is kept in AppSession.ShellThread before it starts, replacing any thread
            // stored there earlier.
            AppSession.ShellThread = thread;
            AppSession.ShellThread.Start();
        }

        /// <summary>
        /// This edit constructor starts up the same way as the new-post one, but its worker thread
        /// fills the form from info, a post saved earlier.
        /// </summary>
        public MainViewModel(MainWindowViewModel mainForm, CafePoster.PostData info)
        {
            WindowHelper.Prepare();
            IsLoadVisible = BinaryResources.ReadInt32(5272) != 0;
            Islo = BinaryResources.ReadInt32(5276) != 0;

            Thread thread = new Thread(delegate ()
            {
                EnvironmentCheck.IsValid();
                IsEdit = BinaryResources.ReadInt32(11620) != 0;
                Cate1List = new List<string>();
                Cate2List = new List<string>();
                Cate3List = new List<string>();
                _mode = BinaryResources.ReadInt32(11624);
                // info.Idx is kept as the key, so ApplyPostData writes the edited post under the
                // same Idx unless SavePost replaces it.
                _postKey = info.Idx;
                MainForm = mainForm;
                Work = new CafePoster(mainForm);//class생성
                ImageSource = Environment.CurrentDirectory + StringResources.ReadString(6597);
                // SavePost reuses _articleId unless _mode matches the numbering value.
                _articleId = info.ArticleId;
                _isEditMode = BinaryResources.ReadInt32(11628) != 0;
                // These are six of the seven header pairs the new-post constructor adds.
                _headers.Add(StringResources.ReadString(9208), StringResources.ReadString(9221));
                _headers.Add(StringResources.ReadString(13527), StringResources.ReadString(17963));
                _headers.Add(StringResources.ReadString(20976), StringResources.ReadString(48143));
                _headers.Add(StringResources.ReadString(9288), StringResources.ReadString(9317));
                _headers.Add(StringResources.ReadString(9336), StringResources.ReadString(9365));
                _headers.Add(StringResources.ReadString(9374), StringResources.ReadString(9403));
                // A failed request or reply leaves the category levels as far as they came and is
                // written to the log file; the saved fields below are still copied.
                try
                {
                    string resultjson = HttpPoster.Post(_categoryUrl, _categoryPostData, null, Encoding.UTF8, _headers);

                    JObject jj = JObject.Parse(resultjson);
                    JArray jArray = jj[StringResources.ReadString(14327)][StringResources.ReadString(48188)] as JArray;
                    _cate1Codes.Clear();
                    Cate1List.Clear();
                    // Each first-level item is added through Dispatcher.Invoke, one UI round trip
                    // per item, and Invoke blocks this thread until the add has run. If
                    // AppSession.CurrentWindow is null the call throws and the catch logs it.
                    foreach (JObject item in jArray)
                    {
                        AppSession.CurrentWindow.Dispatcher.Invoke(new Action(() =>
                        {
                            Cate1List.Add(item[StringResources.ReadString(47101)].ToString());
                            _cate1Codes.Add(item[StringResources.ReadString(46506)].ToString());
                        }));
                    }
                    Cate2List.Clear();

                    // A stored comparison on info.FirstNumber decides whether the second level is
                    // fetched. When it is, FirstNumber indexes _cate1Codes directly. A number
                    // outside the fetched list throws ArgumentOutOfRangeException, the catch logs
                    // it, and the lower levels stay empty.
                    if ((info.FirstNumber < BinaryResources.ReadInt32(11632) ? 1 : 0) == BinaryResources.ReadInt32(11636))
                    {
                        AppSession.CurrentWindow.Dispatcher.Invoke(new Action(() =>
                        {
                            Cate1Index = info.FirstNumber.ToString();
                        }));
                        // The URL is a prefix, the parent code and a suffix, the same shape
                        // LoadLevel builds. Example: with _cate1Codes holding "A" and "B" and
                        // FirstNumber 1, the request asks for the level under "B".
                        string url = StringResources.ReadString(48227) + _cate1Codes[info.FirstNumber] + StringResources.ReadString(48350);
                        resultjson = HttpPoster.Post(url, _categoryPostData, null, Encoding.UTF8, _headers);
                        jj = JObject.Parse(resultjson);
                        jArray = jj[StringResources.ReadString(14327)][StringResources.ReadString(48188)] as JArray;
                        _cate2Codes.Clear();
                        foreach (JObject j in jArray)
                        {
                            // These names go into the Cate2List object created at the top of the
                            // thread; Add on a List<string> raises no notification.
                            Cate2List.Add(j[StringResources.ReadString(47101)].ToString());
                            _cate2Codes.Add(j[StringResources.ReadString(46506)].ToString());
                        }
                        // _cate2No is set before the check below, so it holds info.SecondNumber
                        // even when the third level is not loaded.
                        _cate2No = info.SecondNumber;

                        // The same pattern repeats one level down: a stored comparison on
                        // SecondNumber gates the third level, and SecondNumber indexes
                        // _cate2Codes.
                        if ((info.SecondNumber < BinaryResources.ReadInt32(11640) ? 1 : 0) == BinaryResources.ReadInt32(11644))
                        {
                            // _cate3Codes is cleared here and again just before the loop, so it
                            // starts empty and its indexes match Cate3List's new entries.
                            _cate3Codes.Clear();
                            AppSession.CurrentWindow.Dispatcher.Invoke(new Action(() =>
                            {
                                Cate2Index = info.SecondNumber.ToString();
                                Cate2 = info.article_saleInfo_categoryName2;
                            }));
                            url = StringResources.ReadString(48227) + _cate2Codes[info.SecondNumber] + StringResources.ReadString(48350);
                            resultjson = HttpPoster.Post(url, _categoryPostData, null, Encoding.UTF8, _headers);
                            jj = JObject.Parse(resultjson);
                            jArray = jj[StringResources.ReadString(14327)][StringResources.ReadString(48188)] as JArray;
                            _cate3Codes.Clear();
                            foreach (JObject j in jArray)
                            {
                                Cate3List.Add(j[StringResources.ReadString(47101)].ToString());
                                _cate3Codes.Add(j[StringResources.ReadString(46506)].ToString());
                            }

                            // The last check only restores the third-level selection; its name,
                            // number and index are set together on the UI thread.
                            if ((info.ThirdNumber < BinaryResources.ReadInt32(11648) ? 1 : 0) == BinaryResources.ReadInt32(11652))
                            {
                                AppSession.CurrentWindow.Dispatcher.Invoke(new Action(() =>
                                {
                                    Cate3 = info.article_saleInfo_categoryName3;
                                    _cate3No = info.ThirdNumber;
                                    Cate3Index = info.ThirdNumber.ToString();
                                }));
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    AppSession.WriteLog(e.ToString());
                }

                // ProductName is overwritten by info.PName further down, and P_Url by
                // info.representImagePath. The later values are the ones the form shows.
                ProductName = info.subject;//상품이름
                Content = info.Content;
                // _condition keeps the saved text, so SavePost sends it unchanged unless a
                // condition box is turned on.
                _condition = info.article_saleInfo_productCondition;
                P_Url = info.article_saleInfo_imgUrl;
                // The three strings compared here are the ones IsCheckCall stores in _condition,
                // so a post saved from this form restores its box. Text that matches none of them
                // leaves all three flags at their false default.
                if (info.article_saleInfo_productCondition == StringResources.ReadString(29330))
                {
                    IsOld = BinaryResources.ReadInt32(11656) != 0;
                    IsMine = IsNew = BinaryResources.ReadInt32(11660) != 0;
                }
                if (info.article_saleInfo_productCondition == StringResources.ReadString(23999))
                {
                    IsMine = IsOld = BinaryResources.ReadInt32(11664) != 0;
                    IsNew = BinaryResources.ReadInt32(11668) != 0;
                }
                if (info.article_saleInfo_productCondition == StringResources.ReadString(15992))
                {
                    IsNew = IsOld = BinaryResources.ReadInt32(11672) != 0;
                    IsMine = BinaryResources.ReadInt32(11676) != 0;
                }

                // A null deliveryTypes makes Contains throw here, outside the try. The remaining
                // fields are then not copied and the wait loop is never reached.
                _tradeMethod = info.article_saleInfo_deliveryTypes;
                // Each trade box is turned on when its resource string appears anywhere in the
                // saved text. Boxes whose string is absent keep their false default.
                if (_tradeMethod.Contains(StringResources.ReadString(24997)))
                {
                    IsMeet = BinaryResources.ReadInt32(11680) != 0;
                }
                if (_tradeMethod.Contains(StringResources.ReadString(25000)))
                {
                    IsSend = BinaryResources.ReadInt32(11684) != 0;
                }
                if (_tradeMethod.Contains(StringResources.ReadString(24994)))
                {
                    IsOnline = BinaryResources.ReadInt32(11688) != 0;
                }

                // Only an exact match with the string IsCheckCall stores for direct payment
                // selects the first branch. Any other value, including an empty one, takes the
                // else branch.
                _payMethod = info.article_saleInfo_payM;
                if (info.article_saleInfo_payM == StringResources.ReadString(24997))
                {
                    IsDirect = BinaryResources.ReadInt32(11692) != 0;
                    IsSafe = BinaryResources.ReadInt32(11696) != 0;
                }
                else
                {
                    IsSafe = BinaryResources.ReadInt32(11700) != 0;
                    IsDirect = BinaryResources.ReadInt32(11704) != 0;
                }

                // These resource strings differ from the ones the new-post constructor uses for
                // ImgText, Tags and Fore1, so the edit screen shows its own texts.
                ImgText = StringResources.ReadString(29202);
                Tags = StringResources.ReadString(29243);
                Fore1 = StringResources.ReadString(15115);
                P_Url = info.representImagePath;
                Price = info.price;//상품가격
                ProductName = info.PName;
                // The saved HTML goes into the shared static field, where SavePost reads it back
                // as post_Content.
                MyHtmlString = info.post_Content;

                // This is the same wait as in the new-post constructor: the thread ends once Islo
                // equals a stored value.
                while (true)
                {
                    if ((Islo ? 1 : 0) == BinaryResources.ReadInt32(11708))
                    {
                        IsLoadVisible = BinaryResources.ReadInt32(11712) != 0;
                        return;
                    }
                }
            });
            thread.IsBackground = BinaryResources.ReadInt32(5280) != 0;
            AppSession.ShellThread = thread;
            AppSession.ShellThread.Start();
        }
        #endregion

        #region Call

        /// <summary>
        /// Returns the same fixed string on every call.
        /// </summary>
        public string Name
        {
            get
            {
                return "장터등록기PRO";
            }
        }

        /// <summary>
        /// JsonIgnore makes Newtonsoft.Json skip MainForm when this view model is serialized, so
        /// the owner window is not written out with it.
        /// </summary>
        [JsonIgnore]
        public MainWindowViewModel MainForm
        {
            get => _mainForm;
            set => _mainForm = value;
        }

        /// <summary>
        /// Each constructor thread creates this CafePoster. SavePost uses MainForm.Poster and
        /// MainForm.CafeView.Poster, not this instance.
        /// </summary>
        public CafePoster Work
        {
            get => _work;
            set => _work = value;
        }

        public void NoOp()
        {
        }

        #region ShowImgCall
        /// <summary>
        /// A stored comparison on whether Content is empty chooses between opening the Visible1
        /// panel and showing a message.
        /// </summary>
        private void ShowImgCall()
        {
            if ((string.IsNullOrEmpty(Content) ? 1 : 0) == BinaryResources.ReadInt32(5020))
            {
                Visible1 = StringResources.ReadString(7837);
            }
            else
            {
                AppSession.ShowMessage("", StringResources.ReadString(29258), null, null, BinaryResources.ReadInt32(5024));
            }
        }
        #endregion
        #region ShowSubOpen
        /// <summary>
        /// Shows the panel that the cancel commands hide (Visible1) when open is true, and hides
        /// it otherwise.
        /// </summary>
        private void ShowSubOpen(bool open)
        {
            Visible1 = open ? StringResources.ReadString(7837) : StringResources.ReadString(7492);
        }
        #endregion
        #region CancelCall
        /// <summary>
        /// For CanCel2Command's string, the window closes unless AppSession.IsRunning returns true
        /// for a stored value; in that case a message is shown and the window stays open.
        /// </summary>
        private void CancelCall(string param)
        {
            if (param == StringResources.ReadString(7505))
            {
                if (AppSession.IsRunning(BinaryResources.ReadInt32(5028)))
                {
                    AppSession.ShowMessage("", StringResources.ReadString(29293), null, null, BinaryResources.ReadInt32(5032));
                }
                else AppSession.CloseWindowByRole(AppSession.CurrentWindow);
            }
            else
            {
                Visible1 = StringResources.ReadString(7492);
            }
        }
        #endregion
        #region IsCheckCall
        /// <summary>
        /// The branches are independent ifs, not else-ifs, so every branch is tested on each call.
        /// Turning a payment or condition box off changes nothing: _payMethod and _condition keep
        /// their last value and the other boxes are untouched.
        /// </summary>
        private void IsCheckCall(string param)
        {
            // The payment boxes exclude each other. Turning on direct sets IsSafe from a stored
            // value and records direct payment, and turning on safe does the reverse.
            if (param == StringResources.ReadString(29308))
            {
                if (IsDirect)
                {
                    IsSafe = BinaryResources.ReadInt32(5036) != 0;
                    _payMethod = StringResources.ReadString(24997);
                }
            }
            if (param == StringResources.ReadString(29321))
            {
                if (IsSafe)
                {
                    IsDirect = BinaryResources.ReadInt32(5040) != 0;
                    _payMethod = StringResources.ReadString(25003);
                }
            }
            // The condition boxes form a group of three. Turning one on sets the other two to a
            // stored value in one chained assignment and records that condition's text.
            if (param == StringResources.ReadString(7514))
            {
                if (IsOld)
                {
                    IsNew = IsMine = BinaryResources.ReadInt32(5044) != 0;
                    _condition = StringResources.ReadString(29330);
                }
            }
            if (param == StringResources.ReadString(7526))
            {
                if (IsNew)
                {
                    IsOld = IsMine = BinaryResources.ReadInt32(5048) != 0;
                    _condition = StringResources.ReadString(23999);
                }
            }
            if (param == StringResources.ReadString(9854))
            {
                if (IsMine)
                {
                    IsOld = IsNew = BinaryResources.ReadInt32(5052) != 0;
                    _condition = StringResources.ReadString(15992);
                }
            }
            // The trade boxes are not exclusive; each one edits _tradeMethod. Turning a box on
            // appends a piece when a stored comparison on Contains allows it. Turning it off
            // removes every occurrence of that piece with Replace, but only when the tested text
            // is present.
            if (param == StringResources.ReadString(23923))
            {
                if (IsMeet)
                {
                    if ((_tradeMethod.Contains(StringResources.ReadString(29333)) ? 1 : 0) == BinaryResources.ReadInt32(5056)) _tradeMethod = _tradeMethod + StringResources.ReadString(29338);
                }
                else
                {
                    if (_tradeMethod.Contains(StringResources.ReadString(29333)))
                    {
                        _tradeMethod = _tradeMethod.Replace(StringResources.ReadString(29338), string.Empty);
                    }
                }
            }
            if (param == StringResources.ReadString(29347))
            {
                if (IsOnline)
                {
                    if ((_tradeMethod.Contains(StringResources.ReadString(29360)) ? 1 : 0) == BinaryResources.ReadInt32(5060)) _tradeMethod = _tradeMethod + StringResources.ReadString(29365);
                }
                else
                {
                    if (_tradeMethod.Contains(StringResources.ReadString(29360)))
                    {
                        _tradeMethod = _tradeMethod.Replace(StringResources.ReadString(29365), string.Empty);
                    }
                }
            }
            if (param == StringResources.ReadString(29374))
            {
                if (IsSend)
                {
                    if ((_tradeMethod.Contains(StringResources.ReadString(29383)) ? 1 : 0) == BinaryResources.ReadInt32(5064)) _tradeMethod = _tradeMethod + StringResources.ReadString(29388);
                }
                else
                {
                    if (_tradeMethod.Contains(StringResources.ReadString(29383)))
                    {
                        _tradeMethod = _tradeMethod.Replace(StringResources.ReadString(29388), string.Empty);
                    }
                }
            }
        }
        #endregion
        #region SelectCategory
        /// <summary>
        /// A choice on one level records its code and loads the next level, as the edit
        /// constructor does for a saved post.
        /// </summary>
        private void SelectCategory(string level)
        {
            int index;
            // int.TryParse guards the parse, so an empty or non-numeric Cate1Index skips the
            // branch. A numeric index past the end of _cate1Codes throws
            // ArgumentOutOfRangeException, which is not caught here.
            if (level == StringResources.ReadString(7541) && int.TryParse(Cate1Index, out index))
            {
                _cate1No = index;
                // Example: Cate1Index "2" gives index 2, so _cate1Code becomes _cate1Codes[2].
                // Cate2List is then replaced by the names under that code, and _cate2Codes is
                // refilled alongside.
                _cate1Code = _cate1Codes[index];
                _cate2Code = _cate3Code = string.Empty;
                // LoadLevel refills _cate2Codes in place and returns a new names list, and
                // assigning that list to Cate2List raises the notification. A failed request or
                // parse propagates out of the command.
                Cate2List = LoadLevel(_cate1Code, _cate2Codes);
                // A first-level change also empties the third level, since its entries belonged to
                // the old second-level choice.
                Cate3List = new List<string>();
                _cate3Codes.Clear();
            }
            if (level == StringResources.ReadString(7533) && int.TryParse(Cate2Index, out index))
            {
                // A second-level choice clears only the third code and reloads the third level;
                // the first-level choice is left alone.
                _cate2No = index;
                _cate2Code = _cate2Codes[index];
                _cate3Code = string.Empty;
                Cate3List = LoadLevel(_cate2Code, _cate3Codes);
            }
            if (level == StringResources.ReadString(8916) && int.TryParse(Cate3Index, out index))
            {
                _cate3No = index;
                _cate3Code = _cate3Codes[index];
            }
        }

        /// <summary>
        /// Downloads the level below code; the names are returned and codes is refilled in step.
        /// </summary>
        private List<string> LoadLevel(string code, List<string> codes)
        {
            // The URL has the same shape as in the edit constructor: prefix, parent code and
            // suffix, posted with the shared headers and body.
            string url = StringResources.ReadString(48227) + code + StringResources.ReadString(48350);
            JObject jj = JObject.Parse(HttpPoster.Post(url, _categoryPostData, null, Encoding.UTF8, _headers));
            List<string> names = new List<string>();
            // codes is cleared before the loop. If the loop throws part way, the caller's code
            // list holds only the items read so far, and the names list is never returned to
            // replace the displayed one.
            codes.Clear();
            // If the as cast yields null, foreach throws NullReferenceException; nothing in this
            // method catches it.
            foreach (JObject j in jj[StringResources.ReadString(14327)][StringResources.ReadString(48188)] as JArray)
            {
                names.Add(j[StringResources.ReadString(47101)].ToString());
                codes.Add(j[StringResources.ReadString(46506)].ToString());
            }
            return names;
        }
        #endregion
        #region ImgSelectCall
        private void ImgSelectCall()
        {
            AppSession.ShowMessage("", StringResources.ReadString(7959), null, null, BinaryResources.ReadInt32(5068));
            // This WPF view model uses a Windows Forms OpenFileDialog. The result of ShowDialog is
            // ignored; a cancelled dialog leaves FileName empty, which the stored comparison below
            // tests.
            System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.Filter = StringResources.ReadString(8329);
            dialog.ShowDialog();
            string fileName = dialog.FileName;
            // The dialog allows one file per call, so each selection adds at most one ImageItem.
            // The same path can be added more than once.
            if ((string.IsNullOrEmpty(fileName) ? 1 : 0) == BinaryResources.ReadInt32(5072))
            {
                CrawlModels.ImageItem item = new CrawlModels.ImageItem();
                item.IsChecked = BinaryResources.ReadInt32(5076) != 0;
                item.FilePath = fileName;
                ImgList.Add(item);
            }
        }
        #endregion
        #region AllCheckCall
        /// <summary>
        /// Every item takes the header checkbox's state, CheckedAll.
        /// </summary>
        private void AllCheckCall()
        {
            foreach (CrawlModels.ImageItem item in ImgList)
            {
                item.IsChecked = CheckedAll;
            }
        }
        #endregion
        #region DelCall
        private void DelCall()
        {
            // ToList copies the items first, so removing from ImgList inside the loop leaves the
            // enumeration intact. Iterating ImgList itself while removing would throw
            // InvalidOperationException.
            foreach (CrawlModels.ImageItem item in ImgList.ToList())
            {
                if (item.IsChecked)
                {
                    ImgList.Remove(item);
                }
            }
        }
        #endregion
        #region SavePost
        /// <summary>
        /// Builds the post from the form and applies it on the UI thread. It then saves the poster
        /// and closes this window, in that order.
        /// </summary>
        private void SavePost()
        {
            // CheckInput's result is compared with a stored value; on a match the method returns
            // before any counter, key or list is touched.
            if ((CheckInput() ? 1 : 0) == BinaryResources.ReadInt32(5156)) return;

            int count;
            // This check and the one below are separate, each against its own stored value, and
            // each raises poster.BunIndex by a stored step when it matches.
            if (_mode == BinaryResources.ReadInt32(5160))
            {
                CafePoster poster = MainForm.Poster;
                count = poster.BunIndex + BinaryResources.ReadInt32(5164);
                poster.BunIndex = count;
                // The new key is the current local time in ticks as decimal text, replacing any
                // key copied from a saved post.
                _postKey = DateTime.Now.Ticks.ToString();
            }
            // _param5 is reset from a resource string on every save before it is copied into
            // Param5.
            _param5 = StringResources.ReadString(19367);
            _lastMainPath = MainPath;

            string articleId = "";
            if (_mode == BinaryResources.ReadInt32(5168))
            {
                CafePoster poster = MainForm.Poster;
                count = poster.BunIndex + BinaryResources.ReadInt32(5172);
                poster.BunIndex = count;
                // The article id is the raised BunIndex as text. For example, if BunIndex was 4
                // and the stored step were 1, the id would be "5".
                articleId = count.ToString();
            }
            else articleId = _articleId;
            // The page HTML is read before postData is built so post_Content carries the current document.
            // It is also kept in the shared static field.
            MyHtmlString = BrowserPanel.GetDocumentHtml();

            CafePoster.PostData postData = new CafePoster.PostData();
            postData.Mode = StringResources.ReadString(12533);
            postData.ArticleId = articleId;
            postData.Param1 = _param1;
            postData.subject = ProductName;
            // Price and PName are trimmed, while subject, article_saleInfo_title and Name2 get
            // ProductName as typed.
            postData.price = Price.Trim();
            postData.PName = ProductName.Trim();
            postData.article_saleInfo_category1 = _cate1Code;
            postData.article_saleInfo_category2 = _cate2Code;
            postData.article_saleInfo_category3 = _cate3Code;
            postData.article_saleInfo_title = ProductName;
            postData.article_saleInfo_deliveryTypes = _tradeMethod;
            postData.article_saleInfo_productCondition = _condition;
            postData.article_saleInfo_payM = _payMethod;
            postData.Param2 = _param2;
            postData.Name2 = ProductName;
            postData.Param3 = _param3;
            postData.Param4 = _param4;
            postData.Param5 = _param5;
            postData.Param6 = _param6;
            postData.Param7 = _param7;
            postData.Param8 = _param8;
            postData.Param9 = _param9;
            postData.Param10 = _param10;
            postData.Param11 = _param11;
            postData.Param12 = _param12;
            postData.Param13 = _param13;
            postData.Param14 = _param14;
            postData.Param15 = _param15;
            // A missing or non-numeric index falls back to a stored default number. After TryParse
            // has accepted the text, Convert.ToInt32 parses it again.
            postData.FirstNumber = int.TryParse(Cate1Index, out _) ? Convert.ToInt32(Cate1Index) : BinaryResources.ReadInt32(5176);
            postData.SecondNumber = int.TryParse(Cate2Index, out _) ? Convert.ToInt32(Cate2Index) : BinaryResources.ReadInt32(5180);
            postData.ThirdNumber = int.TryParse(Cate3Index, out _) ? Convert.ToInt32(Cate3Index) : BinaryResources.ReadInt32(5184);
            postData.Content = Content;
            // The category name is looked up in the current Cate*List by the same index. A numeric
            // index beyond that list throws ArgumentOutOfRangeException out of SavePost, possibly
            // after BunIndex has already been raised.
            postData.article_saleInfo_categoryName1 = int.TryParse(Cate1Index, out _) ? Cate1List[Convert.ToInt32(Cate1Index)] : string.Empty;
            postData.article_saleInfo_categoryName2 = int.TryParse(Cate2Index, out _) ? Cate2List[Convert.ToInt32(Cate2Index)] : string.Empty;
            postData.article_saleInfo_categoryName3 = int.TryParse(Cate3Index, out _) ? Cate3List[Convert.ToInt32(Cate3Index)] : string.Empty;
            // The shared HTML goes into post_Content, and Content is written to both Content and
            // content.
            postData.post_Content = MyHtmlString;
            postData.content = Content;

            // Invoke blocks until ApplyPostData has run on the UI thread. The poster is saved only
            // after the data is in place.
            Application.Current.Dispatcher.Invoke(new Action(() => ApplyPostData(postData)));
            MainForm.CafeView.Poster.Save();
            // The window closes last, after the post is applied and the poster is saved.
            AppSession.CloseWindowByRole(AppSession.CurrentWindow);
        }

        /// <summary>
        /// True when the post can be built: a name, a whole-number price, a first-level category,
        /// a condition and a description. No message is shown; those texts are not among this
        /// class's strings.
        /// </summary>
        private bool CheckInput()
        {
            // int.TryParse uses integer style, which allows surrounding spaces and a leading sign
            // but no group separators: " 12000 " passes, while "12,000" and "12000.5" fail.
            // SelectCategory sets _cate1Code on a first-level choice; the edit constructor fills
            // Cate1Index but not this code.
            return !string.IsNullOrWhiteSpace(ProductName) && int.TryParse(Price, out _) && !string.IsNullOrEmpty(_cate1Code)
                && (IsOld || IsNew || IsMine) && !string.IsNullOrWhiteSpace(Content);
        }

        /// <summary>
        /// Runs on the UI thread: gives the post this screen's key and stores it in the poster's
        /// saved list and the workspace's list, replacing the entry it was loaded from.
        /// </summary>
        private void ApplyPostData(CafePoster.PostData postData)
        {
            // Idx is set here rather than in SavePost, so the key is whatever _postKey holds when
            // the UI thread runs this.
            postData.Idx = _postKey;
            ActivityLogger view = MainForm.CafeView;
            // The same object is passed to both SaveInto calls, once for the poster's PostingList
            // and once for the view's PostList.
            postData.SaveInto(view.Poster.PostingList);
            postData.SaveInto(view.PostList);
        }
        #endregion

        #endregion
    }

    /// <summary>
    /// The editor's browser panel is part of the view, which is not in the sources. The document
    /// it shares with MainViewModel is the static MainViewModel.MyHtmlString.
    /// </summary>
    internal static class BrowserPanel
    {
        /// <summary>
        /// Returns the static field itself, so SavePost's read leaves MyHtmlString unchanged and
        /// posts whatever was last stored there.
        /// </summary>
        public static string GetDocumentHtml() => MainViewModel.MyHtmlString;
    }
}
