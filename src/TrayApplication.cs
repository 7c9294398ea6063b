namespace App {
    using System.Windows;
    using System.Windows.Forms.Integration;
    using H.NotifyIcon;
    public sealed partial class TrayApplication : System.Windows.Application {
        private TaskbarIcon taskbarIcon;
        protected override void OnStartup(StartupEventArgs e) {
            base.OnStartup(e);
            // 중복 실행 방지
            if (AppSession.IsAlreadyRunning()) {
                // 중복 실행이라는 팝업메시지를 보여준 이후 종료 처리함
                AppSession.ShowMessage(AppSession.Log, "중복 실행", null, null, (int)MessageBoxImage.Stop);
                // A second instance quits here, before any window or tray icon exists.
                Current.Shutdown();
            } else {
                var mainWindow = new MainWindow2();
                // Lets the window get keyboard input under Windows Forms interop.
                ElementHost.EnableModelessKeyboardInterop(mainWindow);
                var viewModel = new MainWindowViewModel();
                mainWindow.DataContext = viewModel;
                mainWindow.Show();
                // 시스템 트레이에 프로그램 아이콘 표시
                taskbarIcon = (TaskbarIcon)FindResource("C56_TaskbarIcon");
                ((FrameworkElement)taskbarIcon.TrayPopup).DataContext = viewModel;
                // The main window and tray popup share one view model, which also receives the
                // icon.
                viewModel.TaskbarIcon = taskbarIcon;
            }
        }
    }
}
