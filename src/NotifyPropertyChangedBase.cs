namespace App {
  public abstract partial class NotifyPropertyChangedBase : System.ComponentModel.INotifyPropertyChanged {
    protected NotifyPropertyChangedBase() {}
    /// <summary>
    /// Calls compile out of non-DEBUG builds, so a misspelled property name goes unchecked in
    /// release.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    [System.Diagnostics.DebuggerStepThrough]
    public virtual void VerifyPropertyName(string propertyName) {
      if (System.ComponentModel.TypeDescriptor.GetProperties(this)[propertyName] == null) {
        string message = StringResources.ReadString(1495) + propertyName;
        // If false, an unknown name triggers Debug.Fail rather than an exception.
        if (ThrowOnInvalidPropertyName) throw new System.Exception(message);
        System.Diagnostics.Debug.Fail(message);
      }
    }
    protected virtual bool ThrowOnInvalidPropertyName { get; private set; }
    public virtual void RaisePropertyChanged(string propertyName) {
      VerifyPropertyName(propertyName);
      OnPropertyChanged(propertyName);
    }
    protected void OnPropertyChanged(string propertyName) {
      PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
  }
}
