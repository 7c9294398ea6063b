namespace App {
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Interop;
    public sealed partial class MainWindow2 : System.Windows.Window {
        public MainWindow2() {
            InitializeComponent();
        }
        private void Window_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            if (e.ChangedButton == System.Windows.Input.MouseButton.Left) {
                // Capture is released first so the message below can start a drag that follows the
                // mouse.
                NativeMethods.ReleaseCapture();
                NativeMethods.SendMessage(new WindowInteropHelper(this).Handle, 0xA1, 0x2, 0);
            }
        }
        private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            // Exact match: Ctrl with any other modifier held does not close.
            if (e.KeyboardDevice.Modifiers == System.Windows.Input.ModifierKeys.Control && e.Key == System.Windows.Input.Key.Q) {
                this.Close();
            }
        }
    }
}
