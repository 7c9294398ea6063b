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
            InstanceHolder104.c89a7f95596e317cfc7dba035c2c3f5d7(this);
        }
        
        private void IMG_CLOSE_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            SingletonHolder0022.c89a7f95596e317cfc7dba035c2c3f5d7(this);
        }
        
        private void IMG_CLOSE_MouseLeftButtonDown1(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            AppSession.ApplyFlagSetting(StringResources.ReadString(543));
            SingletonHolder0022.c89a7f95596e317cfc7dba035c2c3f5d7(this);
        }
        
        private void IMG_CLOSE_MouseLeftButtonDown2(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            AppSession.ApplyFlagSetting(StringResources.ReadString(538));
            SingletonHolder0022.c89a7f95596e317cfc7dba035c2c3f5d7(this);
        }
        
        private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            if (((byte)(((int)(SingletonHolder0822.c2cd52c1e7825fc73fabd209eba301504(e)) 
                                == BinaryResources.ReadInt32(584)) 
                        ? BinaryResources.ReadInt32(592) : (((int)(SingletonHolder0822.c2cd52c1e7825fc73fabd209eba301504(e)) 
                        == BinaryResources.ReadInt32(588)) ? 1 : 0)) 
                        != 0)) {
                AppSession.ApplyFlagSetting(StringResources.ReadString(543));
                SingletonHolder0022.c89a7f95596e317cfc7dba035c2c3f5d7(this);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = (BinaryResources.ReadInt32(596) != 0);
            System.Uri resourceLocater = UriFactory.c89a7f95596e317cfc7dba035c2c3f5d7(StringResources.ReadString(3807), ((System.UriKind)(BinaryResources.ReadInt32(600))));
            InstanceHolder023.c89a7f95596e317cfc7dba035c2c3f5d7(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch ((connectionId - BinaryResources.ReadInt32(604))) {
                case 0:
                SlotHolder102.c2cd52c1e7825fc73fabd209eba301504(ViewCast.ToView(target), new System.Windows.Input.KeyEventHandler(this.Window_KeyDown));
                return;
                case 1:
                this.CloseImage = ImageCast.ToImage(target);
                InstanceHolder055.c2cd52c1e7825fc73fabd209eba301504(this.CloseImage, new System.Windows.Input.MouseButtonEventHandler(this.IMG_CLOSE_MouseLeftButtonDown));
                return;
                case 2:
                this.MessageLabel = LabelCast.ToLabel(target);
                return;
                case 3:
                this.InputBox = TextBoxResolver.c67eb9b8ad2b35db4760715dcc72c898b(target);
                return;
                case 4:
                this.CancelBorder = BorderCast.ToBorder(target);
                InstanceHolder055.c2cd52c1e7825fc73fabd209eba301504(this.CancelBorder, new System.Windows.Input.MouseButtonEventHandler(this.IMG_CLOSE_MouseLeftButtonDown1));
                return;
                case 5:
                this.ConfirmBorder = BorderCast.ToBorder(target);
                InstanceHolder055.c2cd52c1e7825fc73fabd209eba301504(this.ConfirmBorder, new System.Windows.Input.MouseButtonEventHandler(this.IMG_CLOSE_MouseLeftButtonDown2));
                return;
            }
            this._contentLoaded = (BinaryResources.ReadInt32(608) != 0);
        }
    }
}
