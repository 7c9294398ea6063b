namespace App {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    
    
    public sealed class MessageWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        internal System.Windows.Controls.Image CloseImage;
        
        internal System.Windows.Controls.Label TitleLabel;
        
        internal System.Windows.Controls.TextBox InputBox;
        
        internal System.Windows.Controls.Border CancelBorder;
        
        private bool _contentLoaded;
        
        public MessageWindow() {
            InitializeComponent();
        }
        
        private void IMG_CLOSE_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Close();
        }
        
        private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            if (((byte)(((int)(e.Key) 
                                == BinaryResources.ReadInt32(556)) 
                        ? BinaryResources.ReadInt32(564) : (((int)(e.Key) 
                        == BinaryResources.ReadInt32(560)) ? 1 : 0)) 
                        != 0)) {
                Close();
            }
        }
        
        private void Bd_Cancel_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = (BinaryResources.ReadInt32(568) != 0);
            System.Uri resourceLocater = new Uri(StringResources.ReadString(3712), ((System.UriKind)(BinaryResources.ReadInt32(572))));
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch ((connectionId - BinaryResources.ReadInt32(576))) {
                case 0:
                ((MessageWindow)target).KeyDown += new System.Windows.Input.KeyEventHandler(this.Window_KeyDown);
                return;
                case 1:
                this.CloseImage = (System.Windows.Controls.Image)target;
                this.CloseImage.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.IMG_CLOSE_MouseLeftButtonDown);
                return;
                case 2:
                this.TitleLabel = (System.Windows.Controls.Label)target;
                return;
                case 3:
                this.InputBox = (System.Windows.Controls.TextBox)target;
                return;
                case 4:
                this.CancelBorder = (System.Windows.Controls.Border)target;
                this.CancelBorder.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.IMG_CLOSE_MouseLeftButtonDown);
                return;
            }
            this._contentLoaded = (BinaryResources.ReadInt32(580) != 0);
        }
    }
}
