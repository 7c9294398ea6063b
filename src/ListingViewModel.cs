/*
 * Backs the WPF form for a product listing: name, price, categories, condition, delivery option,
 * address, text, tags and images, which it hands to the main window's poster. Each constructor
 * starts a worker thread. StartupLoader resets the form and downloads the main category list, and
 * ResultApplier also copies a saved CafePoster.PostData into the form for editing. Commands from
 * the view go through small On* handlers into ChangeCheck (option flags and the strings they
 * record), the two popups driven by Visible1 and Visible2, the image list methods and WritePost.
 * Images must be uploaded by UploadImagesWorker before WritePost, because ValidateInput counts the
 * returned addresses and WritePost sends them, then stores the listing through PostContext.Submit,
 * saves the poster and closes the window.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace App
{
    public sealed partial class ListingViewModel : NotifyPropertyChangedBase, INamed
    {
        private string articleTitle = "";
        /// <summary>
        /// Category code picked by SelectCategory or restored from a saved listing; WritePost sends
        /// it as category_id.
        /// </summary>
        private string extraData = "";
        /// <summary>
        /// Addresses cut from upload replies by UploadImagesWorker; emptied when an upload starts,
        /// counted by ValidateInput and sent by WritePost as ImageFiles.
        /// </summary>
        private List<string> imageUrls = new List<string>();
        private string boardId = "";
        private string menuCode = StringResources.ReadString(9620);
        private string cafeId = "";
        private string cafeUrl = "";
        private string clubId = "";
        private string tradeArea = "";
        private string openFlag = StringResources.ReadString(7544);
        private string productCondition = "";
        private string searchFlag = "";
        private string scrapFlag = "";
        private string priceFlag = StringResources.ReadString(7544);
        private string safeTradeFlag = StringResources.ReadString(7544);
        private string tagValue = "";
        private string priceUnit = StringResources.ReadString(9623);
        private string optionFlag1 = StringResources.ReadString(7541);
        private string optionFlag2 = StringResources.ReadString(9628);
        private string optionFlag3 = StringResources.ReadString(7541);
        private string optionFlag4 = StringResources.ReadString(7541);
        private string deliveryMethod = StringResources.ReadString(7541);
        private string deliveryType = "";
        private string deliveryCompany = "";
        private string deliveryMemo = "";
        /// <summary>
        /// Local paths of images sent by UploadImagesWorker; emptied together with imageUrls and
        /// sent by WritePost as imgContent.
        /// </summary>
        private List<string> uploadedPaths = new List<string>();
        /// <summary>
        /// Number of the listing being edited, set by ResultApplier; WritePost uses it when
        /// postMode does not select a new number.
        /// </summary>
        private string articleNo = "";
        /// <summary>
        /// Compared with a resource value in WritePost to choose between a new listing number and
        /// articleNo. Each constructor reads it, StartupLoader overwrites it, and ResultApplier
        /// puts the constructor's value back.
        /// </summary>
        private int postMode;
        private int counter2;
        private int counter3;
        private int counter4;
        /// <summary>
        /// Key of the listing: fresh ticks for a new listing, or the saved Idx when editing.
        /// </summary>
        private string timeStamp = "";
        private JArray categoryArray1 = new JArray();
        private JArray categoryArray2 = new JArray();
        private JArray categoryArray3 = new JArray();
        /// <summary>
        /// Main category name to code, filled by ProductRowBinder from the downloaded list and read
        /// by SelectCategory.
        /// </summary>
        private Dictionary<string, string> productCategories = new Dictionary<string, string>();
        /// <summary>
        /// Sub-category name to code, filled by CategoryParser and read by SelectCategory.
        /// </summary>
        private Dictionary<string, string> subCategories = new Dictionary<string, string>();
        /// <summary>
        /// Delivery option that was set when the delivery popup opened, so CancelPopup knows which
        /// flag to reset.
        /// </summary>
        private string popupType = "";
        /// <summary>
        /// DeliveryFee as it was when the delivery popup opened with pay set; CancelPopup writes it
        /// back.
        /// </summary>
        private string savedDeliveryFee = "";
        private bool isLoadVisible;
        private bool isPoss;
        private bool isDel;
        private bool isOld;
        private bool isMi;
        private bool isClean;
        private bool isNew;
        private bool isFree;
        private bool isCU;
        private bool isGS25;
        private bool isHP;
        private bool isPay;
        private bool isNoChange;
        private bool isChange;
        private string productName = "";
        private string price = "";
        private string cate1 = "";
        /// <summary>
        /// Both category indices are strings; WritePost converts them with Convert.ToInt32, and
        /// ApplyResult writes them back from the saved numbers.
        /// </summary>
        private string cate1Index;
        private string deliveryFee = "";
        private List<string> cate1List = new List<string>();
        private string cate2 = "";
        private string cate2Index;
        private List<string> cate2List = new List<string>();
        private string addr;
        private string content = "";
        private string tags = "";
        private bool checkedAll;
        /// <summary>
        /// Both popup properties start with the same resource string; OpenPopup switches one of
        /// them to another value and the close paths put it back.
        /// </summary>
        private string visible1 = StringResources.ReadString(7492);
        private string visible2 = StringResources.ReadString(7492);
        private ObservableCollection<CrawlModels.AddressItem> addrList = new ObservableCollection<CrawlModels.AddressItem>();
        /// <summary>
        /// Snapshot of ImgList taken when the image popup opens, for CancelPopup to restore.
        /// </summary>
        private List<CrawlModels.ImageItem> imageBackup = new List<CrawlModels.ImageItem>();
        private ObservableCollection<CrawlModels.ImageItem> imgList = new ObservableCollection<CrawlModels.ImageItem>();
        private ICommand _IsOldCOmmand;
        private ICommand _IsNewCommand;
        private ICommand _IsCleanCommand;
        private ICommand _IsFreeCommand;
        private ICommand _IsGs25Command;
        private ICommand _IsCUCommand;
        private ICommand _IsHPCommand;
        private ICommand _IsPayCommand;
        private ICommand _IsMiCommand;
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

        /// <summary>
        /// Starts an empty form. The fields read here stay in force only until the loader thread
        /// overwrites them. StartupHook.Run is called on the constructing thread before the worker
        /// exists. IsLoadVisible goes through its setter so the view is notified. The thread runs
        /// StartupLoader.RunStartup, which resets the form and downloads the category list. Its
        /// reference replaces whatever AppSession.ShellThread held. The constructor returns without
        /// waiting, so the lists can still be empty when the view first binds.
        /// </summary>
        public ListingViewModel(MainWindowViewModel mainForm)
        {
            postMode = BinaryResources.ReadInt32(2016);
            counter2 = BinaryResources.ReadInt32(2020);
            counter3 = BinaryResources.ReadInt32(2024);
            counter4 = BinaryResources.ReadInt32(2028);
            isLoadVisible = BinaryResources.ReadInt32(2032) != 0;
            StartupLoader loader = new StartupLoader();
            loader.MainForm = mainForm;
            loader.Owner = this;
            StartupHook.Run();
            IsLoadVisible = BinaryResources.ReadInt32(2036) != 0;
            Thread thread = new Thread(new ThreadStart(loader.RunStartup));
            thread.IsBackground = BinaryResources.ReadInt32(2040) != 0;
            AppSession.ShellThread = thread;
            AppSession.ShellThread.Start();
        }

        /// <summary>
        /// Opens the form on a saved listing. The sequence matches the other constructor, but the
        /// worker runs ResultApplier.RunStartup, which does the same reset and download and then
        /// copies data into the form. data is held by the applier and read only on that thread.
        /// </summary>
        public ListingViewModel(MainWindowViewModel mainForm, CafePoster.PostData data)
        {
            postMode = BinaryResources.ReadInt32(2044);
            counter2 = BinaryResources.ReadInt32(2048);
            counter3 = BinaryResources.ReadInt32(2052);
            counter4 = BinaryResources.ReadInt32(2056);
            isLoadVisible = BinaryResources.ReadInt32(2060) != 0;
            ResultApplier applier = new ResultApplier();
            applier.Post = data;
            applier.MainForm = mainForm;
            applier.Owner = this;
            StartupHook.Run();
            IsLoadVisible = BinaryResources.ReadInt32(2064) != 0;
            Thread thread = new Thread(new ThreadStart(applier.RunStartup));
            thread.IsBackground = BinaryResources.ReadInt32(2068) != 0;
            AppSession.ShellThread = thread;
            AppSession.ShellThread.Start();
        }

        /// <summary>
        /// Static, so every instance shares them; StartupLoader.RunStartup sets all three back to
        /// empty each time a form loads.
        /// </summary>
        public static string Loname = "";
        public static string lat1 = "";
        public static string lon1 = "";

        public string Name
        {
            get { return StringResources.ReadString(7004); }
        }

        /// <summary>
        /// Json.NET skips this property, so serializing the view model does not walk into the main
        /// window's view model.
        /// </summary>
        [JsonIgnore]
        public MainWindowViewModel MainForm { get; set; }

        public CafePoster Work { get; set; }

        public bool IsLoadVisible { get { return isLoadVisible; } set { isLoadVisible = value; OnPropertyChanged(StringResources.ReadString(7031)); } }

        public bool IsPoss { get { return isPoss; } set { isPoss = value; RaisePropertyChanged(StringResources.ReadString(7058)); } }

        public bool IsDel { get { return isDel; } set { isDel = value; RaisePropertyChanged(StringResources.ReadString(7071)); } }

        public bool IsOld { get { return isOld; } set { isOld = value; RaisePropertyChanged(StringResources.ReadString(7082)); } }

        public bool IsMi { get { return isMi; } set { isMi = value; RaisePropertyChanged(StringResources.ReadString(9636)); } }

        public bool IsClean { get { return isClean; } set { isClean = value; RaisePropertyChanged(StringResources.ReadString(9645)); } }

        public bool IsNew { get { return isNew; } set { isNew = value; RaisePropertyChanged(StringResources.ReadString(7093)); } }

        public bool IsFree { get { return isFree; } set { isFree = value; RaisePropertyChanged(StringResources.ReadString(9660)); } }

        public bool IsCU { get { return isCU; } set { isCU = value; RaisePropertyChanged(StringResources.ReadString(9673)); } }

        public bool IsGS25 { get { return isGS25; } set { isGS25 = value; RaisePropertyChanged(StringResources.ReadString(9682)); } }

        public bool IsHP { get { return isHP; } set { isHP = value; RaisePropertyChanged(StringResources.ReadString(9695)); } }

        public bool IsPay { get { return isPay; } set { isPay = value; RaisePropertyChanged(StringResources.ReadString(9704)); } }

        public bool IsNoChange { get { return isNoChange; } set { isNoChange = value; RaisePropertyChanged(StringResources.ReadString(7104)); } }

        public bool IsChange { get { return isChange; } set { isChange = value; RaisePropertyChanged(StringResources.ReadString(7125)); } }

        public string ProductName { get { return productName; } set { productName = value; RaisePropertyChanged(StringResources.ReadString(7142)); } }

        public string Price { get { return price; } set { price = value; RaisePropertyChanged(StringResources.ReadString(7165)); } }

        public string Cate1 { get { return cate1; } set { cate1 = value; RaisePropertyChanged(StringResources.ReadString(7176)); } }

        public string Cate1Index { get { return cate1Index; } set { cate1Index = value; RaisePropertyChanged(StringResources.ReadString(7187)); } }

        public string DeliveryFee { get { return deliveryFee; } set { deliveryFee = value; RaisePropertyChanged(StringResources.ReadString(9715)); } }

        public List<string> Cate1List { get { return cate1List; } set { cate1List = value; RaisePropertyChanged(StringResources.ReadString(7208)); } }

        public string Cate2 { get { return cate2; } set { cate2 = value; RaisePropertyChanged(StringResources.ReadString(7227)); } }

        public string Cate2Index { get { return cate2Index; } set { cate2Index = value; RaisePropertyChanged(StringResources.ReadString(7238)); } }

        public List<string> Cate2List { get { return cate2List; } set { cate2List = value; RaisePropertyChanged(StringResources.ReadString(7259)); } }

        public string Addr { get { return addr; } set { addr = value; RaisePropertyChanged(StringResources.ReadString(7329)); } }

        public string Content { get { return content; } set { content = value; RaisePropertyChanged(StringResources.ReadString(7363)); } }

        public string Tags { get { return tags; } set { tags = value; RaisePropertyChanged(StringResources.ReadString(7378)); } }

        public bool CheckedAll { get { return checkedAll; } set { checkedAll = value; RaisePropertyChanged(StringResources.ReadString(7387)); } }

        public string Visible1 { get { return visible1; } set { visible1 = value; RaisePropertyChanged(StringResources.ReadString(7421)); } }

        public string Visible2 { get { return visible2; } set { visible2 = value; RaisePropertyChanged(StringResources.ReadString(7438)); } }

        public ObservableCollection<CrawlModels.AddressItem> AddrList { get { return addrList; } set { addrList = value; RaisePropertyChanged(StringResources.ReadString(7455)); } }

        public ObservableCollection<CrawlModels.ImageItem> ImgList { get { return imgList; } set { imgList = value; RaisePropertyChanged(StringResources.ReadString(7472)); } }

        /// <summary>
        /// Each command property below builds its RelayCommand on first read and returns the same
        /// object afterwards; the wrapped handler is one of the On* methods further down.
        /// </summary>
        public ICommand IsOldCOmmand
        {
            get
            {
                if (_IsOldCOmmand == null)
                    _IsOldCOmmand = new RelayCommand(new Action<object>(OnIsOld));
                return _IsOldCOmmand;
            }
        }

        public ICommand IsNewCommand
        {
            get
            {
                if (_IsNewCommand == null)
                    _IsNewCommand = new RelayCommand(new Action<object>(OnIsNew));
                return _IsNewCommand;
            }
        }

        public ICommand IsCleanCommand
        {
            get
            {
                if (_IsCleanCommand == null)
                    _IsCleanCommand = new RelayCommand(new Action<object>(OnIsClean));
                return _IsCleanCommand;
            }
        }

        public ICommand IsFreeCommand
        {
            get
            {
                if (_IsFreeCommand == null)
                    _IsFreeCommand = new RelayCommand(new Action<object>(OnIsFree));
                return _IsFreeCommand;
            }
        }

        public ICommand IsGs25Command
        {
            get
            {
                if (_IsGs25Command == null)
                    _IsGs25Command = new RelayCommand(new Action<object>(OnIsGs25));
                return _IsGs25Command;
            }
        }

        public ICommand IsCUCommand
        {
            get
            {
                if (_IsCUCommand == null)
                    _IsCUCommand = new RelayCommand(new Action<object>(OnIsCU));
                return _IsCUCommand;
            }
        }

        public ICommand IsHPCommand
        {
            get
            {
                if (_IsHPCommand == null)
                    _IsHPCommand = new RelayCommand(new Action<object>(OnIsHP));
                return _IsHPCommand;
            }
        }

        public ICommand IsPayCommand
        {
            get
            {
                if (_IsPayCommand == null)
                    _IsPayCommand = new RelayCommand(new Action<object>(OnIsPay));
                return _IsPayCommand;
            }
        }

        public ICommand IsMiCommand
        {
            get
            {
                if (_IsMiCommand == null)
                    _IsMiCommand = new RelayCommand(new Action<object>(OnIsMi));
                return _IsMiCommand;
            }
        }

        public ICommand ImgCommand
        {
            get
            {
                if (_ImgCommand == null)
                    _ImgCommand = new RelayCommand(new Action<object>(OnImg));
                return _ImgCommand;
            }
        }

        public ICommand ImgSCommand
        {
            get
            {
                if (_ImgSCommand == null)
                    _ImgSCommand = new RelayCommand(new Action<object>(OnImgS));
                return _ImgSCommand;
            }
        }

        public ICommand CheckAllCommand
        {
            get
            {
                if (_CheckAllCommand == null)
                    _CheckAllCommand = new RelayCommand(new Action<object>(OnCheckAll));
                return _CheckAllCommand;
            }
        }

        public ICommand PostCommand
        {
            get
            {
                if (_PostCommand == null)
                    _PostCommand = new RelayCommand(new Action<object>(OnPost));
                return _PostCommand;
            }
        }

        public ICommand DelCommand
        {
            get
            {
                if (_DelCommand == null)
                    _DelCommand = new RelayCommand(new Action<object>(OnDel));
                return _DelCommand;
            }
        }

        public ICommand CanCelCommand
        {
            get
            {
                if (_CanCelCommand == null)
                    _CanCelCommand = new RelayCommand(new Action<object>(OnCancel));
                return _CanCelCommand;
            }
        }

        public ICommand Cancel1Comand
        {
            get
            {
                if (_CanCel1Command == null)
                    _CanCel1Command = new RelayCommand(new Action<object>(OnCancel1));
                return _CanCel1Command;
            }
        }

        public ICommand CanCel2Command
        {
            get
            {
                if (_CanCel2Command == null)
                    _CanCel2Command = new RelayCommand(new Action<object>(OnCancel2));
                return _CanCel2Command;
            }
        }

        public ICommand WriteOkCommand
        {
            get
            {
                if (_WriteOkCommand == null)
                    _WriteOkCommand = new RelayCommand(new Action<object>(OnWriteOk));
                return _WriteOkCommand;
            }
        }

        public ICommand OKCommand
        {
            get
            {
                if (_OKCommand == null)
                    _OKCommand = new RelayCommand(new Action<object>(OnOK));
                return _OKCommand;
            }
        }

        public ICommand AddrCommand
        {
            get
            {
                if (_AddrCommand == null)
                    _AddrCommand = new RelayCommand(new Action<object>(OnAddr));
                return _AddrCommand;
            }
        }

        public ICommand Cate1Command
        {
            get
            {
                if (_Cate1Command == null)
                    _Cate1Command = new RelayCommand(new Action<object>(OnCate1));
                return _Cate1Command;
            }
        }

        public ICommand Cate2Command
        {
            get
            {
                if (_Cate2Command == null)
                    _Cate2Command = new RelayCommand(new Action<object>(OnCate2));
                return _Cate2Command;
            }
        }

        /// <summary>
        /// Closes one popup without keeping its changes; d picks which. The delivery branch (key
        /// sent by OnCancel1) sets the flag named in popupType to a resource value and reruns
        /// ChangeCheck for it, so the recorded delivery strings follow that flag. The OnCancel2 key
        /// closes the whole window. Any other key, as sent by OnCancel, is treated as the image
        /// popup.
        /// </summary>
        private void CancelPopup(string d)
        {
            if (d == StringResources.ReadString(7329))
            {
                string l = popupType;
                // popupType was recorded by OpenPopup; if it matches none of the five keys, no
                // flag changes and only Visible1 is reset.
                if (l == StringResources.ReadString(9738))
                {
                    IsFree = BinaryResources.ReadInt32(1732) != 0;
                    ChangeCheck(StringResources.ReadString(9753));
                }
                else if (l == StringResources.ReadString(9741))
                {
                    IsGS25 = BinaryResources.ReadInt32(1736) != 0;
                    ChangeCheck(StringResources.ReadString(9762));
                }
                else if (l == StringResources.ReadString(9744))
                {
                    IsCU = BinaryResources.ReadInt32(1740) != 0;
                    ChangeCheck(StringResources.ReadString(9771));
                }
                else if (l == StringResources.ReadString(9747))
                {
                    IsHP = BinaryResources.ReadInt32(1744) != 0;
                    ChangeCheck(StringResources.ReadString(9776));
                }
                else if (l == StringResources.ReadString(9750))
                {
                    IsPay = BinaryResources.ReadInt32(1748) != 0;
                    // This is the fee OpenPopup copied when the popup opened with pay set, so a
                    // fee typed in the popup is dropped on cancel.
                    DeliveryFee = savedDeliveryFee;
                    ChangeCheck(StringResources.ReadString(9781));
                }
                Visible1 = StringResources.ReadString(7492);
            }
            else if (d == StringResources.ReadString(7505))
            {
                AppSession.CloseWindowByRole(AppSession.CurrentWindow);
            }
            else
            {
                // ImgList is rebuilt from the snapshot OpenPopup took, which undoes images added
                // or removed while the popup was open. The items are the same objects, so
                // IsChecked values changed meanwhile are kept.
                ImgList.Clear();
                foreach (CrawlModels.ImageItem o in imageBackup)
                    ImgList.Add(o);
                Visible2 = StringResources.ReadString(7492);
            }
        }

        /// <summary>
        /// Called with a key naming the option just toggled. Each block tests one key and acts only
        /// when that option's flag is now set. It sets the other flags of the same group to a
        /// resource value and records the option's strings. Condition options (IsOld, IsNew,
        /// IsClean, IsMi) write productCondition. Delivery options (IsGS25, IsCU, IsHP, IsFree,
        /// IsPay) write deliveryCompany, deliveryMethod, deliveryType and, except for pay,
        /// DeliveryFee. When the flag is not set, nothing is written and the earlier strings stay.
        /// ResultApplier turns these strings back into flags, so the two must change together.
        /// </summary>
        private void ChangeCheck(string d)
        {
            if (d == StringResources.ReadString(7514))
            {
                if (IsOld)
                {
                    IsMi = IsClean = IsNew = BinaryResources.ReadInt32(1752) != 0;
                    productCondition = StringResources.ReadString(9788);
                }
            }
            if (d == StringResources.ReadString(7526))
            {
                if (IsNew)
                {
                    IsMi = IsClean = IsOld = BinaryResources.ReadInt32(1756) != 0;
                    productCondition = StringResources.ReadString(9809);
                }
            }
            if (d == StringResources.ReadString(7526))
            {
                if (IsNew)
                {
                    IsMi = IsClean = IsOld = BinaryResources.ReadInt32(1760) != 0;
                    productCondition = StringResources.ReadString(9809);
                }
            }
            if (d == StringResources.ReadString(9824))
            {
                if (IsClean)
                {
                    IsMi = IsNew = IsOld = BinaryResources.ReadInt32(1764) != 0;
                    productCondition = StringResources.ReadString(9835);
                }
            }
            if (d == StringResources.ReadString(9824))
            {
                if (IsClean)
                {
                    IsMi = IsNew = IsOld = BinaryResources.ReadInt32(1768) != 0;
                    productCondition = StringResources.ReadString(9835);
                }
            }
            if (d == StringResources.ReadString(9854))
            {
                if (IsMi)
                {
                    IsClean = IsNew = IsOld = BinaryResources.ReadInt32(1772) != 0;
                    productCondition = StringResources.ReadString(9859);
                }
            }
            // GS25 and CU store the same company, type and fee and differ only in deliveryMethod;
            // HP stores its own company and fee with an empty method.
            if (d == StringResources.ReadString(9762))
            {
                if (IsGS25)
                {
                    IsCU = IsHP = IsFree = IsPay = BinaryResources.ReadInt32(1776) != 0;
                    deliveryCompany = StringResources.ReadString(9870);
                    deliveryMethod = StringResources.ReadString(9762);
                    deliveryType = StringResources.ReadString(9877);
                    DeliveryFee = StringResources.ReadString(9888);
                }
            }
            if (d == StringResources.ReadString(9771))
            {
                if (IsCU)
                {
                    IsGS25 = IsHP = IsFree = IsPay = BinaryResources.ReadInt32(1780) != 0;
                    deliveryCompany = StringResources.ReadString(9870);
                    deliveryMethod = StringResources.ReadString(9897);
                    deliveryType = StringResources.ReadString(9877);
                    DeliveryFee = StringResources.ReadString(9888);
                }
            }
            if (d == StringResources.ReadString(9776))
            {
                if (IsHP)
                {
                    IsGS25 = IsCU = IsFree = IsPay = BinaryResources.ReadInt32(1784) != 0;
                    deliveryCompany = StringResources.ReadString(9902);
                    deliveryMethod = "";
                    deliveryType = StringResources.ReadString(9877);
                    DeliveryFee = StringResources.ReadString(9919);
                }
            }
            if (d == StringResources.ReadString(9753))
            {
                if (IsFree)
                {
                    IsGS25 = IsCU = IsHP = IsPay = BinaryResources.ReadInt32(1788) != 0;
                    deliveryCompany = "";
                    deliveryMethod = "";
                    deliveryType = StringResources.ReadString(9928);
                    DeliveryFee = "";
                }
            }
            // The pay option leaves DeliveryFee as typed; ConfirmAddress and ValidateInput check
            // that value.
            if (d == StringResources.ReadString(9781))
            {
                if (IsPay)
                {
                    IsGS25 = IsCU = IsHP = IsFree = BinaryResources.ReadInt32(1792) != 0;
                    deliveryCompany = "";
                    deliveryMethod = "";
                    deliveryType = StringResources.ReadString(9877);
                }
            }
        }

        /// <summary>
        /// Opens the delivery popup (key sent by OnAddr) or the image popup (any other key, as sent
        /// by OnImg). Each branch sets its own Visible property to the second resource value and
        /// puts the other back to the starting one.
        /// </summary>
        private void OpenPopup(string d)
        {
            if (d == StringResources.ReadString(9941))
            {
                // The tests run in order and each later set flag overwrites popupType. If several
                // are set, pay wins, then HP, CU, GS25 and free. With none set, popupType keeps
                // its earlier value, and a cancel then resets that earlier option.
                if (IsFree)
                    popupType = StringResources.ReadString(9738);
                if (IsGS25) popupType = StringResources.ReadString(9741);
                if (IsCU) popupType = StringResources.ReadString(9744);
                if (IsHP) popupType = StringResources.ReadString(9747);
                if (IsPay)
                {
                    popupType = StringResources.ReadString(9750);
                    savedDeliveryFee = DeliveryFee;
                }
                Visible1 = StringResources.ReadString(7837);
                Visible2 = StringResources.ReadString(7492);
            }
            else
            {
                // Whether ImgList holds fewer items than a resource size is compared with another
                // resource value. A match shows a message and opens nothing. Otherwise the current
                // items are copied into imageBackup for CancelPopup.
                if ((ImgList.Count < BinaryResources.ReadInt32(1796) ? 1 : 0) == BinaryResources.ReadInt32(1800))
                {
                    MessageBox.Show(StringResources.ReadString(7861));
                }
                else
                {
                    imageBackup.Clear();
                    foreach (CrawlModels.ImageItem s in ImgList)
                        imageBackup.Add(s);
                    Visible2 = StringResources.ReadString(7837);
                    Visible1 = StringResources.ReadString(7492);
                }
            }
        }

        /// <summary>
        /// OK button of the delivery popup. It refuses when no delivery option is selected, and for
        /// pay it checks the typed fee before Visible1 is put back. Any failed check shows a
        /// message and leaves the popup as it is. ValidateInput runs the same checks again when the
        /// listing is written.
        /// </summary>
        private void ConfirmAddress()
        {
            int noDelivery;
            // When pay, GS25, CU or free is set, the result is one resource value. Otherwise it
            // depends only on IsHP, taken as 0 or 1 and compared with another resource value.
            if (!IsPay && !IsGS25 && !IsCU && !IsFree) noDelivery = (IsHP ? 1 : 0) == BinaryResources.ReadInt32(1804) ? 1 : 0; else noDelivery = BinaryResources.ReadInt32(1808);
            bool feeParsed;
            int fee;
            if (noDelivery != 0)
            {
                MessageBox.Show(StringResources.ReadString(9948));
            }
            else
            {
                if (IsPay)
                {
                    if (string.IsNullOrEmpty(DeliveryFee))
                    {
                        MessageBox.Show(StringResources.ReadString(9975));
                        return;
                    }
                    // TryParse on the trimmed text accepts " 3000 " but rejects "3,000", "3.5" and
                    // digits beyond the int range, all of which lead to the message below.
                    feeParsed = int.TryParse(DeliveryFee.Trim(), out fee);
                    if ((feeParsed ? 1 : 0) == BinaryResources.ReadInt32(1812))
                    {
                        MessageBox.Show(StringResources.ReadString(9998));
                        return;
                    }
                    // The fee must lie within two bounds read from resources; the range test calls
                    // Convert.ToInt32 on the fee text again rather than using the parsed
                    // value.
                    if ((BinaryResources.ReadInt32(1816) > Convert.ToInt32(DeliveryFee) ? BinaryResources.ReadInt32(1824) : BinaryResources.ReadInt32(1820) < Convert.ToInt32(DeliveryFee) ? 1 : 0) != 0)
                    {
                        MessageBox.Show(StringResources.ReadString(10029));
                        return;
                    }
                }
                Visible1 = StringResources.ReadString(7492);
            }
        }

        /// <summary>
        /// AppSession.ShowMessage runs before the file dialog opens. The dialog's result is not
        /// read; a cancelled dialog leaves FileName empty. Whether the name is empty, taken as 0 or
        /// 1, is compared with a resource value to decide whether to add one item, whose IsChecked
        /// also comes from resources.
        /// </summary>
        private void AddImage()
        {
            AppSession.ShowMessage("", StringResources.ReadString(7959), null, null, BinaryResources.ReadInt32(1828));
            OpenFileDialog d = new OpenFileDialog();
            d.Filter = StringResources.ReadString(8329);
            d.ShowDialog();
            string l = d.FileName;
            if ((string.IsNullOrEmpty(l) ? 1 : 0) == BinaryResources.ReadInt32(1832))
            {
                CrawlModels.ImageItem n = new CrawlModels.ImageItem();
                n.IsChecked = BinaryResources.ReadInt32(1836) != 0;
                n.FilePath = l;
                ImgList.Add(n);
            }
        }

        /// <summary>
        /// Sets IsChecked of every current image to CheckedAll; an empty list does nothing.
        /// DeleteImages acts on these flags.
        /// </summary>
        private void CheckAllImages()
        {
            foreach (CrawlModels.ImageItem e in ImgList)
                e.IsChecked = CheckedAll;
        }

        /// <summary>
        /// Starts the upload unless the AppSession job chosen by a resource value is running. Both
        /// result lists are emptied first, so a new upload replaces the earlier addresses rather
        /// than adding to them. Until the worker finishes, ValidateInput sees only the addresses
        /// gathered so far. The call returns at once; the worker is kept in
        /// AppSession.BackgroundThread.
        /// </summary>
        private void UploadImages()
        {
            if (!AppSession.IsRunning(BinaryResources.ReadInt32(1840)))
            {
                imageUrls.Clear();
                uploadedPaths.Clear();
                AppSession.BackgroundThread = new Thread(new ThreadStart(UploadImagesWorker));
                AppSession.BackgroundThread.IsBackground = BinaryResources.ReadInt32(1844) != 0;
                AppSession.BackgroundThread.Start();
                Visible2 = StringResources.ReadString(7492);
            }
        }

        /// <summary>
        /// Removes checked images. Nothing happens while the AppSession job is running. Whether any
        /// image is checked is compared with a resource value to choose between a message and the
        /// removal. Both filters are built once and cached in static fields of Predicates.
        /// </summary>
        private void DeleteImages()
        {
            if (AppSession.IsRunning(BinaryResources.ReadInt32(1848)))
            {
            }
            else if ((Enumerable.Any(ImgList, Predicates.CheckedFilter ?? (Predicates.CheckedFilter = new Func<CrawlModels.ImageItem, bool>(Predicates.Instance.IsImageChecked))) ? 1 : 0) == BinaryResources.ReadInt32(1852))
            {
                AppSession.ShowMessage("", StringResources.ReadString(8489), null, null, BinaryResources.ReadInt32(1856));
            }
            else
            {
                // Enumerable.Where is deferred and would read ImgList only after the Clear()
                // below. The filtered items are copied with ToList first, so the re-add
                // loop does not enumerate the collection it is emptying.
                IEnumerable<CrawlModels.ImageItem> d = Enumerable.Where(ImgList, Predicates.UncheckedFilter ?? (Predicates.UncheckedFilter = new Func<CrawlModels.ImageItem, bool>(Predicates.Instance.IsImageUnchecked))).ToList();
                ImgList.Clear();
                foreach (CrawlModels.ImageItem n in d)
                    ImgList.Add(n);
            }
        }

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, showing its message and
        /// returning a resource-read bool. The last return is reached only when all pass. Order:
        /// product name, price presence (with IsDel), price parse, minimum price, sub-category,
        /// content, condition option, address, delivery option, pay fee, uploaded image count. Trim
        /// is called on ProductName, Price and Content, so none may be null.
        /// </summary>
        private bool ValidateInput()
        {
            bool priceParsed;
            int priceValue;
            bool feeParsed;
            int feeValue;
            if (string.IsNullOrEmpty(ProductName.Trim()))
            {
                MessageBox.Show(StringResources.ReadString(8520));
                return BinaryResources.ReadInt32(1860) != 0;
            }
            else if ((!string.IsNullOrEmpty(Price.Trim()) ? BinaryResources.ReadInt32(1868) : (IsDel ? 1 : 0) == BinaryResources.ReadInt32(1864) ? 1 : 0) != 0)
            {
                MessageBox.Show(StringResources.ReadString(8543));
                return BinaryResources.ReadInt32(1872) != 0;
            }
            else
            {
                priceParsed = int.TryParse(Price.Trim(), out priceValue);
                if ((priceParsed ? 1 : 0) == BinaryResources.ReadInt32(1876))
                {
                    MessageBox.Show(StringResources.ReadString(10084));
                    return BinaryResources.ReadInt32(1880) != 0;
                }
                // Convert.ToInt32 reads the same trimmed text TryParse just accepted, so it cannot
                // throw here; "15000" becomes 15000 and is compared with the resource minimum.
                if (Convert.ToInt32(Price.Trim()) < BinaryResources.ReadInt32(1884))
                {
                    MessageBox.Show(StringResources.ReadString(10113));
                    return BinaryResources.ReadInt32(1888) != 0;
                }
                if (string.IsNullOrEmpty(Cate2))
                {
                    MessageBox.Show(StringResources.ReadString(8589));
                    return BinaryResources.ReadInt32(1892) != 0;
                }
                if (string.IsNullOrEmpty(Content.Trim()))
                {
                    MessageBox.Show(StringResources.ReadString(8625));
                    return BinaryResources.ReadInt32(1896) != 0;
                }
                int noCondition;
                if (!IsOld && !IsNew && !IsMi) noCondition = (IsClean ? 1 : 0) == BinaryResources.ReadInt32(1900) ? 1 : 0; else noCondition = BinaryResources.ReadInt32(1904);
                if (noCondition != 0)
                {
                    MessageBox.Show(StringResources.ReadString(8766));
                    return BinaryResources.ReadInt32(1908) != 0;
                }
                if (string.IsNullOrEmpty(Addr))
                {
                    MessageBox.Show(StringResources.ReadString(8854));
                    return BinaryResources.ReadInt32(1912) != 0;
                }
                int noDelivery;
                if (!IsCU && !IsGS25 && !IsFree && !IsPay) noDelivery = (IsHP ? 1 : 0) == BinaryResources.ReadInt32(1916) ? 1 : 0; else noDelivery = BinaryResources.ReadInt32(1920);
                if (noDelivery != 0)
                {
                    MessageBox.Show(StringResources.ReadString(10154));
                    return BinaryResources.ReadInt32(1924) != 0;
                }
                if (IsPay)
                {
                    if (string.IsNullOrEmpty(DeliveryFee))
                    {
                        MessageBox.Show(StringResources.ReadString(9975));
                        return BinaryResources.ReadInt32(1928) != 0;
                    }
                    feeParsed = int.TryParse(DeliveryFee.Trim(), out feeValue);
                    if ((feeParsed ? 1 : 0) == BinaryResources.ReadInt32(1932))
                    {
                        MessageBox.Show(StringResources.ReadString(9998));
                        return BinaryResources.ReadInt32(1936) != 0;
                    }
                    if ((BinaryResources.ReadInt32(1940) > Convert.ToInt32(DeliveryFee) ? BinaryResources.ReadInt32(1948) : BinaryResources.ReadInt32(1944) < Convert.ToInt32(DeliveryFee) ? 1 : 0) != 0)
                    {
                        MessageBox.Show(StringResources.ReadString(10029));
                        return BinaryResources.ReadInt32(1952) != 0;
                    }
                }
                // imageUrls is filled only by UploadImagesWorker, so this check ties writing the
                // listing to a finished upload.
                if (imageUrls.Count == BinaryResources.ReadInt32(1956))
                {
                    MessageBox.Show(StringResources.ReadString(8875));
                    return BinaryResources.ReadInt32(1960) != 0;
                }
                return BinaryResources.ReadInt32(1964) != 0;
            }
        }

        /// <summary>
        /// Writes the listing. Returns early when the AppSession job is running or validation
        /// fails. It then picks the listing number, turns the flags into the strings the listing
        /// stores, and fills a PostData from the form. PostContext.Submit stores it on the UI
        /// thread, then the poster is saved and the window closed.
        /// </summary>
        private void WritePost()
        {
            PostContext d = new PostContext();
            d.Owner = this;
            if (AppSession.IsRunning(BinaryResources.ReadInt32(1968)))
                return;
            if ((ValidateInput() ? 1 : 0) == BinaryResources.ReadInt32(1972)) return;
            d.PostNo = "";
            string e;
            // When postMode equals the resource value the listing is new. The poster's HelloIndex
            // is advanced by a resource step and the result becomes the number, with a fresh key
            // from DateTime.Now.Ticks. Otherwise the number and key restored by ResultApplier are
            // kept, so saving matches the existing entry.
            if (postMode == BinaryResources.ReadInt32(1976))
            {
                CafePoster y = MainForm.Poster;
                int o = y.HelloIndex + BinaryResources.ReadInt32(1980);
                y.HelloIndex = o;
                d.PostNo = o.ToString();
                timeStamp = DateTime.Now.Ticks.ToString();
            }
            else d.PostNo = articleNo;
            e = string.Empty;
            // IsPoss and IsDel each choose between two resource strings for safeTradeFlag and
            // priceFlag. The price text is sent only when priceFlag holds the value the IsDel
            // branch assigns; otherwise the price field stays empty.
            if (IsPoss) safeTradeFlag = StringResources.ReadString(7541); else safeTradeFlag = StringResources.ReadString(7544);
            if (IsDel) priceFlag = StringResources.ReadString(7541); else priceFlag = StringResources.ReadString(7544);
            if (priceFlag == StringResources.ReadString(7541)) e = Price;
            CafePoster.PostData postData = new CafePoster.PostData();
            postData.ArticleId = d.PostNo;
            postData.Idx = timeStamp;
            postData.Mode = StringResources.ReadString(10179);
            postData.PName = ProductName;
            postData.attachLink = tradeArea;
            postData.Used = productCondition;
            postData.price = e;
            postData.Tag3 = Tags;
            postData.ImageFiles = imageUrls;
            postData.location = Addr;
            postData.categoy2 = Cate2;
            postData.content = Content;
            // Convert.ToInt32 turns a null index into 0 and throws FormatException on non-numeric
            // text; "4" becomes 4.
            postData.FirstNumber = Convert.ToInt32(Cate1Index);
            postData.SecondNumber = Convert.ToInt32(Cate2Index);
            postData.DP = deliveryType;
            postData.DM = deliveryMethod;
            postData.DF = DeliveryFee;
            postData.DMD = deliveryCompany;
            postData.imgContent = uploadedPaths;
            postData.category_id = extraData;
            d.Data = postData;
            // Dispatcher.Invoke runs Submit on the UI thread and waits, so both lists hold the
            // listing before the poster is saved.
            System.Windows.Application.Current.Dispatcher.Invoke(new Action(d.Submit));
            MainForm.Crawler.Poster.Save();
            // The window is closed right after the submit action is handed to the dispatcher and the
            // poster is saved.
            AppSession.CloseWindowByRole(AppSession.CurrentWindow);
        }

        /// <summary>
        /// Command handlers: each ignores its argument and calls one method with a key. The
        /// condition and delivery handlers pass the keys ChangeCheck tests. OnImg and OnCancel pass
        /// the same key, which OpenPopup and CancelPopup both treat as the image popup. OnAddr,
        /// OnCancel1 and OnCancel2 open the delivery popup, cancel it and close the window.
        /// </summary>
        private void OnIsOld(object d) => ChangeCheck(StringResources.ReadString(7514));
        private void OnIsNew(object d) => ChangeCheck(StringResources.ReadString(7526));
        private void OnIsClean(object d) => ChangeCheck(StringResources.ReadString(9824));
        private void OnIsFree(object d) => ChangeCheck(StringResources.ReadString(9753));
        private void OnIsGs25(object d) => ChangeCheck(StringResources.ReadString(9762));
        private void OnIsCU(object d) => ChangeCheck(StringResources.ReadString(9771));
        private void OnIsHP(object d) => ChangeCheck(StringResources.ReadString(9776));
        private void OnIsPay(object d) => ChangeCheck(StringResources.ReadString(9781));
        private void OnIsMi(object d) => ChangeCheck(StringResources.ReadString(9854));
        private void OnImg(object d) => OpenPopup(StringResources.ReadString(8909));
        private void OnImgS(object d) => AddImage();
        private void OnCheckAll(object d) => CheckAllImages();
        private void OnPost(object d) => UploadImages();
        private void OnDel(object d) => DeleteImages();
        private void OnCancel(object d) => CancelPopup(StringResources.ReadString(8909));
        private void OnCancel1(object d) => CancelPopup(StringResources.ReadString(7329));
        private void OnCancel2(object d) => CancelPopup(StringResources.ReadString(7505));
        private void OnWriteOk(object d) => WritePost();
        private void OnOK(object d) => ConfirmAddress();
        private void OnAddr(object d) => OpenPopup(StringResources.ReadString(9941));
        private void OnCate1(object d) => SelectCategory(StringResources.ReadString(7541));
        private void OnCate2(object d) => SelectCategory(StringResources.ReadString(7533));

        /// <summary>
        /// Keeps the code of the chosen category, looked up by name in the maps the loaders fill;
        /// WritePost stores it with the listing (extraData).
        /// </summary>
        private void SelectCategory(string d)
        {
            // A name missing from its map leaves extraData unchanged. Both branches write the same
            // field, so choosing a sub-category after a main category replaces the main category's
            // code.
            if (d == StringResources.ReadString(7541) && productCategories.ContainsKey(Cate1))
                extraData = productCategories[Cate1];
            if (d == StringResources.ReadString(7533) && subCategories.ContainsKey(Cate2))
                extraData = subCategories[Cate2];
        }

        private void UploadImagesWorker()
        {
            // This runs on AppSession.BackgroundThread while ImgList stays bound to the view, so
            // it walks a copy; images added or removed meanwhile wait for the next upload. A
            // failed request or reply ends the upload and is written to the log file.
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
                    // One multipart request per image, with fixed headers, one form field and the
                    // file under a resource name. An exception here ends the loop, and later
                    // images are not sent.
                    string response = HttpPoster.UploadFiles(url, fields, null, headers, Encoding.GetEncoding(StringResources.ReadString(9580)), files);
                    uploadedPaths.Add(path);
                    // The address is cut from the reply text: split by a regex, take one piece,
                    // trim with a character set, split by one separator and take one piece, each
                    // step chosen by resource values. A reply that lacks the chosen piece makes
                    // the index throw, which also ends the loop.
                    string part = Regex.Split(response, StringResources.ReadString(9593))[BinaryResources.ReadInt32(1984)];
                    char[] trimChars = new char[BinaryResources.ReadInt32(1988)];
                    trimChars[BinaryResources.ReadInt32(1992)] = (char)BinaryResources.ReadInt32(1996);
                    string trimmed = part.Trim(trimChars);
                    char[] separators = new char[BinaryResources.ReadInt32(2000)];
                    separators[BinaryResources.ReadInt32(2004)] = (char)BinaryResources.ReadInt32(2008);
                    imageUrls.Add(trimmed.Split(separators)[BinaryResources.ReadInt32(2012)]);
                }
            }
            catch (Exception ex)
            {
                AppSession.WriteLog(ex.ToString());
            }
        }

        /// <summary>
        /// Worker that readies a blank form. It runs on the thread a constructor starts, either
        /// directly or inside ResultApplier. It resets the owner's private fields and properties
        /// (many to the values their initializers give), then downloads the main category list and
        /// adds each row on the UI thread.
        /// </summary>
        private sealed class StartupLoader
        {
            public ListingViewModel Owner;
            public MainWindowViewModel MainForm;

            internal void RunStartup()
            {
                Owner.MainForm = MainForm;
                Owner.postMode = BinaryResources.ReadInt32(10496);
                Owner.Work = new CafePoster(MainForm);
                ListingViewModel.Loname = "";
                ListingViewModel.lat1 = "";
                ListingViewModel.lon1 = "";
                Owner.articleTitle = "";
                Owner.extraData = "";
                Owner.imageUrls = new List<string>();
                Owner.boardId = "";
                Owner.menuCode = StringResources.ReadString(9620);
                Owner.cafeId = "";
                Owner.cafeUrl = "";
                Owner.clubId = "";
                Owner.tradeArea = "";
                Owner.openFlag = StringResources.ReadString(7544);
                Owner.productCondition = "";
                Owner.searchFlag = "";
                Owner.scrapFlag = "";
                Owner.priceFlag = StringResources.ReadString(7544);
                Owner.safeTradeFlag = StringResources.ReadString(7544);
                Owner.tagValue = "";
                Owner.priceUnit = StringResources.ReadString(9623);
                Owner.optionFlag1 = StringResources.ReadString(7541);
                Owner.optionFlag2 = StringResources.ReadString(9628);
                Owner.optionFlag3 = StringResources.ReadString(7541);
                Owner.optionFlag4 = StringResources.ReadString(7541);
                Owner.uploadedPaths = new List<string>();
                Owner.articleNo = "";
                Owner.postMode = BinaryResources.ReadInt32(10500);
                Owner.counter2 = BinaryResources.ReadInt32(10504);
                Owner.counter3 = BinaryResources.ReadInt32(10508);
                Owner.counter4 = BinaryResources.ReadInt32(10512);
                Owner.timeStamp = "";
                Owner.ProductName = string.Empty;
                Owner.Price = string.Empty;
                Owner.Content = string.Empty;
                // One resource value is given to these six flags, and another, below, to six more.
                bool s = BinaryResources.ReadInt32(10516) != 0;
                Owner.IsPoss = s;
                Owner.IsDel = s;
                Owner.IsNew = s;
                Owner.IsOld = s;
                Owner.IsNoChange = s;
                Owner.IsChange = s;
                Owner.ImgList.Clear();
                Owner.categoryArray2 = new JArray();
                Owner.categoryArray3 = new JArray();
                Owner.productCategories.Clear();
                Owner.subCategories.Clear();
                Owner.DeliveryFee = string.Empty;
                Owner.deliveryMemo = string.Empty;
                Owner.deliveryCompany = string.Empty;
                Owner.deliveryType = string.Empty;
                Owner.deliveryMethod = string.Empty;
                s = BinaryResources.ReadInt32(10520) != 0;
                Owner.IsGS25 = s;
                Owner.IsHP = s;
                Owner.IsCU = s;
                Owner.IsClean = s;
                Owner.IsFree = s;
                Owner.IsPay = s;
                Owner.Cate1List = new List<string>();
                Owner.Cate2List = new List<string>();
                string d = StringResources.ReadString(46170);
                Dictionary<string, string> e = new Dictionary<string, string>();
                e.Add(StringResources.ReadString(13527), StringResources.ReadString(46267));
                // Network call on the loader thread; the reply must be a JSON object whose array
                // property lists the categories. A failed request or reply leaves the lists empty
                // and is written to the log file.
                try
                {
                    string l = HttpPoster.Post(d, null, Encoding.UTF8, null, null, e);
                    JObject m = JObject.Parse(l);
                    // SelectToken returns null when the path is missing, and ToString on null then
                    // throws. A row that is not a JSON object fails the cast below. Both land in
                    // the catch, keeping the rows added so far.
                    JArray n = JArray.Parse(m.SelectToken(StringResources.ReadString(46497)).ToString());
                    foreach (JToken token in n)
                    {
                        ProductRowBinder v = new ProductRowBinder();
                        v.Loader = this;
                        v.Row = (JObject)token;
                        // Cate1List and productCategories are changed on the UI thread; Invoke
                        // waits for each row, so rows are added in reply order.
                        AppSession.CurrentWindow.Dispatcher.Invoke(new Action(v.AddProductRow));
                    }
                }
                catch (Exception ex)
                {
                    AppSession.WriteLog(ex.ToString());
                }
                // Placed after the catch, so IsLoadVisible is set from resources whether or not
                // the download worked.
                Owner.IsLoadVisible = BinaryResources.ReadInt32(10524) != 0;
            }
        }

        /// <summary>
        /// Adds one main-category row: name to code in productCategories, and the name to
        /// Cate1List. The map is written first, so a duplicate name makes Dictionary.Add throw
        /// before the list grows, keeping the two in step.
        /// </summary>
        private sealed class ProductRowBinder
        {
            public JObject Row;
            public StartupLoader Loader;

            internal void AddProductRow()
            {
                Loader.Owner.productCategories.Add(Row.SelectToken(StringResources.ReadString(7852)).ToString(), Row.SelectToken(StringResources.ReadString(46506)).ToString());
                Loader.Owner.Cate1List.Add(Row.SelectToken(StringResources.ReadString(7852)).ToString());
            }
        }

        private sealed partial class ResultApplier
        {
            public ListingViewModel Owner;
            public CafePoster.PostData Post;
            public MainWindowViewModel MainForm;
            public Action Callback;

            /// <summary>
            /// Runs on the worker thread started by the second constructor. The fresh-screen load
            /// (StartupLoader) runs first; the constructor's postMode is then put back, so WritePost
            /// keeps the listing's number and key, and the listing is copied into the screen.
            /// </summary>
            internal void RunStartup()
            {
                // The loader runs inline on this thread, so its reset and category download finish
                // before the listing's values are copied over them.
                int mode = Owner.postMode;
                StartupLoader loader = new StartupLoader();
                loader.Owner = Owner;
                loader.MainForm = MainForm;
                loader.RunStartup();
                Owner.postMode = mode;
                Owner.articleNo = Post.ArticleId;
                Owner.timeStamp = Post.Idx;
                // The members WritePost fills, read back in its order.
                Owner.ProductName = Post.PName;
                Owner.tradeArea = Post.attachLink;
                Owner.productCondition = Post.Used;
                Owner.Price = Post.price;
                Owner.Tags = Post.Tag3;
                Owner.Addr = Post.location;
                Owner.Content = Post.content;
                Owner.deliveryType = Post.DP;
                Owner.deliveryMethod = Post.DM;
                Owner.DeliveryFee = Post.DF;
                Owner.deliveryCompany = Post.DMD;
                Owner.extraData = Post.category_id;
                // Copies, so a new upload (which clears these lists) leaves the saved listing intact.
                Owner.imageUrls = new List<string>(Post.ImageFiles);
                Owner.uploadedPaths = new List<string>(Post.imgContent);
                // The flags light as ChangeCheck would have set the saved values.
                Owner.IsOld = Owner.productCondition == StringResources.ReadString(9788);
                Owner.IsNew = Owner.productCondition == StringResources.ReadString(9809);
                Owner.IsClean = Owner.productCondition == StringResources.ReadString(9835);
                Owner.IsMi = Owner.productCondition == StringResources.ReadString(9859);
                Owner.IsGS25 = Owner.deliveryMethod == StringResources.ReadString(9762);
                Owner.IsCU = Owner.deliveryMethod == StringResources.ReadString(9897);
                Owner.IsHP = Owner.deliveryCompany == StringResources.ReadString(9902);
                Owner.IsFree = Owner.deliveryType == StringResources.ReadString(9928);
                // The GS25, CU and HP branches of ChangeCheck store the same deliveryType as pay
                // but also put a company string in deliveryCompany, while the pay branch stores an
                // empty one; the empty company tells pay apart.
                Owner.IsPay = Owner.deliveryType == StringResources.ReadString(9877) && Owner.deliveryCompany == "";
                // ApplyResult runs on the UI thread; Invoke waits, so this worker ends only after
                // the category fields are set.
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(ApplyResult));
            }

            /// <summary>
            /// Puts the saved category numbers back as strings (FirstNumber 2 becomes "2"), the
            /// form WritePost converts back with Convert.ToInt32. Only the sub-category name is
            /// restored; Cate1 itself is not set here.
            /// </summary>
            internal void ApplyResult()
            {
                ListingViewModel e = Owner;
                int d = Post.FirstNumber;
                e.Cate1Index = d.ToString();
                Owner.Cate2 = Post.categoy2;
                ListingViewModel p = Owner;
                d = Post.SecondNumber;
                p.Cate2Index = d.ToString();
            }
        }

        /// <summary>
        /// Adds one sub-category row the same way ProductRowBinder adds a main one: name to code in
        /// subCategories, then the name to Cate2List. A duplicate name throws in Dictionary.Add
        /// before the list grows.
        /// </summary>
        private sealed class CategoryParser
        {
            public JObject Row;
            public ResultApplier Applier;

            internal void AddCategoryItem()
            {
                Applier.Owner.subCategories.Add(Row.SelectToken(StringResources.ReadString(7852)).ToString(), Row.SelectToken(StringResources.ReadString(46506)).ToString());
                Applier.Owner.Cate2List.Add(Row.SelectToken(StringResources.ReadString(7852)).ToString());
            }
        }

        /// <summary>
        /// Holds the two image filters DeleteImages uses. The delegates are built from the single
        /// Instance on first use and kept in the static fields.
        /// </summary>
        [Serializable]
        internal sealed class Predicates
        {
            public static Func<CrawlModels.ImageItem, bool> CheckedFilter;
            public static Func<CrawlModels.ImageItem, bool> UncheckedFilter;
            public static readonly Predicates Instance = new Predicates();

            internal bool IsImageChecked(CrawlModels.ImageItem d) => d.IsChecked;

            /// <summary>
            /// True when IsChecked, taken as 0 or 1, equals a resource value; DeleteImages keeps
            /// the items for which this holds.
            /// </summary>
            internal bool IsImageUnchecked(CrawlModels.ImageItem d) => (d.IsChecked ? 1 : 0) == BinaryResources.ReadInt32(10664);
        }

        private sealed partial class PostContext
        {
            public ListingViewModel Owner;
            public CafePoster.PostData Data;
            public string PostNo;

            /// <summary>
            /// Stores the listing in the poster's saved list and in the posting workspace's list,
            /// replacing the entry with the same key when the screen edited one.
            /// </summary>
            internal void Submit()
            {
                // Called through Dispatcher.Invoke from WritePost, so both saves happen on the UI
                // thread; the same Data object goes into the poster's PostingList and the
                // workspace's PostList.
                ActivityLogger view = Owner.MainForm.Crawler;
                Data.SaveInto(view.Poster.PostingList);
                Data.SaveInto(view.PostList);
            }
        }
    }
}
