using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Automation.Peers;
using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using PasswordBoxAutomationPeer = QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers.PasswordBoxAutomationPeer;

namespace QuaneniaSoftware.Windows.Controls.Editors {

  /// <summary>
  /// Represents a control that allows the entry of an obscured text string.
  /// </summary>
  public class PasswordBox : TextBoxBase, IDisposable {

    /// <summary>
    /// Identifies the <see cref="PasswordChanged"/> event.
    /// </summary>
    public static readonly RoutedEvent PasswordChangedEvent = EventManager.RegisterRoutedEvent   ("PasswordChanged", RoutingStrategy.Bubble, typeof(EventHandler<SecureStringPropertyChangedRoutedEventArgs>), typeof(PasswordBox));
    
    /// <summary>
    /// Identifies the <see cref="PasswordChanging"/> event.
    /// </summary>
    public static readonly RoutedEvent PasswordChangingEvent = EventManager.RegisterRoutedEvent("PasswordChanging", RoutingStrategy.Bubble, typeof(EventHandler<SecureStringPropertyChangingRoutedEventArgs>), typeof(PasswordBox));

    /// <summary>
    /// Identifies the <c>MaxLength</c> dependency property.
    /// </summary>
    public static readonly DependencyProperty MaxLengthProperty = System.Windows.Controls.PasswordBox.MaxLengthProperty.AddOwner(typeof(PasswordBox), new FrameworkPropertyMetadata(0));
    
    /// <summary>
    /// Identifies the <c>PasswordChar</c> dependency property.
    /// </summary>
    public static readonly DependencyProperty PasswordCharProperty = System.Windows.Controls.PasswordBox.PasswordCharProperty.AddOwner(typeof(PasswordBox), new FrameworkPropertyMetadata('*', PasswordBox.PasswordCharProperty_Changed));
    
    /// <summary>
    /// Identifies the <c>PasswordGeometry</c> dependency property.
    /// </summary>
    public static readonly DependencyProperty PasswordGeometryProperty = DependencyProperty.Register("PasswordGeometry", typeof(System.Windows.Media.Geometry), typeof(PasswordBox), new FrameworkPropertyMetadata(null, PasswordBox.PasswordGeometryProperty_Changed));
    
    /// <summary>
    /// Identifies the <c>PasswordIndicatorType</c> dependency property.
    /// </summary>
    public static readonly DependencyProperty PasswordIndicatorTypeProperty = DependencyProperty.Register("PasswordIndicatorType", typeof(IndicatorType), typeof(PasswordBox), new FrameworkPropertyMetadata(IndicatorType.Geometry, PasswordBox.PasswordIndicatorTypeProperty_Changed));

    [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
    static PasswordBox() {
      FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(PasswordBox), new FrameworkPropertyMetadata(typeof(PasswordBox)));
      TextBoxBase.IsReadOnlyProperty.OverrideMetadata(typeof(PasswordBox), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(PasswordBox.IsReadOnlyProperty_OverrideMetadata_Changed)));
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="PasswordBox"/> class.
    /// </summary>
    public PasswordBox() {
      UpdateTextView();
    }

    /// <summary>
    /// Returns the <see cref="AutomationPeer"/> for use by the WPF automation infrastructure.
    /// </summary>
    /// <returns>The <see cref="AutomationPeer"/> for the element.</returns>
    protected override AutomationPeer OnCreateAutomationPeer() {
      return new PasswordBoxAutomationPeer(this);
    }
    
    #region PasswordChanged Event

    /// <summary>
    /// Occurs when the <see cref="Password"/> property is changed.
    /// </summary>
    [Description("Occurs when the Password property is changed.")]
    public event EventHandler<SecureStringPropertyChangedRoutedEventArgs> PasswordChanged {
      add { AddHandler(PasswordBox.PasswordChangedEvent, value); }
      remove { RemoveHandler(PasswordBox.PasswordChangedEvent, value); }
    }

    /// <summary>
    /// Called when the <see cref="PasswordChanged"/> event occurs.
    /// </summary>
    /// <param name="e">A <see cref="SecureStringPropertyChangedRoutedEventArgs"/> that indicates event data.</param>
    protected virtual void OnPasswordChanged(SecureStringPropertyChangedRoutedEventArgs e) {
      RaiseEvent(e);
    }

    #endregion // PasswordChanged Event
    
    #region PasswordChanging Event

    /// <summary>
    /// Occurs when the <see cref="Password"/> property is changing.
    /// </summary>
    [Description("Occurs when the Password property is changing.")]
    public event EventHandler<SecureStringPropertyChangingRoutedEventArgs> PasswordChanging {
      add { AddHandler(PasswordBox.PasswordChangingEvent, value); }
      remove { RemoveHandler(PasswordBox.PasswordChangingEvent, value); }
    }

    /// <summary>
    /// Called when the <see cref="PasswordChanging"/> event occurs.
    /// </summary>
    /// <param name="e">A <see cref="SecureStringPropertyChangingRoutedEventArgs"/> that indicates event data.</param>
    protected virtual void OnPasswordChanging(SecureStringPropertyChangingRoutedEventArgs e) {
      RaiseEvent(e);
    }

    #endregion // PasswordChanging Event
    
    /// <summary>
    /// Gets or sets the password associated with the control.
    /// </summary>
    public string Password {
      [SecurityCritical]
      [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
      get {
        if (IsDisposed)
          throw new ObjectDisposedException("PasswordBox");
        using (SecureString passwordText = SecurePassword) {
          IntPtr valuePointer = Marshal.SecureStringToBSTR(passwordText);
          try {
            return Marshal.PtrToStringUni(valuePointer);
          }
          finally {
            Marshal.ZeroFreeBSTR(valuePointer);
          }
        }
      }
      [SecurityCritical]
      set {
        if (IsDisposed)
          throw new ObjectDisposedException("PasswordBox");
        if (value == null)
          value = String.Empty;
        using (SecureString test = new SecureString()) {
          for (int index = 0; index < value.Length; index++)
            test.AppendChar(value[index]);
          this.SecurePassword = test;
        }
      }
    }
    
    /// <summary>
    /// Gets or sets the secure password associated with the control.
    /// </summary>
    public SecureString SecurePassword {
      get {
        if (IsDisposed)
          throw new ObjectDisposedException("PasswordBox");
        return passwordSecure.Copy();
      }
      private set {
        if (IsDisposed)
          throw new ObjectDisposedException("PasswordBox");
        OnSecurePasswordChanging(value);
      }
    }
    
    /// <summary>
    /// Gets or sets the maximum number of characters that can be manually entered into the text box.
    /// </summary>
    /// <returns>The maximum number of character positions that the text box should accept.</returns>
    public int MaxLength {
      get { return (int)GetValue(MaxLengthProperty); }
      set { SetValue(MaxLengthProperty, value); }
    }

    /// <summary>
    /// Gets a value indicating whether the object has been disposed or is in the process of being disposed.
    /// </summary>
    /// <value>
    /// <see langword="true"/> if the object has been disposed; otherwise, <see langword="false"/>.
    /// </value>
    protected bool IsDisposed {
      get { return isDisposed; }
      private set { isDisposed = value; }
    }
    
    /// <summary>
    /// Gets or sets the type of indicator to use for the password character.
    /// </summary>
    /// <value>The type of indicator to use for the password character.</value>
    /// <remarks>The default value is <see cref="IndicatorType.Geometry"/>.</remarks>
    public IndicatorType PasswordIndicatorType {
      get { return (IndicatorType)GetValue(PasswordIndicatorTypeProperty); }
      set { SetValue(PasswordIndicatorTypeProperty, value); }
    }
    
    /// <summary>
    /// Gets or sets the character that replaces the characters in the text box.
    /// </summary>
    /// <returns>The character to display. Enter a character and that character will be displayed in the password box instead of the characters the user types. The default is the asterisk ("∗") character.</returns>
    public char PasswordChar {
      get { return (char)GetValue(PasswordCharProperty); }
      set { SetValue(PasswordCharProperty, value); }
    }

    /// <summary>
    /// Gets or sets the <see cref="Geometry"/> to use for each password indicator.
    /// </summary>
    /// <value>The <see cref="Geometry"/> to use for each password indicator.</value>
    public System.Windows.Media.Geometry PasswordGeometry {
      get { return (System.Windows.Media.Geometry)GetValue(PasswordGeometryProperty); }
      set { SetValue(PasswordGeometryProperty, value); }
    }

    private static void IsReadOnlyProperty_OverrideMetadata_Changed(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
      PasswordBox passwordBox = sender as PasswordBox;
      if (passwordBox == null)
        return;
      PasswordBoxAutomationPeer peer = UIElementAutomationPeer.FromElement(passwordBox) as PasswordBoxAutomationPeer;
      if (peer == null)
        return;
      peer.RaiseIsReadOnlyChanged((bool)e.OldValue, (bool)e.NewValue);
    }

    private static void PasswordCharProperty_Changed(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
      PasswordBox passwordBox = sender as PasswordBox;
      if (passwordBox == null)
        return;
      if (passwordBox.PasswordIndicatorType != IndicatorType.PasswordChar)
        return;
      passwordBox.UpdateTextView();
    }

    private static void PasswordGeometryProperty_Changed(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
      PasswordBox passwordBox = sender as PasswordBox;
      if (passwordBox == null)
        return;
      if (IndicatorType.Geometry != passwordBox.PasswordIndicatorType)
        return;
      passwordBox.UpdateTextView();
    }

    private static void PasswordIndicatorTypeProperty_Changed(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
      PasswordBox passwordBox = sender as PasswordBox;
      if (passwordBox != null)
        passwordBox.UpdateTextView();
    }

    /// <summary>
    /// Replaces a range of characters in the text box and ignores any other change settings.
    /// </summary>
    /// <param name="startIndex">The character position to start the replace operation.</param>
    /// <param name="length">The number of characters from <paramref name="startIndex"/> to replace.</param>
    /// <param name="text">The new text to replace the range of characters.</param>
    /// <returns><see langword="true"/> if the text was replaced; <see langword="false"/> if it was not.</returns>
    protected override bool ReplaceText(int startIndex, int length, string text) {
      if (IsDisposed)
        throw new ObjectDisposedException("PasswordBox");
      if (IsReadOnly)
        return false;
      if (startIndex < 0) {
        length += startIndex;
        startIndex = 0;
      }
      if (length < 0)
        length = 0;
      using (SecureString secureString = this.SecurePassword) {
        if ((secureString.Length != 0) && (startIndex < secureString.Length) && (length != 0)) {
          int index = (Math.Min(startIndex + length, secureString.Length) - 1);
          while (index >= startIndex) {
            secureString.RemoveAt(index);
            index--;
          }
        }
        int insertedCount = 0;
        if (!String.IsNullOrEmpty(text)) {
          int insertIndex = Math.Min(startIndex, secureString.Length);
          string stringData = text;
          for (int index = 0; index < stringData.Length; index++) {
            char c = stringData[index];
            if ((MaxLength != 0) && (secureString.Length >= MaxLength))
              break;
            insertedCount++;
            secureString.InsertAt(insertIndex++, c);
          }
        }
        if (OnSecurePasswordChanging(secureString))
          SetCaretIndex(GetNextCaretIndex(startIndex, insertedCount));
      }
      return true;
    }

    [SecurityCritical]
    private bool OnSecurePasswordChanging(SecureString value) {
      SecureStringPropertyChangingRoutedEventArgs changingEventArgs = new SecureStringPropertyChangingRoutedEventArgs(PasswordChangingEvent, passwordSecure, value) { Source = this };
      OnPasswordChanging(changingEventArgs);
      if (changingEventArgs.Cancel) {
        return false;
      }
      passwordSecure = (changingEventArgs.NewValue != null ? changingEventArgs.NewValue.Copy() : new SecureString());
      UpdateTextView();

      SecureStringPropertyChangedRoutedEventArgs changedEventArgs = new SecureStringPropertyChangedRoutedEventArgs(PasswordChangedEvent, changingEventArgs.OldValue, changingEventArgs.NewValue) { Source = this };
      OnPasswordChanged(changedEventArgs);

      return true;
    }

    /// <summary>
    /// Releases unmanaged and - optionally - managed resources.
    /// </summary>
    /// <param name="disposing"><see langword="true"/> to release both managed and unmanaged resources; <see langword="false"/> to release only unmanaged resources.</param>
    protected virtual void Dispose(bool disposing) {
      if (IsDisposed)
        return;
      IsDisposed = true;
      passwordSecure.Dispose();
      passwordSecure = null;
    }
    
    /// <summary>
    /// Updates the source of a specified <see cref="TextView"/>.
    /// </summary>
    protected sealed override void UpdateTextView() {
      if (this.PasswordIndicatorType == IndicatorType.PasswordChar)
        TextView = new PasswordView(FontFamily, FontSize, FontStyle, FontWeight, Foreground, this.passwordSecure.Length, this.PasswordChar);
      else
        TextView = new PasswordView(FontFamily, FontSize, FontStyle, FontWeight, Foreground, this.passwordSecure.Length, this.PasswordGeometry);
    }

    /// <summary>
    /// Finalizes an instance of the <see cref="PasswordBox"/> class.
    /// </summary>
    ~PasswordBox() {
      this.Dispose(false); 
    }

    /// <overloads>
    /// Releases all unmanaged resources used by the <see cref="PasswordBox"/>.
    /// </overloads>
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    private bool isDisposed = false;
    private SecureString passwordSecure = new SecureString();
  }
}
