/*
 * Backs a data-bound registration screen by exposing text, error text, color and visibility
 * strings, and commands for the view to bind to. Focus and lost-focus commands route to the
 * Validate methods, which swap a "No" placeholder with an empty string. The PW and ID commands
 * call SwitchMode to flip two color pairs and two visibility values between the screen's two
 * modes. Cancel and Notice ask the shared main view model to change page, using a page number read
 * from BinaryResources on every call. Every property setter raises a change notification, so
 * bindings refresh after any write.
 */
using App;
using HtmlAgilityPack;
using System.Management;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;

namespace App
{
    public sealed partial class RegistrationViewModel : NotifyPropertyChangedBase, INamed
    {
        /// <summary>
        /// Set once by the constructor and used only by the Cancel and Notice handlers. If it is
        /// null, those two commands throw a NullReferenceException when run.
        /// </summary>
        private MainWindowViewModel _mainViewModel;
        private ICommand _IdLostFocusCommand;
        private ICommand _IdFocusCommand;
        private ICommand _NameLostFocusCommand;
        private ICommand _NameFocusCommand;
        private ICommand _EmailLostFocusCommand;
        private ICommand _EmailFocusCommand;
        private ICommand _CancelCommand;
        private ICommand _NoticeCommand;
        private ICommand _PWCommand;
        private ICommand _IDCommand;
        private string _emailErrorText = "";
        private string _idErrorText = "";
        private string _nameErrorText = "";
        /// <summary>
        /// userId and userName start with non-empty label text rather than "No". The focus handlers
        /// therefore leave them untouched until the user clears them.
        /// </summary>
        private string _userId = "로그인";
        private string _userName = "비밀번호 찾기";
        private string _userEmail = "";
        /// <summary>
        /// These defaults are the same values that SwitchMode(1) writes, so a new instance starts
        /// in mode 1 without calling SwitchMode.
        /// </summary>
        private string _backColor = "#2F3451";
        private string _foreColor = "#FFFFFF";
        private string _backColor1 = "#eeeeee";
        private string _foreColor1 = "#000000";
        private string _visible1 = "Hidden";
        private string _visible = "Visible";
        /// <summary>
        /// The constructor only stores the main view model. All other state comes from the field
        /// initializers.
        /// </summary>
        public RegistrationViewModel(MainWindowViewModel mainViewModel)
        {
            _mainViewModel = mainViewModel;
       }
        /// <summary>
        /// Returns the same fixed string for every instance, whatever its state.
        /// </summary>
        public string Name
        {
            get
            {
                return "RegisteViewModel";
            }
        }
        /// <summary>
        /// Each setter raises a notification even when the new value equals the old one.
        /// </summary>
        public string emailErrorText
        {
            get
            {
                return _emailErrorText;
            }
            set
            {
                _emailErrorText = value;
                OnPropertyChanged("emailErrorText");
            }
        }
        public string idErrorText
        {
            get
            {
                return _idErrorText;
            }
            set
            {
                _idErrorText = value;
                OnPropertyChanged("idErrorText");
            }
        }
        public string nameErrorText
        {
            get
            {
                return _nameErrorText;
            }
            set
            {
                _nameErrorText = value;
                OnPropertyChanged("nameErrorText");
            }

        }
        public string userId
        {
            get
            {
                return _userId;
            }
            set
            {
                _userId = value;
                OnPropertyChanged("userId");
            }
        }
        public string userName
        {
            get
            {
                return _userName;
            }
            set
            {
                _userName = value;
                OnPropertyChanged("userName");
            }
        }
        public string userEmail
        {
            get
            {
                return _userEmail;
            }
            set
            {
                _userEmail = value;
                OnPropertyChanged("userEmail");
            }
        }

        /// <summary>
        /// Holds #RRGGBB hex strings. SwitchMode writes BackColor/ForeColor and
        /// BackColor1/ForeColor1 as opposite pairs, so one pair always has the dark background and
        /// the other the light one.
        /// </summary>
        public string BackColor
        {
            get
            {
                return _backColor;
            }
            set
            {
                _backColor = value;
                RaisePropertyChanged("BackColor");
            }
        }
        public string ForeColor
        {
            get
            {
                return _foreColor;
            }
            set
            {
                _foreColor = value;
                RaisePropertyChanged("ForeColor");
            }
        }
        public string BackColor1
        {
            get
            {
                return _backColor1;
            }
            set
            {
                _backColor1 = value;
                RaisePropertyChanged("BackColor1");
            }
        }
        public string ForeColor1
        {
            get
            {
                return _foreColor1;
            }
            set
            {
                _foreColor1 = value;
                RaisePropertyChanged("ForeColor1");
            }
        }
        /// <summary>
        /// Holds the text "Hidden" or "Visible". SwitchMode keeps Visible1 and Visible opposite to
        /// each other.
        /// </summary>
        public string Visible1
        {
            get
            {
                return _visible1;
            }
            set
            {
                _visible1 = value;
                RaisePropertyChanged("Visible1");
            }
        }
        public string Visible
        {
            get
            {
                return _visible;
            }
            set
            {
                _visible = value;
                RaisePropertyChanged("Visible");
            }
        }


        #region commands
        /// <summary>
        /// Each command getter builds a RelayCommand on first access and caches it in its field, so
        /// later reads return the same instance. The command parameter is passed on, but every
        /// handler ignores it.
        /// </summary>
        public ICommand IdLostFocusCommand
        {
            get
            {
                if (_IdLostFocusCommand == null)
                {
                    _IdLostFocusCommand = new RelayCommand(param => OnIdLostFocus(param));
                }
                return _IdLostFocusCommand;
            }
        }
        public ICommand IdFocusCommand
        {
            get
            {
                if (_IdFocusCommand == null)
                {
                    _IdFocusCommand = new RelayCommand(param => OnIdFocus(param));
                }
                return _IdFocusCommand;
            }
        }
        public ICommand NameLostFocusCommand
        {
            get
            {
                if (_NameLostFocusCommand == null)
                {
                    _NameLostFocusCommand = new RelayCommand(param => OnNameLostFocus(param));
                }
                return _NameLostFocusCommand;
            }
        }
        public ICommand NameFocusCommand
        {
            get
            {
                if (_NameFocusCommand == null)
                {
                    _NameFocusCommand = new RelayCommand(param => OnNameFocus(param));
                }
                return _NameFocusCommand;
            }
        }
        public ICommand EmailLostFocusCommand
        {
            get
            {
                if (_EmailLostFocusCommand == null)
                {
                    _EmailLostFocusCommand = new RelayCommand(param => OnEmailLostFocus(param));
                }
                return _EmailLostFocusCommand;
            }
        }
        public ICommand EmailFocusCommand
        {
            get
            {
                if (_EmailFocusCommand == null)
                {
                    _EmailFocusCommand = new RelayCommand(param => OnEmailFocus(param));
                }
                return _EmailFocusCommand;
            }
        }
        public ICommand CancelCommand
        {
            get
            {
                if (_CancelCommand == null)
                {
                    _CancelCommand = new RelayCommand(param => OnCancel(param));
                }
                return _CancelCommand;
            }
        }
        public ICommand NoticeCommand
        {
            get
            {
                if (_NoticeCommand == null)
                {
                    _NoticeCommand = new RelayCommand(param => OnNotice(param));
                }
                return _NoticeCommand;
            }
        }
        public ICommand PWCommand
        {
            get
            {
                if (_PWCommand == null)
                {
                    _PWCommand = new RelayCommand(param => OnPW(param));
                }
                return _PWCommand;
            }
        }
        public ICommand IDCommand
        {
            get
            {
                if (_IDCommand == null)
                {
                    _IDCommand = new RelayCommand(param => OnID(param));
                }
                return _IDCommand;
            }
        }
        #endregion
        /// <summary>
        /// Only mode 1 takes the first branch; 0, 2 or any other number takes the else branch.
        /// Example: SwitchMode(2) sets BackColor1 to "#2F3451" and BackColor to "#eeeeee", hides
        /// Visible and shows Visible1. SwitchMode(1) reverses all six values.
        /// </summary>
        private void SwitchMode(int mode)
        {
              if (mode == 1)
            {
                BackColor = "#2F3451";
                ForeColor = "#FFFFFF";
                BackColor1 = "#eeeeee";
                ForeColor1 = "#000000";
                Visible1 = "Hidden";
                Visible = "Visible";
            }else
            {
                BackColor1 = "#2F3451";
                ForeColor1 = "#FFFFFF";
                BackColor = "#eeeeee";
                ForeColor = "#000000";
                Visible = "Hidden";
                Visible1 = "Visible";
            }

        }
        /// <summary>
        /// "focus" clears the "No" placeholder so the user types into an empty box. Any other
        /// state, including the "lostfocus" the handlers pass, puts "No" back only if the field was
        /// left empty. Example: "" on lost focus becomes "No", then becomes "" again on the next
        /// focus. Text that is neither "No" nor empty stays unchanged in both cases.
        /// </summary>
        public void ValidateId(string state)
        {
            if (state == "focus")
            {
                if (this.userId == "No")
                {
                    this.userId = string.Empty;
                }
            }
            else
            {
                // The comparison is exact and case-sensitive. A null userId does not equal
                // string.Empty, so it stays null.
                if (this.userId == string.Empty)
                {
                    this.userId = "No";
                }
            }
        }
        /// <summary>
        /// Same placeholder rule as ValidateId, applied to userName.
        /// </summary>
        public void ValidateName(string state)
        {
            if (state == "focus")
            {
                if (this.userName == "No")
                {
                    this.userName = string.Empty;
                }
            }
            else
            {
                if (this.userName == string.Empty)
                {
                    this.userName = "No";
                }
            }
        }
        /// <summary>
        /// Same placeholder rule, applied to userEmail. Because userEmail starts empty, leaving the
        /// field the first time without typing sets it to "No".
        /// </summary>
        public void ValidateEmail(string state)
        {
            if (state == "focus")
            {
                if (this.userEmail == "No")
                {
                    this.userEmail = string.Empty;
                }
            }
            else
            {
                if (this.userEmail == string.Empty)
                {
                    this.userEmail = "No";
                }
            }
        }
        /// <summary>
        /// Each focus handler passes a fixed state string to its Validate method. The state must be
        /// exactly "focus" to clear the placeholder; any other value takes the restore branch.
        /// </summary>
        private void OnIdLostFocus(object param) => ValidateId("lostfocus");//function에 따라 연결
        private void OnIdFocus(object param) => ValidateId("focus");//function에 따라 연결 
        private void OnNameLostFocus(object param) => ValidateName("lostfocus");//function에 따라 연결 
        private void OnNameFocus(object param) => ValidateName("focus");//function에 따라 연결 
        private void OnEmailLostFocus(object param) => ValidateEmail("lostfocus");//function에 따라 연결 
        private void OnEmailFocus(object param) => ValidateEmail("focus");//function에 따라 연결 
        /// <summary>
        /// The target page number is read from BinaryResources each time the command runs; it is
        /// not cached here.
        /// </summary>
        private void OnCancel(object param) => _mainViewModel.ChangePage(BinaryResources.ReadInt32(5300));
        private void OnNotice(object param) => _mainViewModel.ChangePage(BinaryResources.ReadInt32(5304));//function에 따라 연결 
        /// <summary>
        /// PW selects the else branch of SwitchMode, and ID selects mode 1, which restores the
        /// initial colors and visibility.
        /// </summary>
        private void OnPW(object param) => SwitchMode(2);//function에 따라 연결 
        private void OnID(object param) => SwitchMode(1);//function에 따라 연결 
    }
}
