namespace App {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    
    
    public sealed class ConfirmWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        internal System.Windows.Controls.Image CloseImage;
        
        internal System.Windows.Controls.Label MessageLabel;
        
        internal System.Windows.Controls.TextBox InputBox;
        
        internal System.Windows.Controls.Border CancelBorder;
        
        internal System.Windows.Controls.Border ConfirmBorder;
        
        private bool _contentLoaded;
        
        public ConfirmWindow() {
            InitializeComponent();
        }
        
        private void IMG_CLOSE_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Close();
        }
        
        private void IMG_CLOSE_MouseLeftButtonDown1(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            AppSession.ApplyFlagSetting(StringResources.ReadString(543));
            Close();
        }
        
        private void IMG_CLOSE_MouseLeftButtonDown2(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            AppSession.ApplyFlagSetting(StringResources.ReadString(538));
            Close();
        }
        
        private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            if (((byte)(((int)(e.Key) 
                                == BinaryResources.ReadInt32(584)) 
                        ? BinaryResources.ReadInt32(592) : (((int)(e.Key) 
                        == BinaryResources.ReadInt32(588)) ? 1 : 0)) 
                        != 0)) {
                AppSession.ApplyFlagSetting(StringResources.ReadString(543));
                Close();
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = (BinaryResources.ReadInt32(596) != 0);
            System.Uri resourceLocater = new Uri(StringResources.ReadString(3807), ((System.UriKind)(BinaryResources.ReadInt32(600))));
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch ((connectionId - BinaryResources.ReadInt32(604))) {
                case 0:
                ((ConfirmWindow)target).KeyDown += new System.Windows.Input.KeyEventHandler(this.Window_KeyDown);
                return;
                case 1:
                this.CloseImage = (System.Windows.Controls.Image)target;
                this.CloseImage.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.IMG_CLOSE_MouseLeftButtonDown);
                return;
                case 2:
                this.MessageLabel = (System.Windows.Controls.Label)target;
                return;
                case 3:
                this.InputBox = (System.Windows.Controls.TextBox)target;
                return;
                case 4:
                this.CancelBorder = (System.Windows.Controls.Border)target;
                this.CancelBorder.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.IMG_CLOSE_MouseLeftButtonDown1);
                return;
                case 5:
                this.ConfirmBorder = (System.Windows.Controls.Border)target;
                this.ConfirmBorder.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.IMG_CLOSE_MouseLeftButtonDown2);
                return;
            }
            this._contentLoaded = (BinaryResources.ReadInt32(608) != 0);
        }
    }
}
