/*
 * Holds one keyword's search, advertising, content and product figures as a bindable object. Each
 * value lives in a private field behind a property whose setter stores the new value and then
 * calls the inherited OnPropertyChanged with a name read from StringResources. The constructor
 * seeds the booleans, the doubles and most of the longs from BinaryResources at fixed offsets. It
 * also starts the seven strings empty, creates two empty ProductInfo lists and stamps the creation
 * time. No property computes or checks another, so related figures such as a PC count, a mobile
 * count and their total agree only if callers set them that way. Setters can run in any order and
 * need no earlier call.
 */
using System;
using System.Collections.Generic;
namespace App {
    /// <summary>
    /// Sealed, so new figures are added here rather than in a subclass. Every setter below relies
    /// on the base class for OnPropertyChanged.
    /// </summary>
    public sealed class KeywordStatistics : NotifyPropertyChangedBase {
        /// <summary>
        /// _checked and _isFind become booleans in the constructor by comparing a stored integer
        /// with zero, so any non-zero value gives true.
        /// </summary>
        private bool _checked;
        private bool _isFind;
        /// <summary>
        /// _index comes from ReadInt32 and is kept as a long. Its setter accepts any long,
        /// negatives included.
        /// </summary>
        private long _index;
        /// <summary>
        /// The seven string fields start as empty strings, not null. Callers see text until a
        /// setter stores null, which nothing here rejects.
        /// </summary>
        private string _targetKeyword;
        private string _targetLink;
        private string _category;
        private string _settingCategory;
        private string _answerTitle;
        private string _relationKeyword;
        private string _keywordValue;
        /// <summary>
        /// Doubles from _keywordValuePer to _create1MonthProductRatio are filled from ReadDouble.
        /// The class attaches no unit or range to them, so ratios and percentages are kept exactly
        /// as callers supply them.
        /// </summary>
        private double _keywordValuePer;
        private double _competitiveStrength;
        private double _avgClkCnt;
        private double _pcAvgClkPer;
        private double _mobileAvgClkPer;
        private double _monthPcClkCnt;
        private double _monthMobileClkCnt;
        private double _avgClkCompetitive;
        private double _pcAdCostPerClk;
        private double _mobileAdCostPerClk;
        private double _monthPCViewPer;
        private double _monthMobileViewPer;
        private double _nBlogCompetitive;
        private double _nCafeCompetitive;
        private double _nViewCompetitive;
        private double _nDoc1MonthCreatePer;
        private double _nDoc6MonthCreatePer;
        private double _nDoc1YearCreatePer;
        private double _adCostPerProductPrice;
        private double _actualProductRatio;
        private double _bundleProductRatio;
        private double _overseaProductRatio;
        private double _create1YearProductRatio;
        private double _create6MonthProductRatio;
        private double _create1MonthProductRatio;
        /// <summary>
        /// Longs from _totalVisitor through _contentComprehensiveIndicators are filled from
        /// ReadInt32. Their starting values fit in 32 bits, even though setters later accept the
        /// full long range.
        /// </summary>
        private long _totalVisitor;
        private long _todayVisitor;
        private long _totalSalesAmt;
        private long _totalSalesCnt;
        /// <summary>
        /// The 80-suffixed totals are kept apart from _totalSalesAmt and _totalSalesCnt. Nothing
        /// here derives one from the other.
        /// </summary>
        private long _totalSalesAmt80;
        private long _totalSalesCnt80;
        private long _totalCount;
        private long _total1PageProductCount;
        private long _bundleCount;
        private long _rank;
        private long _neighborhood;
        private long _viewCount;
        private long _replyCount;
        private long _totalRank;
        private long _monthPCViewCount;
        private long _monthMobileViewCount;
        /// <summary>
        /// _monthTotalViewCount is its own field, not the sum of the PC and mobile view counts.
        /// Setting either part leaves it unchanged.
        /// </summary>
        private long _monthTotalViewCount;
        private long _nBlogDocCount;
        private long _nBlog1YearDocCount;
        private long _nBlog6MonthDocCount;
        private long _nBlog1MonthDocCount;
        private long _nCafeDocCount;
        private long _nCafe1YearDocCount;
        private long _nCafe6MonthDocCount;
        private long _nCafe1MonthDocCount;
        private long _nViewDocCount;
        private long _dBlogDocCount;
        private long _tBlogDocCount;
        private long _jisikinDocCount;
        private long _matchProductCount;
        private long _adProductCount;
        private long _pcAvgClkAmt;
        private long _mobileAvgClkAmt;
        private long _monthPcEstimatedAdCost;
        private long _monthMobileEstimatedAdCost;
        private long _avgProductPrice;
        private long _avgProductPrice80;
        /// <summary>
        /// Most ...Status longs sit beside a double with a similar name, but no code ties them.
        /// Setting a ratio does not update its status, and setting a status does not update its
        /// ratio.
        /// </summary>
        private long _competitiveStatus;
        private long _avgClkCompetitiveStatus;
        private long _pcAdCostPerClkCompetitiveStatus;
        private long _mobileAdCostPerClkCompetitiveStatus;
        private long _actualProductRatioStatus;
        private long _bundleProductRatioStatus;
        private long _overseaProductRatioStatus;
        private long _create1YearProductRatioStatus;
        private long _create6MonthProductRatioStatus;
        private long _create1MonthProductRatioStatus;
        private long _nBlogCompetitiveStatus;
        private long _nCafeCompetitiveStatus;
        private long _nViewCompetitiveStatus;
        private long _nDoc1MonthCreatePerStatus;
        private long _nDoc6MonthCreatePerStatus;
        private long _nDoc1YearCreatePerStatus;
        private long _adCostPerProductPriceStatus;
        private long _pcAvgClkPerStatus;
        private long _mobileAvgClkPerStatus;
        private long _nTabRank;
        /// <summary>
        /// The three ...ComprehensiveIndicators longs are stored values. They are not totals worked
        /// out from the statuses above.
        /// </summary>
        private long _productComprehensiveIndicators;
        private long _advertisingComprehensiveIndicators;
        private long _contentComprehensiveIndicators;
        /// <summary>
        /// The two ProductInfo lists are created empty by the constructor and handed out by
        /// reference through their properties.
        /// </summary>
        private List<ProductInfo> _realSalesProductInfos;
        private List<ProductInfo> _salesProductInfos;
        /// <summary>
        /// _searchDT is set to DateTime.Now at construction, so a new instance carries its creation
        /// time until SearchDT is assigned.
        /// </summary>
        private DateTime _searchDT;
        /// <summary>
        /// _rocketCount and _reviewCnt get no constructor read, so they start at the long default
        /// of 0.
        /// </summary>
        private long _rocketCount;
        private long _reviewCnt;
        /// <summary>
        /// Sets every field except _rocketCount and _reviewCnt, making 88 BinaryResources calls per
        /// instance in declaration order. Building many instances repeats all of these calls each
        /// time.
        /// </summary>
        public KeywordStatistics() {
            // Offsets rise by 4 after each ReadInt32 and by 8 after each ReadDouble, matching the
            // sizes of those types, from 8112 up to the last read at 8560. Changing one offset
            // changes which stored value that field starts with. The != 0 test turns the integer
            // into a bool: 0 gives false, while 1 or -1 gives true.
            _checked = BinaryResources.ReadInt32(8112) != 0;
            _isFind = BinaryResources.ReadInt32(8116) != 0;
            // The integer result is widened to long implicitly, so no cast is needed and no value
            // is lost.
            _index = BinaryResources.ReadInt32(8120);
            // Strings are set to literals rather than read, so only the numeric and boolean fields
            // depend on BinaryResources.
            _targetKeyword = "";
            _targetLink = "";
            _category = "";
            _settingCategory = "";
            _answerTitle = "";
            _relationKeyword = "";
            _keywordValue = "";
            // Double reads start at 8124, directly after the three 4-wide reads from 8112, and end
            // at 8316.
            _keywordValuePer = BinaryResources.ReadDouble(8124);
            _competitiveStrength = BinaryResources.ReadDouble(8132);
            _avgClkCnt = BinaryResources.ReadDouble(8140);
            _pcAvgClkPer = BinaryResources.ReadDouble(8148);
            _mobileAvgClkPer = BinaryResources.ReadDouble(8156);
            _monthPcClkCnt = BinaryResources.ReadDouble(8164);
            _monthMobileClkCnt = BinaryResources.ReadDouble(8172);
            _avgClkCompetitive = BinaryResources.ReadDouble(8180);
            _pcAdCostPerClk = BinaryResources.ReadDouble(8188);
            _mobileAdCostPerClk = BinaryResources.ReadDouble(8196);
            _monthPCViewPer = BinaryResources.ReadDouble(8204);
            _monthMobileViewPer = BinaryResources.ReadDouble(8212);
            _nBlogCompetitive = BinaryResources.ReadDouble(8220);
            _nCafeCompetitive = BinaryResources.ReadDouble(8228);
            _nViewCompetitive = BinaryResources.ReadDouble(8236);
            _nDoc1MonthCreatePer = BinaryResources.ReadDouble(8244);
            _nDoc6MonthCreatePer = BinaryResources.ReadDouble(8252);
            _nDoc1YearCreatePer = BinaryResources.ReadDouble(8260);
            _adCostPerProductPrice = BinaryResources.ReadDouble(8268);
            _actualProductRatio = BinaryResources.ReadDouble(8276);
            _bundleProductRatio = BinaryResources.ReadDouble(8284);
            _overseaProductRatio = BinaryResources.ReadDouble(8292);
            _create1YearProductRatio = BinaryResources.ReadDouble(8300);
            _create6MonthProductRatio = BinaryResources.ReadDouble(8308);
            _create1MonthProductRatio = BinaryResources.ReadDouble(8316);
            // Integer reads resume at 8324, 8 past the last double read at 8316. Each result
            // widens to long.
            _totalVisitor = BinaryResources.ReadInt32(8324);
            _todayVisitor = BinaryResources.ReadInt32(8328);
            _totalSalesAmt = BinaryResources.ReadInt32(8332);
            _totalSalesCnt = BinaryResources.ReadInt32(8336);
            _totalSalesAmt80 = BinaryResources.ReadInt32(8340);
            _totalSalesCnt80 = BinaryResources.ReadInt32(8344);
            _totalCount = BinaryResources.ReadInt32(8348);
            _total1PageProductCount = BinaryResources.ReadInt32(8352);
            _bundleCount = BinaryResources.ReadInt32(8356);
            _rank = BinaryResources.ReadInt32(8360);
            _neighborhood = BinaryResources.ReadInt32(8364);
            _viewCount = BinaryResources.ReadInt32(8368);
            _replyCount = BinaryResources.ReadInt32(8372);
            _totalRank = BinaryResources.ReadInt32(8376);
            _monthPCViewCount = BinaryResources.ReadInt32(8380);
            _monthMobileViewCount = BinaryResources.ReadInt32(8384);
            _monthTotalViewCount = BinaryResources.ReadInt32(8388);
            _nBlogDocCount = BinaryResources.ReadInt32(8392);
            _nBlog1YearDocCount = BinaryResources.ReadInt32(8396);
            _nBlog6MonthDocCount = BinaryResources.ReadInt32(8400);
            _nBlog1MonthDocCount = BinaryResources.ReadInt32(8404);
            _nCafeDocCount = BinaryResources.ReadInt32(8408);
            _nCafe1YearDocCount = BinaryResources.ReadInt32(8412);
            _nCafe6MonthDocCount = BinaryResources.ReadInt32(8416);
            _nCafe1MonthDocCount = BinaryResources.ReadInt32(8420);
            _nViewDocCount = BinaryResources.ReadInt32(8424);
            _dBlogDocCount = BinaryResources.ReadInt32(8428);
            _tBlogDocCount = BinaryResources.ReadInt32(8432);
            _jisikinDocCount = BinaryResources.ReadInt32(8436);
            _matchProductCount = BinaryResources.ReadInt32(8440);
            _adProductCount = BinaryResources.ReadInt32(8444);
            _pcAvgClkAmt = BinaryResources.ReadInt32(8448);
            _mobileAvgClkAmt = BinaryResources.ReadInt32(8452);
            _monthPcEstimatedAdCost = BinaryResources.ReadInt32(8456);
            _monthMobileEstimatedAdCost = BinaryResources.ReadInt32(8460);
            _avgProductPrice = BinaryResources.ReadInt32(8464);
            _avgProductPrice80 = BinaryResources.ReadInt32(8468);
            _competitiveStatus = BinaryResources.ReadInt32(8472);
            _avgClkCompetitiveStatus = BinaryResources.ReadInt32(8476);
            _pcAdCostPerClkCompetitiveStatus = BinaryResources.ReadInt32(8480);
            _mobileAdCostPerClkCompetitiveStatus = BinaryResources.ReadInt32(8484);
            _actualProductRatioStatus = BinaryResources.ReadInt32(8488);
            _bundleProductRatioStatus = BinaryResources.ReadInt32(8492);
            _overseaProductRatioStatus = BinaryResources.ReadInt32(8496);
            _create1YearProductRatioStatus = BinaryResources.ReadInt32(8500);
            _create6MonthProductRatioStatus = BinaryResources.ReadInt32(8504);
            _create1MonthProductRatioStatus = BinaryResources.ReadInt32(8508);
            _nBlogCompetitiveStatus = BinaryResources.ReadInt32(8512);
            _nCafeCompetitiveStatus = BinaryResources.ReadInt32(8516);
            _nViewCompetitiveStatus = BinaryResources.ReadInt32(8520);
            _nDoc1MonthCreatePerStatus = BinaryResources.ReadInt32(8524);
            _nDoc6MonthCreatePerStatus = BinaryResources.ReadInt32(8528);
            _nDoc1YearCreatePerStatus = BinaryResources.ReadInt32(8532);
            _adCostPerProductPriceStatus = BinaryResources.ReadInt32(8536);
            _pcAvgClkPerStatus = BinaryResources.ReadInt32(8540);
            _mobileAvgClkPerStatus = BinaryResources.ReadInt32(8544);
            _nTabRank = BinaryResources.ReadInt32(8548);
            _productComprehensiveIndicators = BinaryResources.ReadInt32(8552);
            _advertisingComprehensiveIndicators = BinaryResources.ReadInt32(8556);
            _contentComprehensiveIndicators = BinaryResources.ReadInt32(8560);
            // Both lists start empty and are distinct, so RealSalesProductInfos and
            // salesProductInfos share an instance only if a caller assigns the same list to both.
            this._realSalesProductInfos = new List<ProductInfo>();
            this._salesProductInfos = new List<ProductInfo>();
            // DateTime.Now gives local time with Kind Local, so comparing SearchDT with UTC values
            // needs a conversion first.
            this._searchDT = DateTime.Now;
        }
        /// <summary>
        /// Checked and every setter after it follow one pattern: the field is updated before
        /// OnPropertyChanged is called. Anything that reads the property from within that call
        /// therefore sees the new value.
        /// </summary>
        public bool Checked {
            get {
                return _checked;
            }
            set {
                // There is no equality check, so assigning the current value again still raises a
                // notification.
                this._checked = value;
                // The name passed comes from StringResources by index rather than a literal or
                // nameof, so renaming the property does not change what listeners receive. Each
                // property uses its own, strictly rising index.
                this.OnPropertyChanged(StringResources.ReadString(36310));
            }
        }
        /// <summary>
        /// IsFind starts from the integer at 8116 compared with zero. Its setter takes either bool
        /// without checks.
        /// </summary>
        public bool IsFind {
            get {
                return _isFind;
            }
            set {
                this._isFind = value;
                this.OnPropertyChanged(StringResources.ReadString(36325));
            }
        }
        /// <summary>
        /// Index is a long although its starting value comes from a 32-bit read. This class does
        /// not keep it unique or ordered across instances.
        /// </summary>
        public long Index {
            get {
                return _index;
            }
            set {
                this._index = value;
                this.OnPropertyChanged(StringResources.ReadString(36338));
            }
        }
        /// <summary>
        /// TargetKeyword starts empty. A null can be stored, after which the getter returns null.
        /// </summary>
        public string TargetKeyword {
            get {
                return _targetKeyword;
            }
            set {
                this._targetKeyword = value;
                this.OnPropertyChanged(StringResources.ReadString(36349));
            }
        }
        /// <summary>
        /// TargetLink is a plain string, and no format or link check happens here.
        /// </summary>
        public string TargetLink {
            get {
                return _targetLink;
            }
            set {
                this._targetLink = value;
                this.OnPropertyChanged(StringResources.ReadString(36376));
            }
        }
        /// <summary>
        /// Category and SettingCategory are independent fields; setting one never copies into the
        /// other.
        /// </summary>
        public string Category {
            get {
                return _category;
            }
            set {
                this._category = value;
                this.OnPropertyChanged(StringResources.ReadString(36397));
            }
        }
        public string SettingCategory {
            get {
                return _settingCategory;
            }
            set {
                this._settingCategory = value;
                this.OnPropertyChanged(StringResources.ReadString(36414));
            }
        }
        /// <summary>
        /// AnswerTitle starts as an empty string like the other strings and is stored exactly as
        /// given, with no trimming.
        /// </summary>
        public string AnswerTitle {
            get {
                return _answerTitle;
            }
            set {
                this._answerTitle = value;
                this.OnPropertyChanged(StringResources.ReadString(36445));
            }
        }
        /// <summary>
        /// RelationKeyword is separate from TargetKeyword, and neither setter touches the other.
        /// </summary>
        public string RelationKeyword {
            get {
                return _relationKeyword;
            }
            set {
                this._relationKeyword = value;
                this.OnPropertyChanged(StringResources.ReadString(36468));
            }
        }
        /// <summary>
        /// KeywordValue is text while KeywordValuePer is a double. They are not linked, so updating
        /// one leaves the other as it was.
        /// </summary>
        public string KeywordValue {
            get {
                return _keywordValue;
            }
            set {
                this._keywordValue = value;
                this.OnPropertyChanged(StringResources.ReadString(36499));
            }
        }
        /// <summary>
        /// CompetitiveStatus starts from the integer at 8472. It is not recalculated when
        /// CompetitiveStrength changes.
        /// </summary>
        public long CompetitiveStatus {
            get {
                return _competitiveStatus;
            }
            set {
                this._competitiveStatus = value;
                this.OnPropertyChanged(StringResources.ReadString(36524));
            }
        }
        /// <summary>
        /// AvgClkCompetitiveStatus starts from 8476. AvgClkCompetitive can change without this
        /// value moving.
        /// </summary>
        public long AvgClkCompetitiveStatus {
            get {
                return _avgClkCompetitiveStatus;
            }
            set {
                this._avgClkCompetitiveStatus = value;
                this.OnPropertyChanged(StringResources.ReadString(36559));
            }
        }
        /// <summary>
        /// The PC and mobile cost-per-click statuses are separate longs, starting from their own
        /// reads at 8480 and 8484.
        /// </summary>
        public long PcAdCostPerClkCompetitiveStatus {
            get {
                return _pcAdCostPerClkCompetitiveStatus;
            }
            set {
                this._pcAdCostPerClkCompetitiveStatus = value;
                this.OnPropertyChanged(StringResources.ReadString(36606));
            }
        }
        public long MobileAdCostPerClkCompetitiveStatus {
            get {
                return _mobileAdCostPerClkCompetitiveStatus;
            }
            set {
                this._mobileAdCostPerClkCompetitiveStatus = value;
                this.OnPropertyChanged(StringResources.ReadString(36669));
            }
        }
        /// <summary>
        /// The six product-ratio statuses are read from 8488 to 8508 in the same order as their
        /// doubles from 8276 to 8316: actual, bundle, oversea, then the three creation periods.
        /// </summary>
        public long ActualProductRatioStatus {
            get {
                return _actualProductRatioStatus;
            }
            set {
                this._actualProductRatioStatus = value;
                this.OnPropertyChanged(StringResources.ReadString(36740));
            }
        }
        public long BundleProductRatioStatus {
            get {
                return _bundleProductRatioStatus;
            }
            set {
                this._bundleProductRatioStatus = value;
                this.OnPropertyChanged(StringResources.ReadString(36789));
            }
        }
        public long OverseaProductRatioStatus {
            get {
                return _overseaProductRatioStatus;
            }
            set {
                this._overseaProductRatioStatus = value;
                this.OnPropertyChanged(StringResources.ReadString(36838));
            }
        }
        /// <summary>
        /// The 1-year, 6-month and 1-month creation statuses are stored independently, and no order
        /// between them is enforced.
        /// </summary>
        public long Create1YearProductRatioStatus {
            get {
                return _create1YearProductRatioStatus;
            }
            set {
                this._create1YearProductRatioStatus = value;
                this.OnPropertyChanged(StringResources.ReadString(36889));
            }
        }
        public long Create6MonthProductRatioStatus {
            get {
                return _create6MonthProductRatioStatus;
            }
            set {
                this._create6MonthProductRatioStatus = value;
                this.OnPropertyChanged(StringResources.ReadString(36948));
            }
        }
        public long Create1MonthProductRatioStatus {
            get {
                return _create1MonthProductRatioStatus;
            }
            set {
                this._create1MonthProductRatioStatus = value;
                this.OnPropertyChanged(StringResources.ReadString(37009));
            }
        }
        /// <summary>
        /// The NBlog, NCafe and NView competitive statuses start from 8512, 8516 and 8520, while
        /// their doubles start from 8220, 8228 and 8236.
        /// </summary>
        public long NBlogCompetitiveStatus {
            get {
                return _nBlogCompetitiveStatus;
            }
            set {
                this._nBlogCompetitiveStatus = value;
                this.OnPropertyChanged(StringResources.ReadString(37070));
            }
        }
        public long NCafeCompetitiveStatus {
            get {
                return _nCafeCompetitiveStatus;
            }
            set {
                this._nCafeCompetitiveStatus = value;
                this.OnPropertyChanged(StringResources.ReadString(37115));
            }
        }
        public long NViewCompetitiveStatus {
            get {
                return _nViewCompetitiveStatus;
            }
            set {
                this._nViewCompetitiveStatus = value;
                this.OnPropertyChanged(StringResources.ReadString(37160));
            }
        }
        /// <summary>
        /// The NDoc create-per statuses match NDoc1MonthCreatePer, NDoc6MonthCreatePer and
        /// NDoc1YearCreatePer only by name. Each is set on its own.
        /// </summary>
        public long NDoc1MonthCreatePerStatus {
            get {
                return _nDoc1MonthCreatePerStatus;
            }
            set {
                this._nDoc1MonthCreatePerStatus = value;
                this.OnPropertyChanged(StringResources.ReadString(37205));
            }
        }
        public long NDoc6MonthCreatePerStatus {
            get {
                return _nDoc6MonthCreatePerStatus;
            }
            set {
                this._nDoc6MonthCreatePerStatus = value;
                this.OnPropertyChanged(StringResources.ReadString(37256));
            }
        }
        public long NDoc1YearCreatePerStatus {
            get {
                return _nDoc1YearCreatePerStatus;
            }
            set {
                this._nDoc1YearCreatePerStatus = value;
                this.OnPropertyChanged(StringResources.ReadString(37307));
            }
        }
        /// <summary>
        /// AdCostPerProductPriceStatus starts from 8536. AdCostPerProductPrice, seeded from 8268,
        /// is not read when this is set.
        /// </summary>
        public long AdCostPerProductPriceStatus {
            get {
                return _adCostPerProductPriceStatus;
            }
            set {
                this._adCostPerProductPriceStatus = value;
                this.OnPropertyChanged(StringResources.ReadString(37356));
            }
        }
        /// <summary>
        /// PcAvgClkPerStatus and MobileAvgClkPerStatus start from 8540 and 8544, the last status
        /// reads before NTabRank at 8548.
        /// </summary>
        public long PcAvgClkPerStatus {
            get {
                return _pcAvgClkPerStatus;
            }
            set {
                this._pcAvgClkPerStatus = value;
                this.OnPropertyChanged(StringResources.ReadString(37411));
            }
        }
        public long MobileAvgClkPerStatus {
            get {
                return _mobileAvgClkPerStatus;
            }
            set {
                this._mobileAvgClkPerStatus = value;
                this.OnPropertyChanged(StringResources.ReadString(37446));
            }
        }
        /// <summary>
        /// NTabRank is a long separate from Rank and TotalRank, so the three can hold different
        /// values at once.
        /// </summary>
        public long NTabRank {
            get {
                return _nTabRank;
            }
            set {
                this._nTabRank = value;
                this.OnPropertyChanged(StringResources.ReadString(37489));
            }
        }
        /// <summary>
        /// The three comprehensive indicators are the last values seeded, from 8552, 8556 and 8560.
        /// </summary>
        public long ProductComprehensiveIndicators {
            get {
                return _productComprehensiveIndicators;
            }
            set {
                this._productComprehensiveIndicators = value;
                this.OnPropertyChanged(StringResources.ReadString(37506));
            }
        }
        public long AdvertisingComprehensiveIndicators {
            get {
                return _advertisingComprehensiveIndicators;
            }
            set {
                this._advertisingComprehensiveIndicators = value;
                this.OnPropertyChanged(StringResources.ReadString(37567));
            }
        }
        public long ContentComprehensiveIndicators {
            get {
                return _contentComprehensiveIndicators;
            }
            set {
                this._contentComprehensiveIndicators = value;
                this.OnPropertyChanged(StringResources.ReadString(37636));
            }
        }
        /// <summary>
        /// KeywordValuePer is stored as given. Both 0.5 and 50 are accepted, since the class has no
        /// rule about which scale applies.
        /// </summary>
        public double KeywordValuePer {
            get {
                return _keywordValuePer;
            }
            set {
                this._keywordValuePer = value;
                this.OnPropertyChanged(StringResources.ReadString(37697));
            }
        }
        /// <summary>
        /// CompetitiveStrength is an unbounded double. NaN or infinity are stored and notified like
        /// any other value.
        /// </summary>
        public double CompetitiveStrength {
            get {
                return _competitiveStrength;
            }
            set {
                this._competitiveStrength = value;
                this.OnPropertyChanged(StringResources.ReadString(37728));
            }
        }
        /// <summary>
        /// MonthPCViewPer and MonthMobileViewPer need not add up to any total, and neither setter
        /// adjusts the other.
        /// </summary>
        public double MonthPCViewPer {
            get {
                return _monthPCViewPer;
            }
            set {
                this._monthPCViewPer = value;
                this.OnPropertyChanged(StringResources.ReadString(37767));
            }
        }
        public double MonthMobileViewPer {
            get {
                return _monthMobileViewPer;
            }
            set {
                this._monthMobileViewPer = value;
                this.OnPropertyChanged(StringResources.ReadString(37796));
            }
        }
        /// <summary>
        /// NBlogCompetitive, NCafeCompetitive and NViewCompetitive are not derived from the
        /// matching document counts; callers set them directly.
        /// </summary>
        public double NBlogCompetitive {
            get {
                return _nBlogCompetitive;
            }
            set {
                this._nBlogCompetitive = value;
                this.OnPropertyChanged(StringResources.ReadString(37833));
            }
        }
        public double NCafeCompetitive {
            get {
                return _nCafeCompetitive;
            }
            set {
                this._nCafeCompetitive = value;
                this.OnPropertyChanged(StringResources.ReadString(37866));
            }
        }
        public double NViewCompetitive {
            get {
                return _nViewCompetitive;
            }
            set {
                this._nViewCompetitive = value;
                this.OnPropertyChanged(StringResources.ReadString(37899));
            }
        }
        /// <summary>
        /// The three NDoc create-per doubles are separate from the NBlog and NCafe period counts,
        /// so a change in those counts leaves them as they were.
        /// </summary>
        public double NDoc1MonthCreatePer {
            get {
                return _nDoc1MonthCreatePer;
            }
            set {
                this._nDoc1MonthCreatePer = value;
                this.OnPropertyChanged(StringResources.ReadString(37932));
            }
        }
        public double NDoc6MonthCreatePer {
            get {
                return _nDoc6MonthCreatePer;
            }
            set {
                this._nDoc6MonthCreatePer = value;
                this.OnPropertyChanged(StringResources.ReadString(37971));
            }
        }
        public double NDoc1YearCreatePer {
            get {
                return _nDoc1YearCreatePer;
            }
            set {
                this._nDoc1YearCreatePer = value;
                this.OnPropertyChanged(StringResources.ReadString(38010));
            }
        }
        /// <summary>
        /// AdCostPerProductPrice is not calculated from AvgProductPrice or the cost-per-click
        /// values; it is stored as set.
        /// </summary>
        public double AdCostPerProductPrice {
            get {
                return _adCostPerProductPrice;
            }
            set {
                this._adCostPerProductPrice = value;
                this.OnPropertyChanged(StringResources.ReadString(38047));
            }
        }
        /// <summary>
        /// ActualProductRatio, BundleProductRatio and OverseaProductRatio are each stored alone,
        /// and nothing requires them to sum to a whole.
        /// </summary>
        public double ActualProductRatio {
            get {
                return _actualProductRatio;
            }
            set {
                this._actualProductRatio = value;
                this.OnPropertyChanged(StringResources.ReadString(38090));
            }
        }
        public double BundleProductRatio {
            get {
                return _bundleProductRatio;
            }
            set {
                this._bundleProductRatio = value;
                this.OnPropertyChanged(StringResources.ReadString(38127));
            }
        }
        public double OverseaProductRatio {
            get {
                return _overseaProductRatio;
            }
            set {
                this._overseaProductRatio = value;
                this.OnPropertyChanged(StringResources.ReadString(38164));
            }
        }
        /// <summary>
        /// The three creation-period ratios keep no order between them, so Create1MonthProductRatio
        /// may exceed Create1YearProductRatio if a caller sets it that way.
        /// </summary>
        public double Create1YearProductRatio {
            get {
                return _create1YearProductRatio;
            }
            set {
                this._create1YearProductRatio = value;
                this.OnPropertyChanged(StringResources.ReadString(38203));
            }
        }
        public double Create6MonthProductRatio {
            get {
                return _create6MonthProductRatio;
            }
            set {
                this._create6MonthProductRatio = value;
                this.OnPropertyChanged(StringResources.ReadString(38250));
            }
        }
        public double Create1MonthProductRatio {
            get {
                return _create1MonthProductRatio;
            }
            set {
                this._create1MonthProductRatio = value;
                this.OnPropertyChanged(StringResources.ReadString(38299));
            }
        }
        /// <summary>
        /// TotalSalesAmt and TotalSalesCnt start from 32-bit reads at 8332 and 8336, but as longs
        /// they can later hold values beyond the int range.
        /// </summary>
        public long TotalSalesAmt {
            get {
                return _totalSalesAmt;
            }
            set {
                this._totalSalesAmt = value;
                this.OnPropertyChanged(StringResources.ReadString(38348));
            }
        }
        public long TotalSalesCnt {
            get {
                return _totalSalesCnt;
            }
            set {
                this._totalSalesCnt = value;
                this.OnPropertyChanged(StringResources.ReadString(38375));
            }
        }
        /// <summary>
        /// TotalCount is independent of Total1PageProductCount, BundleCount and MatchProductCount,
        /// and none of them bounds the others.
        /// </summary>
        public long TotalCount {
            get {
                return _totalCount;
            }
            set {
                this._totalCount = value;
                this.OnPropertyChanged(StringResources.ReadString(38402));
            }
        }
        /// <summary>
        /// RocketCount starts at 0 rather than from BinaryResources, unlike the counts around it.
        /// </summary>
        public long RocketCount {
            get {
                return _rocketCount;
            }
            set {
                this._rocketCount = value;
                this.OnPropertyChanged(StringResources.ReadString(38423));
            }
        }
        public long Total1PageProductCount {
            get {
                return _total1PageProductCount;
            }
            set {
                this._total1PageProductCount = value;
                this.OnPropertyChanged(StringResources.ReadString(38446));
            }
        }
        /// <summary>
        /// The 80-suffixed figures start from 8340 and 8344 and stay apart from the plain totals.
        /// No relation between the two pairs is checked.
        /// </summary>
        public long TotalSalesAmt80 {
            get {
                return _totalSalesAmt80;
            }
            set {
                this._totalSalesAmt80 = value;
                this.OnPropertyChanged(StringResources.ReadString(38491));
            }
        }
        public long TotalSalesCnt80 {
            get {
                return _totalSalesCnt80;
            }
            set {
                this._totalSalesCnt80 = value;
                this.OnPropertyChanged(StringResources.ReadString(38522));
            }
        }
        public long BundleCount {
            get {
                return _bundleCount;
            }
            set {
                this._bundleCount = value;
                this.OnPropertyChanged(StringResources.ReadString(38553));
            }
        }
        /// <summary>
        /// Rank starts from the value at 8360 and accepts any long afterwards, including 0 or
        /// negatives.
        /// </summary>
        public long Rank {
            get {
                return _rank;
            }
            set {
                this._rank = value;
                this.OnPropertyChanged(StringResources.ReadString(38576));
            }
        }
        /// <summary>
        /// TotalVisitor and TodayVisitor are independent, so TodayVisitor can be set larger than
        /// TotalVisitor without complaint.
        /// </summary>
        public long TotalVisitor {
            get {
                return _totalVisitor;
            }
            set {
                this._totalVisitor = value;
                this.OnPropertyChanged(StringResources.ReadString(38585));
            }
        }
        public long TodayVisitor {
            get {
                return _todayVisitor;
            }
            set {
                this._todayVisitor = value;
                this.OnPropertyChanged(StringResources.ReadString(38610));
            }
        }
        /// <summary>
        /// Neighborhood, ViewCount and ReplyCount start from 8364, 8368 and 8372 and are never
        /// combined here.
        /// </summary>
        public long Neighborhood {
            get {
                return _neighborhood;
            }
            set {
                this._neighborhood = value;
                this.OnPropertyChanged(StringResources.ReadString(38635));
            }
        }
        public long ViewCount {
            get {
                return _viewCount;
            }
            set {
                this._viewCount = value;
                this.OnPropertyChanged(StringResources.ReadString(38660));
            }
        }
        public long ReplyCount {
            get {
                return _replyCount;
            }
            set {
                this._replyCount = value;
                this.OnPropertyChanged(StringResources.ReadString(38679));
            }
        }
        /// <summary>
        /// TotalRank starts from 8376 and is not computed from Rank or NTabRank.
        /// </summary>
        public long TotalRank {
            get {
                return _totalRank;
            }
            set {
                this._totalRank = value;
                this.OnPropertyChanged(StringResources.ReadString(38700));
            }
        }
        /// <summary>
        /// MonthTotalViewCount is not recomputed when a part changes. After setting the PC count to
        /// 1200 and the mobile count to 3400, it keeps its old value until a caller sets it to
        /// 4600.
        /// </summary>
        public long MonthPCViewCount {
            get {
                return _monthPCViewCount;
            }
            set {
                this._monthPCViewCount = value;
                this.OnPropertyChanged(StringResources.ReadString(38719));
            }
        }
        public long MonthMobileViewCount {
            get {
                return _monthMobileViewCount;
            }
            set {
                this._monthMobileViewCount = value;
                this.OnPropertyChanged(StringResources.ReadString(38752));
            }
        }
        public long MonthTotalViewCount {
            get {
                return _monthTotalViewCount;
            }
            set {
                this._monthTotalViewCount = value;
                this.OnPropertyChanged(StringResources.ReadString(38793));
            }
        }
        /// <summary>
        /// NBlogDocCount and its 1-year, 6-month and 1-month counts are stored without a nesting
        /// check. A 1-month count above the 1-year count is kept as given.
        /// </summary>
        public long NBlogDocCount {
            get {
                return _nBlogDocCount;
            }
            set {
                this._nBlogDocCount = value;
                this.OnPropertyChanged(StringResources.ReadString(38832));
            }
        }
        public long NBlog1YearDocCount {
            get {
                return _nBlog1YearDocCount;
            }
            set {
                this._nBlog1YearDocCount = value;
                this.OnPropertyChanged(StringResources.ReadString(38859));
            }
        }
        public long NBlog6MonthDocCount {
            get {
                return _nBlog6MonthDocCount;
            }
            set {
                this._nBlog6MonthDocCount = value;
                this.OnPropertyChanged(StringResources.ReadString(38896));
            }
        }
        public long NBlog1MonthDocCount {
            get {
                return _nBlog1MonthDocCount;
            }
            set {
                this._nBlog1MonthDocCount = value;
                this.OnPropertyChanged(StringResources.ReadString(38935));
            }
        }
        /// <summary>
        /// The NCafe counts use the same layout as the NBlog counts, with reads from 8408 to 8420.
        /// </summary>
        public long NCafeDocCount {
            get {
                return _nCafeDocCount;
            }
            set {
                this._nCafeDocCount = value;
                this.OnPropertyChanged(StringResources.ReadString(38974));
            }
        }
        public long NCafe1YearDocCount {
            get {
                return _nCafe1YearDocCount;
            }
            set {
                this._nCafe1YearDocCount = value;
                this.OnPropertyChanged(StringResources.ReadString(39001));
            }
        }
        public long NCafe6MonthDocCount {
            get {
                return _nCafe6MonthDocCount;
            }
            set {
                this._nCafe6MonthDocCount = value;
                this.OnPropertyChanged(StringResources.ReadString(39038));
            }
        }
        public long NCafe1MonthDocCount {
            get {
                return _nCafe1MonthDocCount;
            }
            set {
                this._nCafe1MonthDocCount = value;
                this.OnPropertyChanged(StringResources.ReadString(39077));
            }
        }
        /// <summary>
        /// NViewDocCount, DBlogDocCount, TBlogDocCount and JisikinDocCount come from consecutive
        /// reads from 8424 to 8436.
        /// </summary>
        public long NViewDocCount {
            get {
                return _nViewDocCount;
            }
            set {
                this._nViewDocCount = value;
                this.OnPropertyChanged(StringResources.ReadString(39116));
            }
        }
        public long DBlogDocCount {
            get {
                return _dBlogDocCount;
            }
            set {
                this._dBlogDocCount = value;
                this.OnPropertyChanged(StringResources.ReadString(39143));
            }
        }
        public long TBlogDocCount {
            get {
                return _tBlogDocCount;
            }
            set {
                this._tBlogDocCount = value;
                this.OnPropertyChanged(StringResources.ReadString(39170));
            }
        }
        public long JisikinDocCount {
            get {
                return _jisikinDocCount;
            }
            set {
                this._jisikinDocCount = value;
                this.OnPropertyChanged(StringResources.ReadString(39197));
            }
        }
        /// <summary>
        /// MatchProductCount and AdProductCount start from 8440 and 8444. AdProductCount is not
        /// limited to MatchProductCount.
        /// </summary>
        public long MatchProductCount {
            get {
                return _matchProductCount;
            }
            set {
                this._matchProductCount = value;
                this.OnPropertyChanged(StringResources.ReadString(39228));
            }
        }
        public long AdProductCount {
            get {
                return _adProductCount;
            }
            set {
                this._adProductCount = value;
                this.OnPropertyChanged(StringResources.ReadString(39263));
            }
        }
        /// <summary>
        /// PcAvgClkAmt is a long while PcAvgClkPer is a double, so whole amounts go in one and
        /// fractional values in the other.
        /// </summary>
        public long PcAvgClkAmt {
            get {
                return _pcAvgClkAmt;
            }
            set {
                this._pcAvgClkAmt = value;
                this.OnPropertyChanged(StringResources.ReadString(39292));
            }
        }
        public long MobileAvgClkAmt {
            get {
                return _mobileAvgClkAmt;
            }
            set {
                this._mobileAvgClkAmt = value;
                this.OnPropertyChanged(StringResources.ReadString(39315));
            }
        }
        /// <summary>
        /// PcAvgClkPer begins from ReadDouble at 8148, and MobileAvgClkPer from 8156.
        /// </summary>
        public double PcAvgClkPer {
            get {
                return _pcAvgClkPer;
            }
            set {
                this._pcAvgClkPer = value;
                this.OnPropertyChanged(StringResources.ReadString(39346));
            }
        }
        public double MobileAvgClkPer {
            get {
                return _mobileAvgClkPer;
            }
            set {
                this._mobileAvgClkPer = value;
                this.OnPropertyChanged(StringResources.ReadString(39369));
            }
        }
        /// <summary>
        /// MonthPcClkCnt and MonthMobileClkCnt are doubles, so a fractional count such as 12.5 is
        /// kept rather than rounded.
        /// </summary>
        public double MonthPcClkCnt {
            get {
                return _monthPcClkCnt;
            }
            set {
                this._monthPcClkCnt = value;
                this.OnPropertyChanged(StringResources.ReadString(39400));
            }
        }
        public double MonthMobileClkCnt {
            get {
                return _monthMobileClkCnt;
            }
            set {
                this._monthMobileClkCnt = value;
                this.OnPropertyChanged(StringResources.ReadString(39427));
            }
        }
        /// <summary>
        /// AvgClkCnt starts from ReadDouble at 8140. It is not worked out from the PC and mobile
        /// monthly click counts.
        /// </summary>
        public double AvgClkCnt {
            get {
                return _avgClkCnt;
            }
            set {
                this._avgClkCnt = value;
                this.OnPropertyChanged(StringResources.ReadString(39462));
            }
        }
        /// <summary>
        /// Like RocketCount, ReviewCnt is never seeded by the constructor and reads 0 until set.
        /// </summary>
        public long ReviewCnt {
            get {
                return _reviewCnt;
            }
            set {
                this._reviewCnt = value;
                this.OnPropertyChanged(StringResources.ReadString(39481));
            }
        }
        /// <summary>
        /// AvgClkCompetitive starts from 8180 and is independent of AvgClkCompetitiveStatus.
        /// </summary>
        public double AvgClkCompetitive {
            get {
                return _avgClkCompetitive;
            }
            set {
                this._avgClkCompetitive = value;
                this.OnPropertyChanged(StringResources.ReadString(39500));
            }
        }
        /// <summary>
        /// PcAdCostPerClk and MobileAdCostPerClk are doubles, while the monthly estimated ad costs
        /// below are longs. Putting a double into those needs an explicit cast, which truncates
        /// toward zero, so 1234.9 becomes 1234.
        /// </summary>
        public double PcAdCostPerClk {
            get {
                return _pcAdCostPerClk;
            }
            set {
                this._pcAdCostPerClk = value;
                this.OnPropertyChanged(StringResources.ReadString(39535));
            }
        }
        public double MobileAdCostPerClk {
            get {
                return _mobileAdCostPerClk;
            }
            set {
                this._mobileAdCostPerClk = value;
                this.OnPropertyChanged(StringResources.ReadString(39564));
            }
        }
        /// <summary>
        /// MonthPcEstimatedAdCost and MonthMobileEstimatedAdCost are stored values. They are not
        /// computed from click counts times cost per click.
        /// </summary>
        public long MonthPcEstimatedAdCost {
            get {
                return _monthPcEstimatedAdCost;
            }
            set {
                this._monthPcEstimatedAdCost = value;
                this.OnPropertyChanged(StringResources.ReadString(39601));
            }
        }
        public long MonthMobileEstimatedAdCost {
            get {
                return _monthMobileEstimatedAdCost;
            }
            set {
                this._monthMobileEstimatedAdCost = value;
                this.OnPropertyChanged(StringResources.ReadString(39646));
            }
        }
        /// <summary>
        /// AvgProductPrice and AvgProductPrice80 start from 8464 and 8468 and are set independently
        /// of each other.
        /// </summary>
        public long AvgProductPrice {
            get {
                return _avgProductPrice;
            }
            set {
                this._avgProductPrice = value;
                this.OnPropertyChanged(StringResources.ReadString(39699));
            }
        }
        public long AvgProductPrice80 {
            get {
                return _avgProductPrice80;
            }
            set {
                this._avgProductPrice80 = value;
                this.OnPropertyChanged(StringResources.ReadString(39730));
            }
        }
        /// <summary>
        /// SearchDT keeps the construction time until it is overwritten. Setting it does not touch
        /// any figure.
        /// </summary>
        public DateTime SearchDT {
            get {
                return _searchDT;
            }
            set {
                this._searchDT = value;
                this.OnPropertyChanged(StringResources.ReadString(39765));
            }
        }
        /// <summary>
        /// The getter returns the stored list itself. Callers that add or remove items change this
        /// object's data without any notification; only replacing the whole list through the setter
        /// notifies.
        /// </summary>
        public List<ProductInfo> RealSalesProductInfos {
            get {
                return _realSalesProductInfos;
            }
            set {
                // The setter accepts null, after which the getter returns null rather than an
                // empty list.
                this._realSalesProductInfos = value;
                this.OnPropertyChanged(StringResources.ReadString(39782));
            }
        }
        /// <summary>
        /// salesProductInfos keeps its lowercase name as it stands. Its constructor list is a
        /// different instance from RealSalesProductInfos.
        /// </summary>
        public List<ProductInfo> salesProductInfos {
            get {
                return _salesProductInfos;
            }
            set {
                // Assigning stores the caller's list instance without copying, so later changes
                // the caller makes to that list show here.
                this._salesProductInfos = value;
                this.OnPropertyChanged(StringResources.ReadString(39825));
            }
        }
    }
}
