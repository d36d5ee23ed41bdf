/*
 * A WPF element that holds one account's fields as bindable string dependency properties and keeps
 * a hyphenated account number in step with its parts. Setting AccountNo splits it on hyphens into
 * Acopno, Acopseq and, when there are three segments, Accacd. Setting any of those parts rebuilds
 * AccountNo through UpdateAccountNo. A change to Acopno or Acopseq also runs OnAccountInvalidated,
 * which clears AccountName. Because WPF runs a change callback only when the stored value actually
 * differs, the two directions stop feeding each other once the parts and the joined number agree.
 */
using System;
using System.Xml.Serialization;
using System.Windows;




namespace JALDETRO.UIFramework
{    
    #region AccountT

    /// <summary>
    /// Deriving from FrameworkElement lets the object take part in data binding. The XAML and
    /// binding system read and write the values through the registered properties, not through the
    /// CLR wrappers.
    /// </summary>
    public class AccountT : FrameworkElement
    {
        /// <summary>
        /// BindsTwoWayByDefault sends a binding's edits back to its source without Mode=TwoWay. The
        /// default value is null, so the split logic does not run until a real number is assigned.
        /// </summary>
        public static readonly DependencyProperty AccountNoProperty = DependencyProperty.Register("AccountNo", typeof(string), typeof(AccountT), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(AccountNoChanged)));
        public static readonly DependencyProperty AccountNameProperty = DependencyProperty.Register("AccountName", typeof(string), typeof(AccountT), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(AccountNameChanged)));
        public static readonly DependencyProperty AcopnoProperty = DependencyProperty.Register("Acopno", typeof(string), typeof(AccountT), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(AcopnoChanged)));
        public static readonly DependencyProperty AcopseqProperty = DependencyProperty.Register("Acopseq", typeof(string), typeof(AccountT), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(AcopseqChanged)));
        public static readonly DependencyProperty AccacdProperty = DependencyProperty.Register("Accacd", typeof(string), typeof(AccountT), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(AccacdChanged)));
        public static readonly DependencyProperty AccacdNmProperty = DependencyProperty.Register("AccacdNm", typeof(string), typeof(AccountT), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(AccacdNmChanged)));
        /// <summary>
        /// Unlike the others, AcFormat uses plain metadata with an empty-string default and no
        /// callback. It is only read, inside AccountNoChanged, to decide whether a two-segment
        /// number clears Accacd.
        /// </summary>
        public static readonly DependencyProperty AcFormatProperty = DependencyProperty.Register("AcFormat", typeof(string), typeof(AccountT), new PropertyMetadata(string.Empty));

        public static readonly 
DependencyProperty RolecdProperty = DependencyProperty.Register("Rolecd", typeof(string), typeof(AccountT), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(RolecdChanged)));
        /// <summary>
        /// The callbacks for these properties have empty bodies, so setting them never changes any
        /// other property.
        /// </summary>
        public static readonly DependencyProperty StkFiirnoProperty = DependencyProperty.Register("StkFiirno", typeof(string), typeof(AccountT), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(StkFiirnoChanged)));
        public static readonly DependencyProperty BondFirnoProperty = DependencyProperty.Register("BondFirno", typeof(string), typeof(AccountT), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(BondFirnoChanged)));

        public static readonly DependencyProperty IRC_STOCKProperty = DependencyProperty.Register("IRC_STOCK", typeof(string), typeof(AccountT), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(IRC_STOCKChanged)));
        public static readonly DependencyProperty IRC_BONDProperty = DependencyProperty.Register("IRC_BOND", typeof(string), typeof(AccountT), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(IRC_BONDChanged)));
        public static readonly DependencyProperty IRC_UNIONProperty = DependencyProperty.Register("IRC_UNION", typeof(string), typeof(AccountT), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(IRC_UNIONChanged)));
        public static readonly DependencyProperty PartiOrgCdProperty = DependencyProperty.Register("PartiOrgCd", typeof(string), typeof(AccountT), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(PartiOrgCdChanged)));

        /// <summary>
        /// Raised by Clear only after every field it resets has been assigned.
        /// </summary>
        public event EventHandler AccountCleared;

        /// <summary>
        /// A null or empty new value returns without touching the parts. Input that splits into one
        /// segment, or four or more, is also left alone. For example, "123-45" sets Acopno "123"
        /// and Acopseq "45", while "123-45-6" also sets Accacd "6".
        /// </summary>
        private static void AccountNoChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            AccountT account = sender as AccountT;

            if (account != null)
            {              
                if (e.NewValue != null && !string.IsNullOrEmpty(e.NewValue.ToString()))
                {
                    string[] parts = e.NewValue.ToString().Split('-');

                    if (parts.Length == 2)
                    {
                        // Each assignment here fires that part's callback, so AccountNo is
                        // rewritten from the parts while it is being split.
                        account.Acopno = parts[0];
                        account.Acopseq = parts[1];

                        // When AcFormat is "642", a two-segment number keeps the existing Accacd.
                        // Because the part callbacks rebuild AccountNo from all three parts, a
                        // non-empty Accacd then comes back as a third segment.
                        if (account.AcFormat != "642")
                            account.Accacd = null;
                    }
                    else if (parts.Length == 3)
                    {
                        account.Acopno = parts[0];
                        account.Acopseq = parts[1];
                        account.Accacd = parts[2];
                    }
                }
            }
        }

        private static void AccountNameChanged(object sender, DependencyPropertyChangedEventArgs e)
        {               
        }

        /// <summary>
        /// A new Acopno re-joins AccountNo and then clears AccountName through the overridable
        /// hook.
        /// </summary>
        private static void AcopnoChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            AccountT account = sender as AccountT;

            if (account != null)
            {
                UpdateAccountNo(account);
                account.OnAccountInvalidated();
            }
        }

        private static void AcopseqChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            AccountT account = sender as AccountT;

            if (account != null)
            {
                UpdateAccountNo(account);
                account.OnAccountInvalidated();
            }
        }

        /// <summary>
        /// Changing Accacd re-joins AccountNo but, unlike Acopno and Acopseq, leaves AccountName
        /// alone.
        /// </summary>
        private static void AccacdChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            AccountT account = sender as AccountT;

            if (account != null)
            {               
                UpdateAccountNo(account);
            }
        }

        private static void AccacdNmChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// string.Format writes a null part as an empty string, so Acopno "123" with a null Acopseq
        /// yields "123-". When Accacd is null or empty, the two-segment form is used.
        /// </summary>
        private static void UpdateAccountNo(AccountT account)
        {
            if (string.IsNullOrEmpty(account.Accacd))
            {
                account.AccountNo = string.Format("{0}-{1}", account.Acopno, account.Acopseq);
            }
            else
            {
                account.AccountNo = string.Format("{0}-{1}-{2}", account.Acopno, account.Acopseq, account.Accacd);
            }
        }

        private static void RolecdChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        private static void StkFiirnoChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        private static void BondFirnoChanged(object sender, DependencyPropertyChangedEventArgs e)
        { 
        }
        
        private static void IRC_STOCKChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        private static void IRC_BONDChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        private static void IRC_UNIONChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        private static void PartiOrgCdChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }
        
        /// <summary>
        /// The wrappers only call GetValue and SetValue. Any logic for a change belongs in the
        /// registered callbacks, because bindings set the values without going through these
        /// setters.
        /// </summary>
        public string StkFiirno
        {
            get { return (string)GetValue(StkFiirnoProperty); }
            set { SetValue(StkFiirnoProperty, value); }
        }

        public string Rolecd
        {
            get { return (string)GetValue(RolecdProperty); }
            set { SetValue(RolecdProperty, value); }
        }    
        
        public string BondFirno
        {
            get { return (string)GetValue(BondFirnoProperty); }
            set { SetValue(BondFirnoProperty, value); }
        }

        public string AccountNo
        {
            get { return (string)GetValue(AccountNoProperty); }
            set { SetValue(AccountNoProperty, value); }
        }

        public string Acopno
        {
            get { return (string)GetValue(AcopnoProperty); }
            set { SetValue(AcopnoProperty, value); }
        }

        public string Acopseq
        {
            get { return (string)GetValue(AcopseqProperty); }
            set { SetValue(AcopseqProperty, value); }
        }

        public string Accacd
        {
            get { return (string)GetValue(AccacdProperty); }
            set { SetValue(AccacdProperty, value); }
        }

        public string AccacdNm
        {
            get { return (string)GetValue(AccacdNmProperty); }
            set { SetValue(AccacdNmProperty, value); }
        }

        public string AccountName
        {
            get { return (string)GetValue(AccountNameProperty); }
            set { SetValue(AccountNameProperty, value); }
        }

        public string AcFormat
        {
            get { return (string)GetValue(AcFormatProperty); }
            set { SetValue(AcFormatProperty, value); }
        }

        public string IRC_STOCK
        {
            get { return (string)GetValue(IRC_STOCKProperty); }
            set { SetValue(IRC_STOCKProperty, value); }
        }

        public string IRC_BOND
        {
            get { return (string)GetValue(IRC_BONDProperty); }
            set { SetValue(IRC_BONDProperty, value); }
        }

        public string IRC_UNION
        {
            get { return (string)GetValue(IRC_UNIONProperty); }
            set { SetValue(IRC_UNIONProperty, value); }
        }

        public string PartiOrgCd
        {
            get { return (string)GetValue(PartiOrgCdProperty); }
            set { SetValue(PartiOrgCdProperty, value); }
        }

        public AccountT()
        {
        }

        /// <summary>
        /// The order of assignment matters. Setting Acopno and Acopseq clears AccountName, so the
        /// name is assigned last to keep it. Each of the first three assignments also rebuilds
        /// AccountNo.
        /// </summary>
        public AccountT(string acopno, string acopseq, string accacd, string accacdNm, string accountName)
        {
            this.Acopno = acopno;
            this.Acopseq = acopseq;
            this.Accacd = accacd;
            this.AccacdNm = accacdNm;
            this.AccountName = accountName;
        }

        /// <summary>
        /// Builds a separate element by copying values through the setters, so the copy's AccountNo
        /// is derived by its own callbacks rather than copied. AccountName is assigned after the
        /// parts so the invalidation they trigger does not wipe it. StkFiirno, BondFirno,
        /// AccacdNm's format partner AcFormat and AccountNo are not assigned here, so they keep
        /// their defaults or derived values.
        /// </summary>
        public AccountT Clone()
        {
            AccountT account = new AccountT();

            account.Acopno = this.Acopno;
            account.Acopseq = this.Acopseq;
            account.Accacd = this.Accacd;
            account.AccacdNm = this.AccacdNm;
            account.AccountName = this.AccountName;

            account.IRC_STOCK = this.IRC_STOCK;
            account.IRC_BOND = this.IRC_BOND;
            account.IRC_UNION = this.IRC_UNION;

            account.Rolecd = this.Rolecd;
            account.PartiOrgCd = this.PartiOrgCd;
            
            return account;
        }

        /// <summary>
        /// Virtual so derived elements can reset more fields. AccountNo is not assigned directly;
        /// it is rebuilt by the callbacks each part assignment triggers.
        /// </summary>
        public virtual void Clear()
        {
            this.Acopno = null;
            this.Acopseq = null;
            this.Accacd = null;
            this.AccacdNm = null;
            this.AccountName = null;
            this.PartiOrgCd = null;
            this.Rolecd = null;

            // Copying to a local is not done here, so a handler removed on another thread between
            // the check and the call could still be a concern for callers outside the UI thread.
            if (this.AccountCleared != null)
            {
                this.AccountCleared(this, new EventArgs());
            }
        }

        /// <summary>
        /// Runs only after Acopno or Acopseq changes. The base version clears AccountName; an
        /// override that does not call it keeps the name.
        /// </summary>
        protected virtual void OnAccountInvalidated()
        {
            this.AccountName = null;
        }
    }

    
    #endregion    
}
