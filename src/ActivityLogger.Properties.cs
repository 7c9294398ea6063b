/*
 * Holds the bindable state of ActivityLogger: commands, list collections and scalar values that a
 * view binds to through ICommand and property-change notification. Each command property builds
 * its RelayCommand on first read, caches it in its backing field and hands back that same instance
 * on later reads, already wired to the matching On… handler. Each property setter stores into a
 * private backing field and announces the change by name through OnPropertyChanged or
 * RaisePropertyChanged. Only CurrentPageViewModel skips the notification for an unchanged value;
 * every other setter notifies on each assignment. RebuildSortList ties the market choice to the
 * sort choices: after SMarketName changes, it resets SSort, empties SortList and, for a recognised
 * market, installs a fresh sort list with its first entry selected.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using H.NotifyIcon;
using Newtonsoft.Json;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;

namespace App
{
    public sealed partial class ActivityLogger : NotifyPropertyChangedBase, INamed
    {

        /// <summary>
        /// input 1개 이어 붙이는 커맨드
        /// </summary>
        public ICommand FAdd1Command => _FAdd1Command ?? (_FAdd1Command = new RelayCommand(OnFAdd1));

        /// <summary>
        /// 웹사이트 추가 커맨드
        /// </summary>
        public ICommand WAddCommand => _WAddCommand ?? (_WAddCommand = new RelayCommand(OnWAdd));

        /// <summary>
        /// 게시물 수정 커맨드
        /// </summary>
        public ICommand PEditCommand => _PEditCommand ?? (_PEditCommand = new RelayCommand(OnPEdit));

        /// <summary>
        /// 기존 게시물 삭제 기능
        /// </summary>
        public ICommand SDelCOmmand => _SDelCOmmand ?? (_SDelCOmmand = new RelayCommand(OnSDel));

        /// <summary>
        /// 장터 커맨드
        /// </summary>
        public ICommand MarketCommand => _MarketCommand ?? (_MarketCommand = new RelayCommand(OnMarket));

        /// <summary>
        /// 삭제기능
        /// </summary>
        public ICommand ADelCOmmand => _ADelCOmmand ?? (_ADelCOmmand = new RelayCommand(OnADel));

        /// <summary>
        /// 웹사이트 선택 삭제 기능
        /// </summary>
        public ICommand WSDelCOmmand => _WSDelCommand ?? (_WSDelCommand = new RelayCommand(OnWSDel));

        /// <summary>
        /// 전체 체크
        /// </summary>
        public ICommand CheckAllCommand => _CheckAllCommand ?? (_CheckAllCommand = new RelayCommand(OnCheckAll));

        /// <summary>
        /// 웹사이트 전체 체크
        /// </summary>
        public ICommand WCheckAllCommand => _WCheckAllCommand ?? (_WCheckAllCommand = new RelayCommand(OnWCheckAll));

        /// <summary>
        /// 로그 저장 경로 커맨드
        /// </summary>
        public ICommand LogSaveCommand => _LogSaveCommand ?? (_LogSaveCommand = new RelayCommand(OnLogSave));

        /// <summary>
        /// 로그 커맨드
        /// </summary>
        public ICommand LogCommand => _LogCommand ?? (_LogCommand = new RelayCommand(OnLog));

        /// <summary>
        /// 포스트 전체체크
        /// </summary>
        public ICommand PCheckAllCommand => _PCheckAllCommand ?? (_PCheckAllCommand = new RelayCommand(OnPCheckAll));

        /// <summary>
        /// 현재 보여질 ViewModel
        /// </summary>
        public INamed CurrentPageViewModel
        {
            get
            {
                // Returns the stored reference with no fallback, so bindings see null whenever the
                // backing field holds null.
                return currentPageViewModel;
            }
            set
            {
                // The property is typed as the INamed interface, so != compares references:
                // assigning the same page object again raises nothing, while a different object
                // with equal content still notifies.
                if (currentPageViewModel != value)
                {
                    currentPageViewModel = value;
                    // The name passed here is a string literal and must match the property name
                    // exactly, or bindings never see the change; the same holds for every setter
                    // in this class.
                    OnPropertyChanged("CurrentPageViewModel");
                }
            }
        }

        /// <summary>
        /// 재시도 횟수
        /// </summary>
        public string ReVisible
        {
            get
            {
                return reVisible;
            }
            set
            {
                // Stored as text with no parsing or range check, so a caller that treats it as a
                // retry count must convert it; "3" and "abc" are both accepted and announced.
                reVisible = value;
                OnPropertyChanged("ReVisible");
            }
        }

        /// <summary>
        /// 작업 리스트 콤보
        /// </summary>
        public ObservableCollection<CafePoster> WorkList
        {
            get
            {
                return workList;
            }
            set
            {
                // Assigning a new collection raises WorkList so bindings switch to the new
                // instance; adds and removes on the existing ObservableCollection are announced by
                // the collection itself and never pass through this setter.
                workList = value;
                OnPropertyChanged("WorkList");
            }
        }

        /// <summary>
        /// 졸더 아이디 리스트
        /// </summary>
        public ObservableCollection<CafePoster.AccountInfo> IdList
        {
            get
            {
                return idList;
            }
            set
            {
                // Same pattern as WorkList: only replacing the whole account collection goes
                // through here, and in-place edits notify via the collection's own change events.
                idList = value;
                OnPropertyChanged("IdList");
            }
        }

        /// <summary>
        /// 포스트 리스트
        /// </summary>
        public ObservableCollection<CafePoster.PostData> PostList
        {
            get
            {
                return postList;
            }
            set
            {
                // Replacing PostList rebinds any view to the new collection; the old instance is
                // simply dropped from this property.
                postList = value;
                OnPropertyChanged("PostList");
            }
        }

        /// <summary>
        /// 돌릴 웹사이트 목록
        /// </summary>
        public ObservableCollection<string> WHeadList
        {
            get
            {
                return wHeadList;
            }
            set
            {
                // The website lists from here on are string collections replaced as a whole
                // through their setters, with no check for duplicates or empty entries.
                wHeadList = value;
                OnPropertyChanged("WHeadList");
            }
        }

        /// <summary>
        /// 웹사이트 문분류 리스트
        /// </summary>
        public ObservableCollection<string> WDivideList
        {
            get
            {
                return wDivideList;
            }
            set
            {
                wDivideList = value;
                OnPropertyChanged("WDivideList");
            }
        }

        /// <summary>
        ///카페입력창 리스트
        /// </summary>
        public ObservableCollection<string> WCafeList
        {
            get
            {
                return wCafeList;
            }
            set
            {
                wCafeList = value;
                OnPropertyChanged("WCafeList");
            }
        }

        /// <summary>
        /// 작성될 포스트에 넣을 게시판 리스트
        /// </summary>
        public ObservableCollection<string> WPostList
        {
            get
            {
                return wPostList;
            }
            set
            {
                // Holds the board choices for a new post; the matching selected value is kept
                // separately in WPost and its position in WPostIndex, and nothing here keeps the
                // three in step.
                wPostList = value;
                OnPropertyChanged("WPostList");
            }
        }

        /// <summary>
        /// 작성될 포스트에 넣을 아이디 리스트
        /// </summary>
        public ObservableCollection<string> WIdList
        {
            get
            {
                return wIdList;
            }
            set
            {
                wIdList = value;
                OnPropertyChanged("WIdList");
            }
        }

        /// <summary>
        /// 웹사이트 카페입력창
        /// </summary>
        public string WCafe
        {
            get { return wCafe; }
            set
            {
                // Free text with no validation; empty or null values are stored and announced as
                // given.
                wCafe = value;
                OnPropertyChanged("WCafe");
            }
        }

        /// <summary>
        /// 웹사이트 문분류
        /// </summary>
        public string WDivide
        {
            get { return wDivide; }
            set
            {
                wDivide = value;
                OnPropertyChanged("WDivide");
            }
        }

        /// <summary>
        /// 웹사이트 문머리
        /// </summary>
        public string WHead
        {
            get { return wHead; }
            set
            {
                // Stored independently of WHeadList, so the value need not be one of that list's
                // entries.
                wHead = value;
                OnPropertyChanged("WHead");
            }
        }

        /// <summary>
        /// 웹사이트 아이디
        /// </summary>
        public string WorkId
        {
            get { return workId; }
            set
            {
                // Holds the single selected account identifier as text; it is not looked up in
                // IdList or WIdList.
                workId = value;
                OnPropertyChanged("WorkId");
            }
        }

        /// <summary>
        /// 웹사이트 포스트
        /// </summary>
        public string WPost
        {
            get { return wPost; }
            set
            {
                wPost = value;
                OnPropertyChanged("WPost");
            }
        }

        /// <summary>
        /// 폴더1 검색
        /// </summary>
        public string Fore1
        {
            get { return fore1; }
            set
            {
                // Fore1, Fore2 and Fore3 are independent search inputs; setting one neither clears
                // nor checks the other two.
                fore1 = value;
                OnPropertyChanged("Fore1");
            }
        }

        /// <summary>
        /// 폴더2 검색
        /// </summary>
        public string Fore2
        {
            get { return fore2; }
            set
            {
                fore2 = value;
                OnPropertyChanged("Fore2");
            }
        }

        /// <summary>
        /// 폴더3 검색
        /// </summary>
        public string Fore3
        {
            get { return fore3; }
            set
            {
                fore3 = value;
                OnPropertyChanged("Fore3");
            }
        }

        /// <summary>
        /// 등록할 글 수
        /// </summary>
        public string WorkCnt
        {
            get { return workCnt; }
            set
            {
                // The count is kept as a string, so nothing here confirms it is a number; "10" and
                // "ten" are both stored and announced.
                workCnt = value;
                OnPropertyChanged("WorkCnt");
            }
        }

        /// <summary>
        /// 성공 횟수
        /// </summary>
        public string SucCnt
        {
            get { return sucCnt; }
            set
            {
                // Also text rather than an integer, so a caller that increments it must parse it
                // first and write back the new string.
                sucCnt = value;
                OnPropertyChanged("SucCnt");
            }
        }

        /// <summary>
        /// 실패 리프레쉬 횟수
        /// </summary>
        public string FailCount
        {
            get { return failCount; }
            set
            {
                // Same string form as SucCnt; any arithmetic on it happens outside this setter.
                failCount = value;
                OnPropertyChanged("FailCount");
            }
        }

        /// <summary>
        /// 장터 로고
        /// </summary>
        public string ImageSource
        {
            get { return imageSource; }
            set
            {
                // Holds the logo as a source string for binding; the setter does not load or check
                // the image.
                imageSource = value;
                OnPropertyChanged("ImageSource");
            }
        }

        /// <summary>
        /// 삭제 여부 프로퍼티
        /// </summary>
        public bool IsDel
        {
            get
            {
                return isDel;
            }
            set
            {
                // Only records and announces the flag; the setter performs no deletion itself.
                isDel = value;
                OnPropertyChanged("IsDel");
            }
        }

        /// <summary>
        /// 로그 제목 콤보
        /// </summary>
        public List<string> LogTypeList
        {
            get
            {
                return logTypeList;
            }
            set
            {
                // This is a plain List rather than an ObservableCollection, so items added or
                // removed in place raise no change; a bound combo box refreshes only when a whole
                // new list is assigned here.
                logTypeList = value;
                OnPropertyChanged("LogTypeList");
            }
        }

        /// <summary>
        /// 선택된 로그 제목
        /// </summary>
        public string LogType
        {
            get
            {
                return logType;
            }
            set
            {
                // Not checked against LogTypeList, so a value outside that list is accepted.
                logType = value;
                OnPropertyChanged("LogType");
            }
        }

        /// <summary>
        /// 장터 리스트
        /// </summary>
        public ObservableCollection<string> PostMarketList
        {
            get
            {
                return postMarketList;
            }
            set
            {
                // Replaced as a whole like the other collections; PostMarket holds the chosen
                // entry separately.
                postMarketList = value;
                OnPropertyChanged("PostMarketList");
            }
        }

        /// <summary>
        /// page리스트 콤보박스
        /// </summary>
        public ObservableCollection<CrawlModels.StoreEntry> PageList
        {
            get
            {
                return pageList;
            }
            set
            {
                // Holds StoreEntry items rather than strings; SPage and EPage keep the chosen
                // pages as text apart from this list.
                pageList = value;
                OnPropertyChanged("PageList");
            }
        }

        /// <summary>
        /// 선택된 장터 프로퍼티
        /// </summary>
        public string PostMarket
        {
            get
            {
                return postMarket;
            }
            set
            {
                postMarket = value;
                // From here on setters notify through RaisePropertyChanged instead of
                // OnPropertyChanged; both take the property name as a literal string.
                RaisePropertyChanged("PostMarket");
            }
        }

        /// <summary>
        /// 장터 이름 콤보
        /// </summary>
        public string SMarketName
        {
            // This is the value RebuildSortList compares against the market resource strings.
            get
            {
                return sMarketName;
            }
            set
            {
                // The setter does not rebuild SortList by itself. RebuildSortList has to run
                // after this changes, or the sort choices belong to the previous market.
                sMarketName = value;
                // Other code bound to SMarketName hears of the change here, before any sort
                // rebuild has run.
                RaisePropertyChanged("SMarketName");
            }
        }

        /// <summary>
        /// 선택된 페이지
        /// </summary>
        public string SPage
        {
            get
            {
                return sPage;
            }
            set
            {
                // Stored as text with no range check against EPage; for example SPage "5" with
                // EPage "2" is accepted as is.
                sPage = value;
                RaisePropertyChanged("SPage");
            }
        }

        /// <summary>
        /// 선택된 정렬
        /// </summary>
        public string SSort
        {
            get
            {
                return sSort;
            }
            set
            {
                // SSort is set by RebuildSortList to the first sort entry, or to "" when the
                // market offers none.
                sSort = value;
                // Because the empty string is also the reset value, "" reads as no sort selected.
                RaisePropertyChanged("SSort");
            }
        }

        /// <summary>
        /// 선택된 끝페이지
        /// </summary>
        public string EPage
        {
            get
            {
                return ePage;
            }
            set
            {
                // Like SPage, kept as an unparsed string; empty text is accepted.
                ePage = value;
                RaisePropertyChanged("EPage");
            }
        }

        /// <summary>
        /// 선택된 선착순 프로퍼티
        /// </summary>
        public bool IsSameTime
        {
            get
            {
                return isSameTime;
            }
            set
            {
                // Only stores the flag; the setter does not touch IsStar or the other option
                // flags.
                isSameTime = value;
                RaisePropertyChanged("IsSameTime");
            }
        }

        /// <summary>
        /// 웹사이트 전체체크 프로퍼티
        /// </summary>
        public bool WCheckedAll
        {
            get
            {
                return wCheckedAll;
            }
            set
            {
                // Setting this flag only records and announces it; nothing here ticks or unticks
                // individual website rows.
                wCheckedAll = value;
                RaisePropertyChanged("WCheckedAll");
            }
        }

        /// <summary>
        /// 포스트 전체 체크
        /// </summary>
        public bool PCheckedAll
        {
            get
            {
                return pCheckedAll;
            }
            set
            {
                // Independent of WCheckedAll and CheckedAll; each select-all flag is stored and
                // announced on its own.
                pCheckedAll = value;
                RaisePropertyChanged("PCheckedAll");
            }
        }

        /// <summary>
        /// 선택된 최신순 프로퍼티
        /// </summary>
        public bool CheckedAll
        {
            get
            {
                return checkedAll;
            }
            set
            {
                // Like the other select-all flags, assigning it changes no list items by itself.
                checkedAll = value;
                RaisePropertyChanged("CheckedAll");
            }
        }

        /// <summary>
        /// 정렬 리스트
        /// </summary>
        public ObservableCollection<string> SortList
        {
            get
            {
                return sortList;
            }
            set
            {
                // RebuildSortList assigns new instances through this setter so a bound list
                // rebinds; it also calls Clear on the current instance, so this property must not
                // be null when that method runs.
                sortList = value;
                OnPropertyChanged("SortList");
            }
        }

        /// <summary>
        /// 판매처 리스트
        /// </summary>
        public ObservableCollection<string> MarketList
        {
            get
            {
                return marketList;
            }
            set
            {
                // Replaced as a whole; no entry is checked against the names that RebuildSortList
                // recognises.
                marketList = value;
                OnPropertyChanged("MarketList");
            }
        }

        /// <summary>
        /// The seven *Header properties are independent text slots; each setter stores and
        /// announces its value with no formatting or trimming.
        /// </summary>
        public string ProHeader
        {
            get
            {
                return proHeader;
            }
            set
            {
                proHeader = value;
                RaisePropertyChanged("ProHeader");
            }
        }


        public string OpHeader
        {
            get
            {
                return opHeader;
            }
            set
            {
                opHeader = value;
                RaisePropertyChanged("OpHeader");
            }
        }


        public string IDHeader
        {
            get
            {
                return iDHeader;
            }
            set
            {
                iDHeader = value;
                RaisePropertyChanged("IDHeader");
            }
        }


        public string StarHeader
        {
            get
            {
                return starHeader;
            }
            set
            {
                starHeader = value;
                RaisePropertyChanged("StarHeader");
            }
        }


        public string ScHeader
        {
            get
            {
                return scHeader;
            }
            set
            {
                scHeader = value;
                RaisePropertyChanged("ScHeader");
            }
        }


        public string CoHeader
        {
            get
            {
                return coHeader;
            }
            set
            {
                coHeader = value;
                RaisePropertyChanged("CoHeader");
            }
        }


        public string DateHeader
        {
            get
            {
                return dateHeader;
            }
            set
            {
                dateHeader = value;
                RaisePropertyChanged("DateHeader");
            }
        }

        /// <summary>
        /// IsStar, IsReCnt and IsPage are separate option flags; setting one never changes the
        /// others.
        /// </summary>
        public bool IsStar
        {
            get
            {
                return isStar;
            }
            set
            {
                isStar = value;
                RaisePropertyChanged("IsStar");
            }
        }

        public bool IsReCnt
        {
            get
            {
                return isReCnt;
            }
            set
            {
                isReCnt = value;
                RaisePropertyChanged("IsReCnt");
            }
        }

        public bool IsPage
        {
            get
            {
                return isPage;
            }
            set
            {
                isPage = value;
                RaisePropertyChanged("IsPage");
            }
        }

        /// <summary>
        /// 선택된 장터아이디
        /// </summary>
        public string UserId
        {
            get
            {
                return userId;
            }
            set
            {
                // Stored and announced like any other string, with no trimming or empty check.
                userId = value;
                RaisePropertyChanged("UserId");
            }
        }


        /// <summary>
        /// 선택된 장터비번
        /// </summary>
        public string UserPw
        {
            get
            {
                return userPw;
            }
            set
            {
                // Held in the backing field as a plain string and announced like the other
                // properties, so bound controls read it as ordinary text.
                userPw = value;
                RaisePropertyChanged("UserPw");
            }
        }


        /// <summary>
        /// 웹사이트 포스트
        /// </summary>
        public string WPostIndex
        {
            get { return wPostIndex; }
            set
            {
                // The position is kept as a string such as "0"; it is not parsed or bounds-checked
                // against WPostList.
                wPostIndex = value;
                RaisePropertyChanged("WPostIndex");
            }
        }

        /// <summary>
        /// 웹사이트 아이디
        /// </summary>
        public string WIdIndex
        {
            get { return wIdIndex; }
            set
            {
                // Same string form as WPostIndex; WIdList is not consulted when it is set.
                wIdIndex = value;
                RaisePropertyChanged("WIdIndex");
            }
        }

        /// <summary>
        /// 웹사이트 문분류
        /// </summary>
        public string WDivideIndex
        {
            get { return wDivideIndex; }
            set
            {
                // Not kept in step with WDivide; either can change without the other.
                wDivideIndex = value;
                RaisePropertyChanged("WDivideIndex");
            }
        }

        /// <summary>
        /// 웹사이트 문머리
        /// </summary>
        public string WHeadIndex
        {
            get { return wHeadIndex; }
            set
            {
                // Like the other index properties, only stored and announced.
                wHeadIndex = value;
                RaisePropertyChanged("WHeadIndex");
            }
        }

        /// <summary>
        /// 웹사이트 카페입력창
        /// </summary>
        public string WCafeIndex
        {
            get { return wCafeIndex; }
            set
            {
                // Holds the cafe-input position as text; WCafeList is not checked.
                wCafeIndex = value;
                RaisePropertyChanged("WCafeIndex");
            }
        }

        /// <summary>
        /// Must run after SMarketName changes and expects SortList to be non-null, because it
        /// clears it before any check. Each market test is a separate if rather than else-if, so
        /// every comparison is made on each call.
        /// </summary>
        private void RebuildSortList()
        {
            // Cleared first so that an unrecognised market leaves no stale sort selection behind.
            SSort = "";
            // Empties the currently bound instance in place, so the view shows no choices even
            // when no branch below matches; in that case this same empty instance stays as
            // SortList.
            SortList.Clear();
            // On a match, the list gets two entries, resources 12533 and 12540, and SSort becomes
            // the first of them.
            if (SMarketName == StringResources.ReadString(8900))
            {
                ObservableCollection<string> list = new ObservableCollection<string>();
                list.Add(StringResources.ReadString(12533));
                list.Add(StringResources.ReadString(12540));
                // The new list is assigned before SSort is set, so the chosen value is already
                // among the choices when SSort is announced.
                SortList = list;
                SSort = StringResources.ReadString(12533);
            }
            // On a match, the list gets three entries, resources 12533, 12540 and 12549, and 12533
            // is again the default.
            if (SMarketName == StringResources.ReadString(10179))
            {
                ObservableCollection<string> list = new ObservableCollection<string>();
                list.Add(StringResources.ReadString(12533));
                list.Add(StringResources.ReadString(12540));
                list.Add(StringResources.ReadString(12549));
                SortList = list;
                SSort = StringResources.ReadString(12533);
            }
            // This branch compares SMarketName against resource 12533, the same string used as the
            // first sort entry above.
            if (SMarketName == StringResources.ReadString(12533))
            {
                // On this match a fresh empty list replaces SortList and SSort stays "" from the
                // reset at the top.
                SortList = new ObservableCollection<string>();
            }
        }
    }
}
