/*
 * Holds the state behind one page of the main window: static cookie and token tables keyed by
 * string, collections for lists, header and option strings, and commands that lead to handler
 * methods. The constructor fills every field from the StringResources and BinaryResources tables
 * and stores the view model. It then builds a CafePoster from that view model, sets the market and
 * sort selections through their properties, and calls LoadState last. Log output builds up in
 * LogText, whose setter raises a change notification. Each command property creates its
 * RelayCommand on first read and returns that same instance afterwards.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Net;
using System.Threading;
using System.Windows.Input;
namespace App
{
	public sealed partial class ActivityLogger : NotifyPropertyChangedBase, INamed
	{
		/// <summary>
		/// The view model given to the constructor, which is also handed to the CafePoster built
		/// there.
		/// </summary>
		private MainWindowViewModel mainForm;

		/// <summary>
		/// This table is static, so every ActivityLogger instance shares one cookie container per
		/// string key for the life of the process.
		/// </summary>
		public static Dictionary<string, CookieContainer> Cookies = new Dictionary<string, CookieContainer>();

		public static Dictionary<string, CookieContainer> CookiesD = new Dictionary<string, CookieContainer>();

		/// <summary>
		/// Static like the cookie tables, so a token stored through one instance is visible to all
		/// others.
		/// </summary>
		public static Dictionary<string, string> token = new Dictionary<string, string>();

		public static Dictionary<string, string> BTokenN = new Dictionary<string, string>();

		public static Dictionary<string, string> BTokenF = new Dictionary<string, string>();

		public static Dictionary<string, string> BTokenD = new Dictionary<string, string>();

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isInitialized;

		/// <summary>
		/// Public and never assigned in the constructor, so it is null until other code sets it.
		/// </summary>
		public Thread worker;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CafePoster poster;

		private string logText;

		// AppendLogEntry locks this, not the log string, which each append replaces.
		private readonly object logLock = new object();

		/// <summary>
		/// Each command backing field stays null until its property is first read.
		/// </summary>
		private ICommand _SaveExcelCommand;

		private ICommand _WIdCommand;

		private ICommand _CafeSCommand;

		private ICommand _HeadCommand;

		private ICommand _DownCommand;

		private ICommand _IsPageCommand;

		private ICommand _IsDelCommand;

		private ICommand _IsSameTimeCommand;

		private ICommand _IsOldCommand;

		private ICommand _PAddCommand;

		private ICommand _PSDelCOmmand;

		private ICommand _WriteCommand;

		private ICommand _StopCommand;

		private ICommand _AddCommand;

		private ICommand _IdCertCommand;

		private ICommand _FAddCommand;

		private ICommand _FAdd1Command;

		private ICommand _WAddCommand;

		private ICommand _PEditCommand;

		private ICommand _SDelCOmmand;

		private ICommand _MarketCommand;

		private ICommand _ADelCOmmand;

		private ICommand _WSDelCommand;

		private ICommand _CheckAllCommand;

		private ICommand _WCheckAllCommand;

		private ICommand _LogSaveCommand;

		private ICommand _LogCommand;

		private ICommand _PCheckAllCommand;

		private INamed currentPageViewModel;

		private string reVisible;

		/// <summary>
		/// The constructor creates all of these collections empty, so a list bound to them never
		/// starts out null.
		/// </summary>
		private ObservableCollection<CafePoster> workList;

		private ObservableCollection<CafePoster.AccountInfo> idList;

		private ObservableCollection<CafePoster.PostData> postList;

		private ObservableCollection<string> wHeadList;

		private ObservableCollection<string> wDivideList;

		private ObservableCollection<string> wCafeList;

		private ObservableCollection<string> wPostList;

		private ObservableCollection<string> wIdList;

		private string wCafe;

		private string wDivide;

		private string wHead;

		private string workId;

		private string wPost;

		private string fore1;

		private string fore2;

		private string fore3;

		private string workCnt;

		private string sucCnt;

		private string failCount;

		private string imageSource;

		/// <summary>
		/// Public list of row collections, empty after construction.
		/// </summary>
		public List<ObservableCollection<CrawlModels.StoreRecord>> Rows;

		private bool isDel;

		private string postMarket;

		private string sMarketName;

		private string sPage;

		private string sSort;

		private string ePage;

		private List<string> logTypeList;

		private string logType;

		private bool isSameTime;

		private bool wCheckedAll;

		private bool pCheckedAll;

		private bool checkedAll;

		private ObservableCollection<string> postMarketList;

		/// <summary>
		/// The static initializer creates this list before any instance exists, and every instance
		/// then shares it.
		/// </summary>
		public static List<CrawlModels.StoreRecord> TempStore
		{
			get;
			set;
		} = new List<CrawlModels.StoreRecord>();


		private ObservableCollection<CrawlModels.StoreEntry> pageList;

		private ObservableCollection<string> sortList;

		private ObservableCollection<string> marketList;

		private string proHeader;

		private string opHeader;

		private string iDHeader;

		private string starHeader;

		private string scHeader;

		private string coHeader;

		private string dateHeader;

		private bool isStar;

		private bool isReCnt;

		private bool isPage;

		private string userId;

		private string userPw;

		private string wPostIndex;

		private string wIdIndex;

		private string wDivideIndex;

		private string wHeadIndex;

		private string wCafeIndex;

		/// <summary>
		/// Public and set to null by the constructor.
		/// </summary>
		public Component Session;

		/// <summary>
		/// These numeric settings are read once from BinaryResources at construction and are not
		/// read again here.
		/// </summary>
		private int pageCount;

		private int maxPages;

		private int delayMs;

		private int retryCount;

		private double ratio;

		public ActivityLogger(MainWindowViewModel viewModel)
		{
			// Each boolean flag here and below is true when its BinaryResources integer is
			// nonzero.
			isInitialized = BinaryResources.ReadInt32(4940) != 0;
			poster = null;
			logText = "";
			// This is the same entry that UpdatePageOptions assigns in its page branch and its
			// fallback branch.
			reVisible = StringResources.ReadString(7492);
			workList = new ObservableCollection<CafePoster>();
			idList = new ObservableCollection<CafePoster.AccountInfo>();
			postList = new ObservableCollection<CafePoster.PostData>();
			wHeadList = new ObservableCollection<string>();
			wDivideList = new ObservableCollection<string>();
			wCafeList = new ObservableCollection<string>();
			wPostList = new ObservableCollection<string>();
			wIdList = new ObservableCollection<string>();
			workId = string.Empty;
			fore1 = StringResources.ReadString(10886);
			fore2 = StringResources.ReadString(13054);
			// fore2 and fore3 read the same entry, so they start out equal.
			fore3 = StringResources.ReadString(13054);
			workCnt = StringResources.ReadString(7544);
			// workCnt, sucCnt and failCount also share one entry and start equal.
			sucCnt = StringResources.ReadString(7544);
			failCount = StringResources.ReadString(7544);
			imageSource = StringResources.ReadString(12987);
			// SortList later gets a separate collection with these same two entries, so the two
			// lists are equal in content but are different objects.
			List<string> headers = new List<string>();
			headers.Add(StringResources.ReadString(12533));
			headers.Add(StringResources.ReadString(12540));
			logTypeList = headers;
			// The markets list below holds these same three entries in reverse order.
			ObservableCollection<string> postMarkets = new ObservableCollection<string>();
			postMarkets.Add(StringResources.ReadString(12533));
			postMarkets.Add(StringResources.ReadString(8900));
			postMarkets.Add(StringResources.ReadString(10179));
			postMarketList = postMarkets;
			pageList = new ObservableCollection<CrawlModels.StoreEntry>();
			Rows = new List<ObservableCollection<CrawlModels.StoreRecord>>();
			postMarket = "";
			sMarketName = "";
			// sPage and ePage read one entry, so the start and end values begin equal.
			sPage = StringResources.ReadString(7541);
			sSort = StringResources.ReadString(12533);
			ePage = StringResources.ReadString(7541);
			sortList = new ObservableCollection<string>();
			ObservableCollection<string> markets = new ObservableCollection<string>();
			markets.Add(StringResources.ReadString(10179));
			markets.Add(StringResources.ReadString(8900));
			markets.Add(StringResources.ReadString(12533));
			marketList = markets;
			// opHeader and coHeader share one entry, and so do iDHeader and scHeader.
			proHeader = StringResources.ReadString(9631);
			opHeader = StringResources.ReadString(28566);
			iDHeader = StringResources.ReadString(28573);
			starHeader = StringResources.ReadString(28578);
			scHeader = StringResources.ReadString(28573);
			coHeader = StringResources.ReadString(28566);
			dateHeader = StringResources.ReadString(28583);
			isStar = BinaryResources.ReadInt32(4944) != 0;
			isReCnt = BinaryResources.ReadInt32(4948) != 0;
			isPage = BinaryResources.ReadInt32(4952) != 0;
			userId = "";
			userPw = "";
			wPostIndex = "";
			wIdIndex = "";
			wDivideIndex = "";
			wHeadIndex = "";
			wCafeIndex = "";
			// Everything up to this point is assigned to fields directly, so no change
			// notification is raised for it.
			Session = null;
			pageCount = BinaryResources.ReadInt32(4956);
			maxPages = BinaryResources.ReadInt32(4960);
			delayMs = BinaryResources.ReadInt32(4964);
			retryCount = BinaryResources.ReadInt32(4968);
			ratio = BinaryResources.ReadDouble(4972);
			mainForm = viewModel;
			// This needs the view model, so it runs after mainForm is set.
			Poster = new CafePoster(viewModel);
			string text;
			// The chained assignment reads the entry once and passes the same string to both the
			// PostMarket and SMarketName setters.
			PostMarket = text = StringResources.ReadString(8900);
			SMarketName = text;
			ObservableCollection<string> headerItems = new ObservableCollection<string>();
			headerItems.Add(StringResources.ReadString(12533));
			headerItems.Add(StringResources.ReadString(12540));
			SortList = headerItems;
			SSort = StringResources.ReadString(12533);
			// LoadState runs after every default has been set, so any value it assigns replaces
			// the default set above.
			LoadState();
		}

		/// <summary>
		/// This property has no change notification, so a binding will not refresh when the flag is
		/// set through it.
		/// </summary>
		public bool IsInitialize
		{
			get
			{
				return isInitialized;
			}
			set
			{
				isInitialized = value;
			}
		}

		/// <summary>
		/// This setter raises no notification, so replacing the poster does not update bindings
		/// that read it.
		/// </summary>
		public CafePoster Poster
		{
			get
			{
				return poster;
			}
			set
			{
				poster = value;
			}
		}

		/// <summary>
		/// The name is read from StringResources on every access and is not cached.
		/// </summary>
		public string Name
		{
			get
			{
				return StringResources.ReadString(11639);
			}
		}

		/// <summary>
		/// The setter raises a notification on every assignment, even when the new text equals the
		/// old text.
		/// </summary>
		public string LogText
		{
			get
			{
				return logText;
			}
			set
			{
				logText = value;
				// The property name comes from StringResources, so a binding updates only if that
				// entry matches the name it listens for.
				OnPropertyChanged(StringResources.ReadString(11678));
			}
		}

		/// <summary>
		/// This getter and each command getter below creates its command once and caches it, so all
		/// bindings share one instance.
		/// </summary>
		public ICommand SaveExcelCommand
		{
			get
			{
				if (_SaveExcelCommand == null)
				{
					_SaveExcelCommand = new RelayCommand(OnSaveExcel);
				}
				return _SaveExcelCommand;
			}
		}

		public ICommand WIdCommand
		{
			get
			{
				if (_WIdCommand == null)
				{
					_WIdCommand = new RelayCommand(OnWId);
				}
				return _WIdCommand;
			}
		}

		public ICommand CafeSCommand
		{
			get
			{
				if (_CafeSCommand == null)
				{
					_CafeSCommand = new RelayCommand(OnCafeS);
				}
				return _CafeSCommand;
			}
		}

		public ICommand HeadCommand
		{
			get
			{
				if (_HeadCommand == null)
				{
					_HeadCommand = new RelayCommand(OnHead);
				}
				return _HeadCommand;
			}
		}

		public ICommand DownCommand
		{
			get
			{
				if (_DownCommand == null)
				{
					_DownCommand = new RelayCommand(OnDown);
				}
				return _DownCommand;
			}
		}

		public ICommand IsPageCommand
		{
			get
			{
				if (_IsPageCommand == null)
				{
					_IsPageCommand = new RelayCommand(OnIsPage);
				}
				return _IsPageCommand;
			}
		}

		public ICommand IsDelCommand
		{
			get
			{
				if (_IsDelCommand == null)
				{
					_IsDelCommand = new RelayCommand(OnIsDel);
				}
				return _IsDelCommand;
			}
		}

		public ICommand IsSameTimeCommand
		{
			get
			{
				if (_IsSameTimeCommand == null)
				{
					_IsSameTimeCommand = new RelayCommand(OnIsSameTime);
				}
				return _IsSameTimeCommand;
			}
		}

		/// <summary>
		/// Chooses which of the two page options leads, based on whether d matches a
		/// BinaryResources integer. When d matches and IsPage is true, ReVisible takes entry 7492
		/// and IsSameTime is set from a stored flag. When d matches and IsPage is false, nothing
		/// changes. When d does not match, IsSameTime decides: if it is true, ReVisible takes entry
		/// 7837 and IsPage is set from another flag; otherwise ReVisible goes back to entry 7492.
		/// </summary>
		private void UpdatePageOptions(int d = 0)
		{
			if (d == BinaryResources.ReadInt32(2456))
			{
				if (IsPage)
				{
					ReVisible = StringResources.ReadString(7492);
					IsSameTime = BinaryResources.ReadInt32(2460) != 0;
				}
			}
			else if (IsSameTime)
			{
				ReVisible = StringResources.ReadString(7837);
				IsPage = BinaryResources.ReadInt32(2464) != 0;
			}
			else
			{
				ReVisible = StringResources.ReadString(7492);
			}
		}

		public ICommand IsOldCommand
		{
			get
			{
				if (_IsOldCommand == null)
				{
					_IsOldCommand = new RelayCommand(OnIsOld);
				}
				return _IsOldCommand;
			}
		}

		public ICommand PAddCommand
		{
			get
			{
				if (_PAddCommand == null)
				{
					_PAddCommand = new RelayCommand(OnPAdd);
				}
				return _PAddCommand;
			}
		}

		public ICommand PSDelCOmmand
		{
			get
			{
				if (_PSDelCOmmand == null)
				{
					_PSDelCOmmand = new RelayCommand(OnPSDel);
				}
				return _PSDelCOmmand;
			}
		}

		/// <summary>
		/// The write command is created on first read, like the others, and binds to OnWrite.
		/// </summary>
		public ICommand WriteCommand
		{
			get
			{
				if (_WriteCommand == null)
				{
					_WriteCommand = new RelayCommand(OnWrite);
				}
				return _WriteCommand;
			}
		}

		/// <summary>
		/// The stop command is cached the same way, so enabling or disabling it affects every
		/// control bound to it.
		/// </summary>
		public ICommand StopCommand
		{
			get
			{
				if (_StopCommand == null)
				{
					_StopCommand = new RelayCommand(OnStop);
				}
				return _StopCommand;
			}
		}

		public ICommand AddCommand
		{
			get
			{
				if (_AddCommand == null)
				{
					_AddCommand = new RelayCommand(OnAdd);
				}
				return _AddCommand;
			}
		}

		public ICommand IdCertCommand
		{
			get
			{
				if (_IdCertCommand == null)
				{
					_IdCertCommand = new RelayCommand(OnIdCert);
				}
				return _IdCertCommand;
			}
		}

		/// <summary>
		/// The last lazily created command here, bound to OnFAdd, separate from FAdd1Command, whose
		/// field is declared above.
		/// </summary>
		public ICommand FAddCommand
		{
			get
			{
				if (_FAddCommand == null)
				{
					_FAddCommand = new RelayCommand(OnFAdd);
				}
				return _FAddCommand;
			}
		}
	}
}
