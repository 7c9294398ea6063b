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
            SingletonHolder144.c89a7f95596e317cfc7dba035c2c3f5d7(this);
        }
        
        private void IMG_CLOSE_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            SingletonHolder0022.c89a7f95596e317cfc7dba035c2c3f5d7(this);
        }
        
        private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            if (((byte)(((int)(SingletonHolder0822.c2cd52c1e7825fc73fabd209eba301504(e)) 
                                == BinaryResources.ReadInt32(556)) 
                        ? BinaryResources.ReadInt32(564) : (((int)(SingletonHolder0822.c2cd52c1e7825fc73fabd209eba301504(e)) 
                        == BinaryResources.ReadInt32(560)) ? 1 : 0)) 
                        != 0)) {
                SingletonHolder0022.c89a7f95596e317cfc7dba035c2c3f5d7(this);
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
            System.Uri resourceLocater = UriFactory.c89a7f95596e317cfc7dba035c2c3f5d7(StringResources.ReadString(3712), ((System.UriKind)(BinaryResources.ReadInt32(572))));
            InstanceHolder023.c89a7f95596e317cfc7dba035c2c3f5d7(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch ((connectionId - BinaryResources.ReadInt32(576))) {
                case 0:
                SlotHolder102.c2cd52c1e7825fc73fabd209eba301504(ReportCast.ToReport(target), new System.Windows.Input.KeyEventHandler(this.Window_KeyDown));
                return;
                case 1:
                this.CloseImage = ImageCast.ToImage(target);
                InstanceHolder055.c2cd52c1e7825fc73fabd209eba301504(this.CloseImage, new System.Windows.Input.MouseButtonEventHandler(this.IMG_CLOSE_MouseLeftButtonDown));
                return;
                case 2:
                this.TitleLabel = LabelCast.ToLabel(target);
                return;
                case 3:
                this.InputBox = TextBoxResolver.c67eb9b8ad2b35db4760715dcc72c898b(target);
                return;
                case 4:
                this.CancelBorder = BorderCast.ToBorder(target);
                InstanceHolder055.c2cd52c1e7825fc73fabd209eba301504(this.CancelBorder, new System.Windows.Input.MouseButtonEventHandler(this.IMG_CLOSE_MouseLeftButtonDown));
                return;
            }
            this._contentLoaded = (BinaryResources.ReadInt32(580) != 0);
        }
    }
}
