/*
 * Holds a nested, JSON-serializable state graph: a CafePoster carries string identifiers, several
 * cursor indexes, a list of AccountInfo records, a list of PostData records and further CafePoster
 * items in WorkList. Save turns the whole graph into JSON with Json.NET and passes the text to
 * MainForm to write. Members marked JsonIgnore (threads, cookie and token strings, runtime flags,
 * and the Cafes, Menus and Heads chain under an account) are left out, so after a load they hold
 * constructor defaults and must be filled again. Only IsChecked, Img, Fore, State and Check call
 * RaisePropertyChanged; every other property is a plain accessor. Starting values for flags,
 * indexes and several strings come from BinaryResources and StringResources rather than literals.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Threading;

namespace App
{
	/// <summary>
	/// Serves both as a top-level object and as an item of another instance's WorkList, since
	/// WorkList holds this same type. The fields carry DebuggerBrowsable Never, so debugger views
	/// show the properties, except for the four fields behind the properties that call
	/// RaisePropertyChanged.
	/// </summary>
	public sealed class CafePoster : NotifyPropertyChangedBase
	{
		/// <summary>
		/// Starts from a BinaryResources value and is saved through IsChecked, so a loaded instance
		/// carries the saved value rather than the default.
		/// </summary>
		private bool _isChecked;
		/// <summary>
		/// _img and _fore start from StringResources entries rather than empty strings, so a new
		/// instance already has values for them; both are saved.
		/// </summary>
		private string _img;
		private string _fore;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private AccountInfo _checkUser;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isCheck;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isSetCheck;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isCapCheck;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _cookie;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<AccountInfo> _userList;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<CafePoster> _workList;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _userIndex;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _workIndex;
		/// <summary>
		/// Not persisted and not set from JSON. Save dereferences it, so it must be assigned
		/// before that call, including on instances created by deserialization.
		/// </summary>
		[JsonIgnore]
		public MainWindowViewModel MainForm;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<PostData> _postingList;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _bunIndex;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _joonIndex;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _helloIndex;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Thread _postThread;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _num;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _cafeId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _cafeName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _cafeUrl;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _market;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _uId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _postWrite;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _divide;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _menuId;
		/// <summary>
		/// Backs State. Its starting text comes from the same StringResources entry as
		/// AccountInfo's Check default.
		/// </summary>
		private string _state;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _tag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _headName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _headId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _idx;
		/// <summary>
		/// There is no parameterless constructor. Json.NET therefore builds instances through this
		/// one, passing null for viewModel because no JSON key matches it. A loaded instance and
		/// every CafePoster in its WorkList has a null MainForm until one is assigned. Strings start
		/// from string.Empty and lists start empty, so a freshly built instance has
		/// no null collections.
		/// </summary>
		public CafePoster(MainWindowViewModel viewModel)
		{
			// Each flag is read as an int and becomes true for any nonzero value. A stored 0 gives
			// false, while 1 and -1 both give true.
			this._isChecked = (BinaryResources.ReadInt32(8628) != 0);
			this._img = StringResources.ReadString(15074);
			this._fore = StringResources.ReadString(15115);
			// CheckUser begins unset, so Save writes it as a JSON null until a caller assigns an
			// account.
			this._checkUser = null;
			this._isCheck = (BinaryResources.ReadInt32(8632) != 0);
			this._isSetCheck = (BinaryResources.ReadInt32(8636) != 0);
			this._isCapCheck = (BinaryResources.ReadInt32(8640) != 0);
			this._cookie = string.Empty;
			// Lists start empty rather than null, so code can call Add or Count on a fresh
			// instance. The setters still accept null, and after that such calls throw.
			this._userList = new List<AccountInfo>();
			this._workList = new List<CafePoster>();
			// Each of the five index fields reads its own BinaryResources entry, so a fresh
			// instance need not start at zero.
			this._userIndex = BinaryResources.ReadInt32(8644);
			this._workIndex = BinaryResources.ReadInt32(8648);
			this._postingList = new List<PostData>();
			this._bunIndex = BinaryResources.ReadInt32(8652);
			this._joonIndex = BinaryResources.ReadInt32(8656);
			this._helloIndex = BinaryResources.ReadInt32(8660);
			this._postThread = null;
			this._num = string.Empty;
			this._cafeId = string.Empty;
			this._cafeName = string.Empty;
			this._cafeUrl = string.Empty;
			this._market = string.Empty;
			this._uId = string.Empty;
			this._postWrite = string.Empty;
			this._divide = string.Empty;
			this._menuId = string.Empty;
			// The field is set directly rather than through State, so construction calls
			// RaisePropertyChanged for none of the notifying properties.
			this._state = StringResources.ReadString(12811);
			this._tag = string.Empty;
			this._headName = string.Empty;
			this._headId = string.Empty;
			this._idx = string.Empty;
			// The only constructor argument is stored last. A null argument still leaves every
			// other field initialised.
			this.MainForm = viewModel;
		}
		/// <summary>
		/// IsChecked, Img, Fore and State are the CafePoster properties whose setters call
		/// RaisePropertyChanged. Code that sets any other property gets no notification from this
		/// class.
		/// </summary>
		public bool IsChecked
		{
			get
			{
				return this._isChecked;
			}
			set
			{
				this._isChecked = value;
				// Called on every set, even when the value is unchanged. The name passed comes
				// from StringResources entry 40228, the same entry PostData and AccountInfo use
				// for their IsChecked, so all three pass one name.
				this.RaisePropertyChanged(StringResources.ReadString(40228));
			}
		}
		public string Img
		{
			get
			{
				return this._img;
			}
			set
			{
				this._img = value;
				// Same pattern as IsChecked, but with its own StringResources entry for the name;
				// Fore and State do likewise.
				this.RaisePropertyChanged(StringResources.ReadString(8909));
			}
		}
		public string Fore
		{
			get
			{
				return this._fore;
			}
			set
			{
				this._fore = value;
				this.RaisePropertyChanged(StringResources.ReadString(40247));
			}
		}
		/// <summary>
		/// A plain accessor. Setting CheckUser raises no notification and does not check that the
		/// account is in UserList.
		/// </summary>
		public AccountInfo CheckUser
		{
			get => this._checkUser;
			set => this._checkUser = value;
		}
		[JsonIgnore]
		public bool IsCheck
		{
			get => this._isCheck;
			set => this._isCheck = value;
		}
		[JsonIgnore]
		public bool IsSetCheck
		{
			get => this._isSetCheck;
			set => this._isSetCheck = value;
		}
		[JsonIgnore]
		public bool IsCapCheck
		{
			get => this._isCapCheck;
			set => this._isCapCheck = value;
		}
		[JsonIgnore]
		public string cookie
		{
			get => this._cookie;
			set => this._cookie = value;
		}
		/// <summary>
		/// The setter replaces the whole list reference, so code holding the old list keeps seeing
		/// the old contents.
		/// </summary>
		public List<AccountInfo> UserList
		{
			get => this._userList;
			set => this._userList = value;
		}
		/// <summary>
		/// Calling Save on one of these entries needs MainForm set on that entry itself; the
		/// parent's MainForm is not used.
		/// </summary>
		public List<CafePoster> WorkList
		{
			get => this._workList;
			set => this._workList = value;
		}
		public int UserIndex
		{
			get => this._userIndex;
			set => this._userIndex = value;
		}
		public int WorkIndex
		{
			get => this._workIndex;
			set => this._workIndex = value;
		}
		public List<PostData> PostingList
		{
			get => this._postingList;
			set => this._postingList = value;
		}
		public int BunIndex
		{
			get => this._bunIndex;
			set => this._bunIndex = value;
		}
		public int JoonIndex
		{
			get => this._joonIndex;
			set => this._joonIndex = value;
		}
		public int HelloIndex
		{
			get => this._helloIndex;
			set => this._helloIndex = value;
		}
		/// <summary>
		/// Kept out of JSON because a Thread cannot be meaningfully serialized. A loaded instance
		/// starts from null again.
		/// </summary>
		[JsonIgnore]
		public Thread PostThread
		{
			get => this._postThread;
			set => this._postThread = value;
		}
		/// <summary>
		/// Num and the other plain string members below are written to the file under their own
		/// property names, since they carry no JsonProperty attribute.
		/// </summary>
		public string Num
		{
			get => this._num;
			set => this._num = value;
		}
		public string CafeId
		{
			get => this._cafeId;
			set => this._cafeId = value;
		}
		public string CafeName
		{
			get => this._cafeName;
			set => this._cafeName = value;
		}
		public string CafeUrl
		{
			get => this._cafeUrl;
			set => this._cafeUrl = value;
		}
		public string Market
		{
			get => this._market;
			set => this._market = value;
		}
		public string UId
		{
			get => this._uId;
			set => this._uId = value;
		}
		public string PostWrite
		{
			get => this._postWrite;
			set => this._postWrite = value;
		}
		public string Divide
		{
			get => this._divide;
			set => this._divide = value;
		}
		public string MenuId
		{
			get => this._menuId;
			set => this._menuId = value;
		}
		public string State
		{
			get
			{
				return this._state;
			}
			set
			{
				this._state = value;
				// Called on each set, with the name taken from StringResources entry 40256.
				this.RaisePropertyChanged(StringResources.ReadString(40256));
			}
		}
		/// <summary>
		/// The JSON key is tag rather than Tag2, so the property can be renamed without changing
		/// the file format. Changing the key string would leave the value in existing files unread,
		/// and this member would keep its empty default.
		/// </summary>
		[JsonProperty("tag")]
		public string Tag2
		{
			get => this._tag;
			set => this._tag = value;
		}
		/// <summary>
		/// HeadName and HeadId are separate strings; nothing in this class keeps them in step with
		/// any HeadInfo under an account.
		/// </summary>
		public string HeadName
		{
			get => this._headName;
			set => this._headName = value;
		}
		public string HeadId
		{
			get => this._headId;
			set => this._headId = value;
		}
		/// <summary>
		/// Saved like the other strings. PostData and AccountInfo have Idx members of their own,
		/// and no code here links them to this one.
		/// </summary>
		public string Idx
		{
			get => this._idx;
			set => this._idx = value;
		}
		/// <summary>
		/// Writes a snapshot of this instance to the state file that ActivityLogger.LoadState reads
		/// back, through MainForm, so MainForm must be non-null.
		/// </summary>
		public void Save()
		{
			// Everything reachable and not JsonIgnore is included, so a large WorkList or
			// PostingList makes a correspondingly large file.
			string text = JsonConvert.SerializeObject(this).Trim();
			// Serialization runs before MainForm is touched, so a serialization error or a null
			// MainForm both end the call before any write. The target name comes from
			// StringResources entry 28094, and the third argument is an empty string.
			this.MainForm.WriteFileContent(text, StringResources.ReadString(28094), "");
		}
		/// <summary>
		/// Holds one listing's values. Properties without JsonProperty are saved under their names
		/// as written, mixed case and underscores included; a few use JsonProperty for short keys
		/// such as c1, m or ccl. Only IsChecked calls RaisePropertyChanged.
		/// </summary>
		public sealed class PostData : NotifyPropertyChangedBase
		{
			private bool _isChecked;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _market;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _dp;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _dm;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _df;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _dmd;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _pName;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _pid;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _id;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _idx;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _name;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _token;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _categoryId;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _location;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _latitude;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _longitude;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _used;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _exchg;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _price;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _taekpo;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _tag;
			/// <summary>
			/// A public field rather than a property, yet Json.NET still writes it because public
			/// fields are included by default. It is separate from imgContent, and nothing here
			/// keeps the two in step.
			/// </summary>
			public List<string> ImageFiles;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _version;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _imageSource;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _imageCount;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _qry;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _device;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _bunpay;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _pay2Shipping;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _contactHope;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _categoy1;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _categoy2;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _categoy3;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _contentValue;
			/// <summary>
			/// _firstNumber, _secondNumber and _thirdNumber are the only int members of PostData,
			/// and each starts from BinaryResources.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private int _firstNumber;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private int _secondNumber;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private int _thirdNumber;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _filePath;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private List<string> _imgContent;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private Thread _postThreadN;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private Thread _thrSearchN;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoPayM;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoCost;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoImgUrl;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoTradeType;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoEscrow;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoTitle;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoSpecification;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoDeliveryChargeType;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoOnSale;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoPhoneNo;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoOpenPhoneNo;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoUseOtn;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoUseSafetyPaymentToUI;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoUseDeliveryServiceToUI;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _crop;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoNoSafePayReason;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoCategory1;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoCategory2;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoCategory3;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoCategoryName1;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoCategoryName2;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoCategoryName3;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoPurchaseShop;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoPurchasePrice;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoPurchaseDate;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoModelName;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoManufactory;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoManufactureDate;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoOriginalPlace;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoProductCondition;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _saleInfoDeliveryTypes;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _tagnames;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _representImagePath;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _menuid;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _subject;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _content;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _clubid;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _mode;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _openyn;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _searchopen;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _scrapyn;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _rclick;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _reply;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _autosourcing;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _ccl;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _metoo;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _attachfiles;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _attachfileyn;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _attachimageyn;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _attachmovielist;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _attachmovie;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _attachLink;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _attachmaplist;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _attachCalendarList;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _attachPollids;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _attachinfolist;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _tempsaveid;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _branchCode;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _historyBack;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _mainimage;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _postContent;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _mainimageTage;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _articleId;
			/// <summary>
			/// Json.NET uses this parameterless constructor and then sets the properties found in
			/// the JSON. Any key missing from the file leaves the default set here.
			/// </summary>
			public PostData()
			{
				// Any nonzero BinaryResources value makes the listing start checked.
				this._isChecked = (BinaryResources.ReadInt32(11792) != 0);
				this._market = "";
				this._dp = "";
				this._dm = "";
				this._df = "";
				this._dmd = "";
				this._pName = "";
				this._pid = "";
				this._id = "";
				this._idx = "";
				this._name = "";
				this._token = "";
				this._categoryId = "";
				this._location = "";
				this._latitude = "";
				this._longitude = "";
				this._used = "";
				this._exchg = "";
				this._price = "";
				this._taekpo = "";
				this._tag = "";
				this.ImageFiles = new List<string>();
				this._version = "";
				// Several fields start from the same StringResources entry, 7541 here and 7544
				// further down. They begin with equal text, and one change to that entry moves all
				// of them.
				this._imageSource = StringResources.ReadString(7541);
				this._imageCount = StringResources.ReadString(7541);
				this._qry = StringResources.ReadString(7541);
				// _device starts from entry 9628, not from the shared 7541 used around it.
				this._device = StringResources.ReadString(9628);
				this._bunpay = StringResources.ReadString(7541);
				this._pay2Shipping = StringResources.ReadString(7541);
				this._contactHope = "";
				this._categoy1 = "";
				this._categoy2 = "";
				this._categoy3 = "";
				this._contentValue = "";
				// Read from three separate BinaryResources entries, so the starting numbers need
				// not be zero.
				this._firstNumber = BinaryResources.ReadInt32(11796);
				this._secondNumber = BinaryResources.ReadInt32(11800);
				this._thirdNumber = BinaryResources.ReadInt32(11804);
				this._filePath = "";
				// imgContent starts empty beside ImageFiles, so both lists exist on every new
				// instance.
				this._imgContent = new List<string>();
				// Worker threads for this listing. They start from null and are never
				// serialized.
				this._postThreadN = null;
				this._thrSearchN = null;
				this._saleInfoPayM = "";
				this._saleInfoCost = "";
				this._saleInfoImgUrl = "";
				// Only a few sale info fields start from resources: trade type, on-sale, the three
				// use flags that share entry 16680, and the manufactory further down. The rest
				// start empty.
				this._saleInfoTradeType = StringResources.ReadString(15992);
				this._saleInfoEscrow = "";
				this._saleInfoTitle = "";
				this._saleInfoSpecification = "";
				this._saleInfoDeliveryChargeType = "";
				this._saleInfoOnSale = StringResources.ReadString(19823);
				this._saleInfoPhoneNo = "";
				this._saleInfoOpenPhoneNo = "";
				this._saleInfoUseOtn = StringResources.ReadString(16680);
				this._saleInfoUseSafetyPaymentToUI = StringResources.ReadString(16680);
				this._saleInfoUseDeliveryServiceToUI = StringResources.ReadString(16680);
				this._crop = "";
				this._saleInfoNoSafePayReason = "";
				this._saleInfoCategory1 = "";
				this._saleInfoCategory2 = "";
				this._saleInfoCategory3 = "";
				this._saleInfoCategoryName1 = "";
				this._saleInfoCategoryName2 = "";
				this._saleInfoCategoryName3 = "";
				this._saleInfoPurchaseShop = "";
				this._saleInfoPurchasePrice = "";
				this._saleInfoPurchaseDate = "";
				this._saleInfoModelName = "";
				this._saleInfoManufactory = StringResources.ReadString(32831);
				this._saleInfoManufactureDate = "";
				this._saleInfoOriginalPlace = "";
				this._saleInfoProductCondition = "";
				this._saleInfoDeliveryTypes = "";
				this._tagnames = "";
				this._representImagePath = "";
				this._menuid = "";
				this._subject = "";
				this._content = "";
				this._clubid = "";
				// Mode, openyn, reply and the flags after them start from StringResources entries,
				// while the attach and id fields in this stretch stay empty.
				this._mode = StringResources.ReadString(24222);
				this._openyn = StringResources.ReadString(24246);
				this._searchopen = StringResources.ReadString(7541);
				this._scrapyn = StringResources.ReadString(7541);
				this._rclick = StringResources.ReadString(7541);
				this._reply = StringResources.ReadString(24246);
				this._autosourcing = StringResources.ReadString(7544);
				this._ccl = StringResources.ReadString(7544);
				this._metoo = StringResources.ReadString(19823);
				this._attachfiles = "";
				this._attachfileyn = "";
				this._attachimageyn = "";
				this._attachmovielist = "";
				this._attachmovie = "";
				this._attachLink = "";
				this._attachmaplist = "";
				this._attachCalendarList = "";
				this._attachPollids = "";
				this._attachinfolist = "";
				this._tempsaveid = "";
				this._branchCode = "";
				this._historyBack = "";
				this._mainimage = "";
				this._postContent = "";
				this._mainimageTage = "";
				this._articleId = "";
			}
			/// <summary>
			/// Passes entry 40228, like CafePoster.IsChecked. No other PostData setter calls
			/// RaisePropertyChanged.
			/// </summary>
			public bool IsChecked
			{
				get
				{
					return this._isChecked;
				}
				set
				{
					this._isChecked = value;
					this.RaisePropertyChanged(StringResources.ReadString(40228));
				}
			}
			public string Market
			{
				get => this._market;
				set => this._market = value;
			}
			public string DP
			{
				get => this._dp;
				set => this._dp = value;
			}
			public string DM
			{
				get => this._dm;
				set => this._dm = value;
			}
			public string DF
			{
				get => this._df;
				set => this._df = value;
			}
			public string DMD
			{
				get => this._dmd;
				set => this._dmd = value;
			}
			public string PName
			{
				get => this._pName;
				set => this._pName = value;
			}
			public string Pid
			{
				get => this._pid;
				set => this._pid = value;
			}
			public string Id
			{
				get => this._id;
				set => this._id = value;
			}
			public string Idx
			{
				get => this._idx;
				set => this._idx = value;
			}
			/// <summary>
			/// Written under the key name rather than Name2.
			/// </summary>
			[JsonProperty("name")]
			public string Name2
			{
				get => this._name;
				set => this._name = value;
			}
			public string token
			{
				get => this._token;
				set => this._token = value;
			}
			public string category_id
			{
				get => this._categoryId;
				set => this._categoryId = value;
			}
			public string location
			{
				get => this._location;
				set => this._location = value;
			}
			public string latitude
			{
				get => this._latitude;
				set => this._latitude = value;
			}
			public string longitude
			{
				get => this._longitude;
				set => this._longitude = value;
			}
			/// <summary>
			/// JsonProperty makes the written key lowercase used. When no exact match exists,
			/// Json.NET matches keys case-insensitively on reading, so here the attribute mainly
			/// decides the output.
			/// </summary>
			[JsonProperty("used")]
			public string Used
			{
				get => this._used;
				set => this._used = value;
			}
			public string exchg
			{
				get => this._exchg;
				set => this._exchg = value;
			}
			public string price
			{
				get => this._price;
				set => this._price = value;
			}
			[JsonProperty("taekpo")]
			public string Taekpo
			{
				get => this._taekpo;
				set => this._taekpo = value;
			}
			/// <summary>
			/// Uses the key tag, the same key CafePoster uses for Tag2. The two sit in different
			/// JSON objects, so they do not clash.
			/// </summary>
			[JsonProperty("tag")]
			public string Tag3
			{
				get => this._tag;
				set => this._tag = value;
			}
			public string version
			{
				get => this._version;
				set => this._version = value;
			}
			public string image_source
			{
				get => this._imageSource;
				set => this._imageSource = value;
			}
			public string image_count
			{
				get => this._imageCount;
				set => this._imageCount = value;
			}
			[JsonProperty("qry")]
			public string Qry
			{
				get => this._qry;
				set => this._qry = value;
			}
			public string device
			{
				get => this._device;
				set => this._device = value;
			}
			public string bunpay
			{
				get => this._bunpay;
				set => this._bunpay = value;
			}
			public string pay2_shipping
			{
				get => this._pay2Shipping;
				set => this._pay2Shipping = value;
			}
			public string Contact_hope
			{
				get => this._contactHope;
				set => this._contactHope = value;
			}
			public string categoy1
			{
				get => this._categoy1;
				set => this._categoy1 = value;
			}
			public string categoy2
			{
				get => this._categoy2;
				set => this._categoy2 = value;
			}
			public string categoy3
			{
				get => this._categoy3;
				set => this._categoy3 = value;
			}
			/// <summary>
			/// Content, backed by _contentValue, and content, backed by _content, are two members
			/// whose names differ only in case. Both are saved, and setting one leaves the other
			/// untouched.
			/// </summary>
			public string Content
			{
				get => this._contentValue;
				set => this._contentValue = value;
			}
			/// <summary>
			/// Saved as c1; SecondNumber and ThirdNumber follow as c2 and c3.
			/// </summary>
			[JsonProperty("c1")]
			public int FirstNumber
			{
				get => this._firstNumber;
				set => this._firstNumber = value;
			}
			[JsonProperty("c2")]
			public int SecondNumber
			{
				get => this._secondNumber;
				set => this._secondNumber = value;
			}
			[JsonProperty("c3")]
			public int ThirdNumber
			{
				get => this._thirdNumber;
				set => this._thirdNumber = value;
			}
			public string filePath
			{
				get => this._filePath;
				set => this._filePath = value;
			}
			public List<string> imgContent
			{
				get => this._imgContent;
				set => this._imgContent = value;
			}
			[JsonIgnore]
			public Thread PostThreadN
			{
				get => this._postThreadN;
				set => this._postThreadN = value;
			}
			[JsonIgnore]
			public Thread Thr_SearchN
			{
				get => this._thrSearchN;
				set => this._thrSearchN = value;
			}
			/// <summary>
			/// The article_saleInfo members are plain strings saved under these exact names,
			/// defaults included.
			/// </summary>
			public string article_saleInfo_payM
			{
				get => this._saleInfoPayM;
				set => this._saleInfoPayM = value;
			}
			public string article_saleInfo_cost
			{
				get => this._saleInfoCost;
				set => this._saleInfoCost = value;
			}
			public string article_saleInfo_imgUrl
			{
				get => this._saleInfoImgUrl;
				set => this._saleInfoImgUrl = value;
			}
			public string article_saleInfo_tradeType
			{
				get => this._saleInfoTradeType;
				set => this._saleInfoTradeType = value;
			}
			public string article_saleInfo_escrow
			{
				get => this._saleInfoEscrow;
				set => this._saleInfoEscrow = value;
			}
			public string article_saleInfo_title
			{
				get => this._saleInfoTitle;
				set => this._saleInfoTitle = value;
			}
			public string article_saleInfo_specification
			{
				get => this._saleInfoSpecification;
				set => this._saleInfoSpecification = value;
			}
			public string article_saleInfo_deliveryChargeType
			{
				get => this._saleInfoDeliveryChargeType;
				set => this._saleInfoDeliveryChargeType = value;
			}
			public string article_saleInfo_onSale
			{
				get => this._saleInfoOnSale;
				set => this._saleInfoOnSale = value;
			}
			public string article_saleInfo_PhoneNo
			{
				get => this._saleInfoPhoneNo;
				set => this._saleInfoPhoneNo = value;
			}
			public string article_saleInfo_openPhoneNo
			{
				get => this._saleInfoOpenPhoneNo;
				set => this._saleInfoOpenPhoneNo = value;
			}
			public string article_saleInfo_useOtn
			{
				get => this._saleInfoUseOtn;
				set => this._saleInfoUseOtn = value;
			}
			public string article_saleInfo_useSafetyPaymentToUI
			{
				get => this._saleInfoUseSafetyPaymentToUI;
				set => this._saleInfoUseSafetyPaymentToUI = value;
			}
			public string article_saleInfo_useDeliveryServiceToUI
			{
				get => this._saleInfoUseDeliveryServiceToUI;
				set => this._saleInfoUseDeliveryServiceToUI = value;
			}
			[JsonProperty("crop")]
			public string Crop
			{
				get => this._crop;
				set => this._crop = value;
			}
			public string article_saleInfo_noSafePayReason
			{
				get => this._saleInfoNoSafePayReason;
				set => this._saleInfoNoSafePayReason = value;
			}
			public string article_saleInfo_category1
			{
				get => this._saleInfoCategory1;
				set => this._saleInfoCategory1 = value;
			}
			public string article_saleInfo_category2
			{
				get => this._saleInfoCategory2;
				set => this._saleInfoCategory2 = value;
			}
			public string article_saleInfo_category3
			{
				get => this._saleInfoCategory3;
				set => this._saleInfoCategory3 = value;
			}
			public string article_saleInfo_categoryName1
			{
				get => this._saleInfoCategoryName1;
				set => this._saleInfoCategoryName1 = value;
			}
			public string article_saleInfo_categoryName2
			{
				get => this._saleInfoCategoryName2;
				set => this._saleInfoCategoryName2 = value;
			}
			public string article_saleInfo_categoryName3
			{
				get => this._saleInfoCategoryName3;
				set => this._saleInfoCategoryName3 = value;
			}
			public string article_saleInfo_purchaseShop
			{
				get => this._saleInfoPurchaseShop;
				set => this._saleInfoPurchaseShop = value;
			}
			public string article_saleInfo_purchasePrice
			{
				get => this._saleInfoPurchasePrice;
				set => this._saleInfoPurchasePrice = value;
			}
			public string article_saleInfo_purchaseDate
			{
				get => this._saleInfoPurchaseDate;
				set => this._saleInfoPurchaseDate = value;
			}
			public string article_saleInfo_modelName
			{
				get => this._saleInfoModelName;
				set => this._saleInfoModelName = value;
			}
			public string article_saleInfo_manufactory
			{
				get => this._saleInfoManufactory;
				set => this._saleInfoManufactory = value;
			}
			public string article_saleInfo_manufacureDate
			{
				get => this._saleInfoManufactureDate;
				set => this._saleInfoManufactureDate = value;
			}
			public string article_saleInfo_originalPlace
			{
				get => this._saleInfoOriginalPlace;
				set => this._saleInfoOriginalPlace = value;
			}
			public string article_saleInfo_productCondition
			{
				get => this._saleInfoProductCondition;
				set => this._saleInfoProductCondition = value;
			}
			public string article_saleInfo_deliveryTypes
			{
				get => this._saleInfoDeliveryTypes;
				set => this._saleInfoDeliveryTypes = value;
			}
			public string tagnames
			{
				get => this._tagnames;
				set => this._tagnames = value;
			}
			public string representImagePath
			{
				get => this._representImagePath;
				set => this._representImagePath = value;
			}
			public string menuid
			{
				get => this._menuid;
				set => this._menuid = value;
			}
			public string subject
			{
				get => this._subject;
				set => this._subject = value;
			}
			public string content
			{
				get => this._content;
				set => this._content = value;
			}
			public string clubid
			{
				get => this._clubid;
				set => this._clubid = value;
			}
			/// <summary>
			/// Saved under the one-letter key m.
			/// </summary>
			[JsonProperty("m")]
			public string Mode
			{
				get => this._mode;
				set => this._mode = value;
			}
			public string openyn
			{
				get => this._openyn;
				set => this._openyn = value;
			}
			public string searchopen
			{
				get => this._searchopen;
				set => this._searchopen = value;
			}
			public string scrapyn
			{
				get => this._scrapyn;
				set => this._scrapyn = value;
			}
			public string rclick
			{
				get => this._rclick;
				set => this._rclick = value;
			}
			public string reply
			{
				get => this._reply;
				set => this._reply = value;
			}
			public string autosourcing
			{
				get => this._autosourcing;
				set => this._autosourcing = value;
			}
			/// <summary>
			/// Saved as ccl; the attribute changes only the case of the key.
			/// </summary>
			[JsonProperty("ccl")]
			public string Ccl
			{
				get => this._ccl;
				set => this._ccl = value;
			}
			public string metoo
			{
				get => this._metoo;
				set => this._metoo = value;
			}
			public string attachfiles
			{
				get => this._attachfiles;
				set => this._attachfiles = value;
			}
			public string attachfileyn
			{
				get => this._attachfileyn;
				set => this._attachfileyn = value;
			}
			public string attachimageyn
			{
				get => this._attachimageyn;
				set => this._attachimageyn = value;
			}
			public string attachmovielist
			{
				get => this._attachmovielist;
				set => this._attachmovielist = value;
			}
			public string attachmovie
			{
				get => this._attachmovie;
				set => this._attachmovie = value;
			}
			public string attachLink
			{
				get => this._attachLink;
				set => this._attachLink = value;
			}
			public string attachmaplist
			{
				get => this._attachmaplist;
				set => this._attachmaplist = value;
			}
			public string article_attachCalendarList
			{
				get => this._attachCalendarList;
				set => this._attachCalendarList = value;
			}
			public string attachPollids
			{
				get => this._attachPollids;
				set => this._attachPollids = value;
			}
			public string attachinfolist
			{
				get => this._attachinfolist;
				set => this._attachinfolist = value;
			}
			public string tempsaveid
			{
				get => this._tempsaveid;
				set => this._tempsaveid = value;
			}
			public string branchCode
			{
				get => this._branchCode;
				set => this._branchCode = value;
			}
			public string historyBack
			{
				get => this._historyBack;
				set => this._historyBack = value;
			}
			public string mainimage
			{
				get => this._mainimage;
				set => this._mainimage = value;
			}
			public string post_Content
			{
				get => this._postContent;
				set => this._postContent = value;
			}
			public string mainimage_Tage
			{
				get => this._mainimageTage;
				set => this._mainimageTage = value;
			}
			public string ArticleId
			{
				get => this._articleId;
				set => this._articleId = value;
			}
			// Values the editors save that no member above holds.
			public string Writer { get; set; } = "";
			public string DetailAddress { get; set; } = "";
			public string Note { get; set; } = "";
			/// <summary>
			/// Param1 through Param15 are not read anywhere in this class. Each starts empty and is
			/// saved under its own name.
			/// </summary>
			public string Param1 { get; set; } = "";
			public string Param2 { get; set; } = "";
			public string Param3 { get; set; } = "";
			public string Param4 { get; set; } = "";
			public string Param5 { get; set; } = "";
			public string Param6 { get; set; } = "";
			public string Param7 { get; set; } = "";
			public string Param8 { get; set; } = "";
			public string Param9 { get; set; } = "";
			public string Param10 { get; set; } = "";
			public string Param11 { get; set; } = "";
			public string Param12 { get; set; } = "";
			public string Param13 { get; set; } = "";
			public string Param14 { get; set; } = "";
			public string Param15 { get; set; } = "";
			/// <summary>
			/// Replaces the entry of list whose Idx (the listing's key) equals this one's, or
			/// appends this listing when there is none.
			/// </summary>
			internal void SaveInto(IList<PostData> list)
			{
				// Scans in list order with ordinal string equality and stops at the first match.
				// Example: entries with Idx a and b plus this Idx b replace position 1, and the
				// count stays 2; this Idx c is appended, making 3. Duplicates after the first
				// match are never touched.
				for (int i = 0; i < list.Count; i++)
				{
					// Every new listing starts with an empty Idx. If no key is assigned, a second
					// new listing replaces the first instead of being added.
					if (list[i].Idx == this.Idx)
					{
						// Stores this object itself, not a copy, so later edits to it show through
						// the list.
						list[i] = this;
						return;
					}
				}
				// Reached only when no entry matched, including for an empty list, which then
				// holds this listing as its sole entry.
				list.Add(this);
			}
		}
		/// <summary>
		/// Only IsChecked, Id, Type, BType, Name, Idx, Pass and Check reach JSON. Every other
		/// member is JsonIgnore and holds runtime data that a load does not restore.
		/// </summary>
		public sealed class AccountInfo : NotifyPropertyChangedBase
		{
			private bool _isChecked;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private int _id;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _type;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _bType;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _name;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _idx;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _pass;
			/// <summary>
			/// Backs Check, whose setter passes StringResources entry 48831. It starts from the
			/// same entry as CafePoster's State.
			/// </summary>
			private string _check;
			/// <summary>
			/// _state, _coo, _url and _token are not set in the constructor, so unlike the other
			/// strings they stay null until assigned.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _state;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _coo;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _url;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _token;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _alimCode;
			[JsonIgnore]
			public CookieContainer CookieJar;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private object _tag;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _clientId;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private Thread _search;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private Thread _post;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _article;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private List<CafeInfo> _cafes;
			public AccountInfo()
			{
				this._isChecked = (BinaryResources.ReadInt32(11808) != 0);
				// Id starts from a BinaryResources value and is saved as a JSON number.
				this._id = BinaryResources.ReadInt32(11812);
				this._type = "";
				this._bType = "";
				this._name = "";
				this._idx = "";
				this._pass = "";
				this._check = StringResources.ReadString(12811);
				this._alimCode = "";
				// A public field marked JsonIgnore. It starts from null and is never
				// restored from a snapshot.
				this.CookieJar = null;
				this._tag = null;
				// ClientId starts empty and, being JsonIgnore, is empty again after each load.
				this._clientId = string.Empty;
				this._search = null;
				this._post = null;
				// article starts from StringResources entry 7544, the same entry several PostData
				// defaults use.
				this._article = StringResources.ReadString(7544);
				// Cafes starts empty. Because it is JsonIgnore, a loaded account has an empty
				// Cafes list until code fills it again.
				this._cafes = new List<CafeInfo>();
			}
			public bool IsChecked
			{
				get
				{
					return this._isChecked;
				}
				set
				{
					this._isChecked = value;
					this.RaisePropertyChanged(StringResources.ReadString(40228));
				}
			}
			public int Id
			{
				get => this._id;
				set => this._id = value;
			}
			public string Type
			{
				get => this._type;
				set => this._type = value;
			}
			public string BType
			{
				get => this._bType;
				set => this._bType = value;
			}
			public string Name
			{
				get => this._name;
				set => this._name = value;
			}
			public string Idx
			{
				get => this._idx;
				set => this._idx = value;
			}
			public string Pass
			{
				get => this._pass;
				set => this._pass = value;
			}
			public string Check
			{
				get
				{
					return this._check;
				}
				set
				{
					this._check = value;
					this.RaisePropertyChanged(StringResources.ReadString(48831));
				}
			}
			[JsonIgnore]
			public string state
			{
				get => this._state;
				set => this._state = value;
			}
			[JsonIgnore]
			public string Coo
			{
				get => this._coo;
				set => this._coo = value;
			}
			[JsonIgnore]
			public string Url
			{
				get => this._url;
				set => this._url = value;
			}
			[JsonIgnore]
			public string token
			{
				get => this._token;
				set => this._token = value;
			}
			[JsonIgnore]
			public string alimCode
			{
				get => this._alimCode;
				set => this._alimCode = value;
			}
			[JsonIgnore]
			public object Tag
			{
				get => this._tag;
				set => this._tag = value;
			}
			[JsonIgnore]
			public string ClientId
			{
				get => this._clientId;
				set => this._clientId = value;
			}
			/// <summary>
			/// Search and Post hold threads assigned from outside; this class neither starts nor
			/// stops them.
			/// </summary>
			[JsonIgnore]
			public Thread Search
			{
				get => this._search;
				set => this._search = value;
			}
			[JsonIgnore]
			public Thread Post
			{
				get => this._post;
				set => this._post = value;
			}
			[JsonIgnore]
			public string article
			{
				get => this._article;
				set => this._article = value;
			}
			[JsonIgnore]
			public List<CafeInfo> Cafes
			{
				get => this._cafes;
				set => this._cafes = value;
			}
		}
		/// <summary>
		/// One community the account belongs to. Strings start from string.Empty and Menus
		/// starts empty, so a new instance has no null members.
		/// </summary>
		public sealed class CafeInfo
		{
			/// <summary>
			/// Inline initialisers run on every construction, including by Json.NET, so keys
			/// missing from the JSON leave empty strings.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _cafeName = string.Empty;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _cafeId = string.Empty;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _cafeUrl = string.Empty;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private List<MenuInfo> _menus = new List<MenuInfo>();
			public string cafeName
			{
				get => this._cafeName;
				set => this._cafeName = value;
			}
			public string cafeId
			{
				get => this._cafeId;
				set => this._cafeId = value;
			}
			public string cafeUrl
			{
				get => this._cafeUrl;
				set => this._cafeUrl = value;
			}
			/// <summary>
			/// JsonIgnore, so the menus under a community are never written by Save.
			/// </summary>
			[JsonIgnore]
			public List<MenuInfo> Menus
			{
				get => this._menus;
				set => this._menus = value;
			}
		}
		/// <summary>
		/// Holds five strings and a HeadInfo list; the strings start empty and the list starts with
		/// no entries.
		/// </summary>
		public sealed class MenuInfo
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _linkUrl = string.Empty;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _menuName = string.Empty;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _menuType = string.Empty;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _menuId = string.Empty;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _boardType = string.Empty;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private List<HeadInfo> _heads = new List<HeadInfo>();
			public string linkUrl
			{
				get => this._linkUrl;
				set => this._linkUrl = value;
			}
			public string menuName
			{
				get => this._menuName;
				set => this._menuName = value;
			}
			public string menuType
			{
				get => this._menuType;
				set => this._menuType = value;
			}
			public string menuId
			{
				get => this._menuId;
				set => this._menuId = value;
			}
			public string boardType
			{
				get => this._boardType;
				set => this._boardType = value;
			}
			/// <summary>
			/// JsonIgnore, like Menus and Cafes, so no part of the Cafes, Menus and Heads chain is
			/// saved.
			/// </summary>
			[JsonIgnore]
			public List<HeadInfo> Heads
			{
				get => this._heads;
				set => this._heads = value;
			}
		}
		/// <summary>
		/// A name and id pair; both start empty, and they are the only members.
		/// </summary>
		public sealed class HeadInfo
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _headName = string.Empty;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _headId = string.Empty;
			public string headName
			{
				get => this._headName;
				set => this._headName = value;
			}
			public string headId
			{
				get => this._headId;
				set => this._headId = value;
			}
		}
	}
}
