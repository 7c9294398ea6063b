namespace App {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    
    
    public sealed class SplashWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        private bool _contentLoaded;
        
        public SplashWindow() {
            SingletonHolder1303.c89a7f95596e317cfc7dba035c2c3f5d7(this);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = (BinaryResources.ReadInt32(544) != 0);
            System.Uri resourceLocater = UriFactory.c89a7f95596e317cfc7dba035c2c3f5d7(StringResources.ReadString(3627), ((System.UriKind)(BinaryResources.ReadInt32(548))));
            InstanceHolder023.c89a7f95596e317cfc7dba035c2c3f5d7(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            this._contentLoaded = (BinaryResources.ReadInt32(552) != 0);
        }
    }
}
