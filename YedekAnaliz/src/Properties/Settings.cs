namespace YedekAnaliz.Properties
{
    /// <summary>
    /// User settings of the program, kept by the framework in user.config.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        private const string BosListe = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />";

        private static readonly string[] Listeler = { "smsGonderilecekNumaralar", "mailGonderilecekHesaplar", "mailBilgiGonderilecekHesaplar", "logKayit", "yedeklemeSaatleri" };

        /// <summary>
        /// Mono writes a string list that was changed in place only once it is assigned to its
        /// setting again, so each list is assigned back before saving.
        /// </summary>
        public override void Save()
        {
            foreach (string liste in Listeler)
            {
                this[liste] = this[liste];
            }
            base.Save();
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lisansAnahtari
        {
            get { return ((string)(this["lisansAnahtari"])); }
            set { this["lisansAnahtari"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string kurumAdi
        {
            get { return ((string)(this["kurumAdi"])); }
            set { this["kurumAdi"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string YedekDizinTut
        {
            get { return ((string)(this["YedekDizinTut"])); }
            set { this["YedekDizinTut"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string smsKullaniciKodu
        {
            get { return ((string)(this["smsKullaniciKodu"])); }
            set { this["smsKullaniciKodu"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string smsKullaniciAdi
        {
            get { return ((string)(this["smsKullaniciAdi"])); }
            set { this["smsKullaniciAdi"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string smsTitle
        {
            get { return ((string)(this["smsTitle"])); }
            set { this["smsTitle"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string smsParola
        {
            get { return ((string)(this["smsParola"])); }
            set { this["smsParola"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sms850numara
        {
            get { return ((string)(this["sms850numara"])); }
            set { this["sms850numara"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MailGonderimTarih
        {
            get { return ((string)(this["MailGonderimTarih"])); }
            set { this["MailGonderimTarih"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NetGSMSoapAdresi
        {
            get { return ((string)(this["NetGSMSoapAdresi"])); }
            set { this["NetGSMSoapAdresi"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string VatanSMSSoapAdresi
        {
            get { return ((string)(this["VatanSMSSoapAdresi"])); }
            set { this["VatanSMSSoapAdresi"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SMSEntegreFirmaKodu
        {
            get { return ((int)(this["SMSEntegreFirmaKodu"])); }
            set { this["SMSEntegreFirmaKodu"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MailGonderimKotasi
        {
            get { return ((int)(this["MailGonderimKotasi"])); }
            set { this["MailGonderimKotasi"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal YedekKritikSeviye
        {
            get { return ((decimal)(this["YedekKritikSeviye"])); }
            set { this["YedekKritikSeviye"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool smsGonderCheckBx
        {
            get { return ((bool)(this["smsGonderCheckBx"])); }
            set { this["smsGonderCheckBx"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool mailGonderCheckBx
        {
            get { return ((bool)(this["mailGonderCheckBx"])); }
            set { this["mailGonderCheckBx"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool sms850numaraAktif
        {
            get { return ((bool)(this["sms850numaraAktif"])); }
            set { this["sms850numaraAktif"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool otomatikCalistir
        {
            get { return ((bool)(this["otomatikCalistir"])); }
            set { this["otomatikCalistir"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(BosListe)]
        public global::System.Collections.Specialized.StringCollection smsGonderilecekNumaralar
        {
            get { return ((global::System.Collections.Specialized.StringCollection)(this["smsGonderilecekNumaralar"])); }
            set { this["smsGonderilecekNumaralar"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(BosListe)]
        public global::System.Collections.Specialized.StringCollection mailGonderilecekHesaplar
        {
            get { return ((global::System.Collections.Specialized.StringCollection)(this["mailGonderilecekHesaplar"])); }
            set { this["mailGonderilecekHesaplar"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(BosListe)]
        public global::System.Collections.Specialized.StringCollection mailBilgiGonderilecekHesaplar
        {
            get { return ((global::System.Collections.Specialized.StringCollection)(this["mailBilgiGonderilecekHesaplar"])); }
            set { this["mailBilgiGonderilecekHesaplar"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(BosListe)]
        public global::System.Collections.Specialized.StringCollection logKayit
        {
            get { return ((global::System.Collections.Specialized.StringCollection)(this["logKayit"])); }
            set { this["logKayit"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(BosListe)]
        public global::System.Collections.Specialized.StringCollection yedeklemeSaatleri
        {
            get { return ((global::System.Collections.Specialized.StringCollection)(this["yedeklemeSaatleri"])); }
            set { this["yedeklemeSaatleri"] = value; }
        }
    }
}
