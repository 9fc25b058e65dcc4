/*
 * Lets the user edit the application's SMS, mail and scheduling options and persists them through
 * Settings.Default. On Load the provider list is filled, every stored value is copied into its
 * control, and the stored password is passed through Anahtar. The add and remove button pairs edit
 * three list boxes in memory only. Nothing is written until the save button copies each control
 * back into the settings, rebuilds the three list settings and calls Save. The provider combo
 * index and the 850 check box together decide which of the title, check box and 850 number
 * controls are enabled.
 */
using YedekAnaliz.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace YedekAnaliz
{
    public class ayarlarFrm : Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox smsParolaTxtBx;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox smsKullaniciAdiTxtBx;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button ekleSMSBtn;
        /// <summary>
        /// Each of the three list boxes holds plain strings and is copied one-to-one into its own
        /// settings collection on save.
        /// </summary>
        private System.Windows.Forms.ListBox smsGonderilecekHesapListBx;
        private System.Windows.Forms.TextBox smsGonderilecekTelNolariTxtBx;
        private System.Windows.Forms.Button cikarsmsBtn;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button kaydetBtn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox mailAdresTxtBx;
        private System.Windows.Forms.Button cikarMailBtn;
        private System.Windows.Forms.Button ekleMailBtn;
        private System.Windows.Forms.ListBox mailHesaplarListBx;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Its DropDownList style means only the three loaded entries can be picked, so
        /// SelectedIndex is the value that gets stored.
        /// </summary>
        private System.Windows.Forms.ComboBox SMSEntegrasyonFirmalariCmbBx;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox mailBilgiTxtBx;
        private System.Windows.Forms.Button cikarMailBilgiBtn;
        private System.Windows.Forms.Button ekleMailBilgiBtn;
        private System.Windows.Forms.ListBox mailBilgiHesaplarListBx;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown YedekKritikSeviyeNumDown;
        private System.Windows.Forms.CheckBox otomatikCalistirlChkBx;
        private System.Windows.Forms.Button lisanslaBtn;
        private System.Windows.Forms.TextBox baslikTxtBx;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox kullaniciKoduTxtBx;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Limited to 10 characters in the designer and placed after a fixed +90 label; only the
        /// typed digits are saved, without that prefix.
        /// </summary>
        private System.Windows.Forms.TextBox sms850numaraTxtBx;
        private System.Windows.Forms.CheckBox sms850numaraChkBx;
        /// <summary>
        /// Used only by the save handler, to mark the 850 number box when it is required but empty.
        /// </summary>
        private System.Windows.Forms.ErrorProvider hataGoster;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Disabled in the designer and never written back by the save handler, so it only displays
        /// the stored institution name.
        /// </summary>
        public System.Windows.Forms.TextBox kurumAdiTxtBx;
        /// <summary>
        /// One instance serves both the decrypting step on Load and the encrypting step on save.
        /// </summary>
        private Anahtar anahtar = new Anahtar();
        /// <summary>
        /// Owns the ErrorProvider created in InitializeComponent, so Dispose releases it together
        /// with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Only builds and wires the controls; stored values are loaded later by the Load handler.
        /// </summary>
        public ayarlarFrm()
        {
            InitializeComponent();
        }
        private void ekleSMSBtn_Click(object sender, EventArgs e)
        {
            // The entry is added without validation, so an empty or repeated number is kept.
            smsGonderilecekHesapListBx.Items.Add(smsGonderilecekTelNolariTxtBx.Text);
        }

        private void cikarsmsBtn_Click(object sender, EventArgs e)
        {
            // Remove deletes the first item equal to the selected text, so with duplicate entries
            // an identical earlier row goes instead of the highlighted one.
            smsGonderilecekHesapListBx.Items.Remove(smsGonderilecekHesapListBx.SelectedItem);
            if (smsGonderilecekHesapListBx.Items.Count > 0)
            {
                // The first row is reselected so that repeated clicks keep removing entries.
                smsGonderilecekHesapListBx.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// As with the SMS list, the address is added as typed, with no format or duplicate check.
        /// </summary>
        private void ekleMailBtn_Click(object sender, EventArgs e)
        {
            mailHesaplarListBx.Items.Add(mailAdresTxtBx.Text);
        }

        private void cikarMailBtn_Click(object sender, EventArgs e)
        {
            mailHesaplarListBx.Items.Remove(mailHesaplarListBx.SelectedItem);
            if (mailHesaplarListBx.Items.Count > 0)
            {
                mailHesaplarListBx.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Controls are read in a fixed order, but the 850 flag written early is overwritten
        /// further down when the provider is not index 2.
        /// </summary>
        private void kaydetBtn_Click(object sender, EventArgs e)
        {
            Settings.Default.smsKullaniciAdi = smsKullaniciAdiTxtBx.Text;
            // The password is stored only in encrypted form. Load decrypts it with SifreCozumle,
            // so both calls must use the same Anahtar scheme.
            Settings.Default.smsParola = anahtar.Sifrele(smsParolaTxtBx.Text);
            Settings.Default.smsTitle = baslikTxtBx.Text;
            // Each list setting is cleared and refilled, so it mirrors its list box in order.
            // Duplicates and empty entries are kept. The collection is assumed to be non-null.
            Settings.Default.mailGonderilecekHesaplar.Clear();
            // Only the customer code is trimmed. Other fields are saved exactly as typed.
            Settings.Default.smsKullaniciKodu = kullaniciKoduTxtBx.Text.Trim();
            Settings.Default.sms850numaraAktif = sms850numaraChkBx.Checked;
            Settings.Default.sms850numara = sms850numaraTxtBx.Text;
            foreach (var gonderilecekMail in mailHesaplarListBx.Items)
            {
                Settings.Default.mailGonderilecekHesaplar.Add(gonderilecekMail.ToString());
            }
            Settings.Default.mailBilgiGonderilecekHesaplar.Clear();
            foreach (var bilgiGonderilecekMail in mailBilgiHesaplarListBx.Items)
            {
                Settings.Default.mailBilgiGonderilecekHesaplar.Add(bilgiGonderilecekMail.ToString());
            }

            Settings.Default.smsGonderilecekNumaralar.Clear();
            foreach (var smsGonderilecekTelNolari in smsGonderilecekHesapListBx.Items)
            {
                Settings.Default.smsGonderilecekNumaralar.Add(smsGonderilecekTelNolari.ToString());
            }
            // This only turns the mail flag off when the To list is empty. Nothing here turns it
            // back on.
            if (mailHesaplarListBx.Items.Count <= 0) Settings.Default.mailGonderCheckBx = false;
            // This is -1 if no provider is selected, and Load later assigns whatever was stored
            // straight back to SelectedIndex.
            Settings.Default.SMSEntegreFirmaKodu = SMSEntegrasyonFirmalariCmbBx.SelectedIndex;
            Settings.Default.YedekKritikSeviye = YedekKritikSeviyeNumDown.Value;
            Settings.Default.otomatikCalistir = otomatikCalistirlChkBx.Checked;
            // The error mark only flags the box. Settings are saved whether or not it is shown.
            if (SMSEntegrasyonFirmalariCmbBx.SelectedIndex == 2 && sms850numaraChkBx.Checked &&
                sms850numaraTxtBx.Text == "")
            {
                hataGoster.SetError(sms850numaraTxtBx, "Numara giriniz.");
            }
            else
            {
                hataGoster.SetError(sms850numaraTxtBx, "");
            }
            // Unchecking here raises CheckedChanged, which re-enables the title box. For example,
            // with provider 0 and the box checked, saving stores sms850numaraAktif as false and
            // leaves the title box enabled.
            if (SMSEntegrasyonFirmalariCmbBx.SelectedIndex != 2)
            {
                sms850numaraChkBx.Checked = false;
                Settings.Default.sms850numaraAktif = false;
            }
            // Until this call the changes exist only in memory, and closing the form without
            // saving loses them.
            Settings.Default.Save();

        }

        /// <summary>
        /// Must run before SelectedIndex is assigned in Load, because the combo is empty until
        /// then.
        /// </summary>
        private void SMSEntegrasyonFirmalariniYukle()
        {
            // The order of these items defines the index saved as SMSEntegreFirmaKodu, and index 2
            // gates the 850 options. Reordering them changes the meaning of stored settings.
            SMSEntegrasyonFirmalariCmbBx.Items.Add("ŞahinSMS");
            SMSEntegrasyonFirmalariCmbBx.Items.Add("NetGSM");
            SMSEntegrasyonFirmalariCmbBx.Items.Add("VatanSMS");
        }

        private void ayarlarFrm_Load(object sender, EventArgs e)
        {
            SMSEntegrasyonFirmalariniYukle();
            // The stored code must be -1, 0, 1 or 2, or the ComboBox throws. The assignment also
            // raises SelectedIndexChanged, which runs before the 850 check box state is restored.
            SMSEntegrasyonFirmalariCmbBx.SelectedIndex = Settings.Default.SMSEntegreFirmaKodu;
            kurumAdiTxtBx.Text = Settings.Default.kurumAdi;
            smsKullaniciAdiTxtBx.Text = Settings.Default.smsKullaniciAdi;
            kullaniciKoduTxtBx.Text = Settings.Default.smsKullaniciKodu;
            // An empty stored value is not passed to SifreCozumle; the box is simply left blank.
            smsParolaTxtBx.Text = Settings.Default.smsParola != ""
                ? anahtar.SifreCozumle(Settings.Default.smsParola)
                : "";
            baslikTxtBx.Text = Settings.Default.smsTitle;
            // Changing Checked here raises CheckedChanged, which disables the title box when the
            // stored flag is true.
            sms850numaraChkBx.Checked = Settings.Default.sms850numaraAktif;
            sms850numaraTxtBx.Text = Settings.Default.sms850numara;
            // Each list is appended to, not replaced, so Load relies on the list boxes being empty
            // when the form opens.
            foreach (string mailAdres in Settings.Default.mailGonderilecekHesaplar)
            {
                mailHesaplarListBx.Items.Add(mailAdres);
            }

            foreach (string mailAdres in Settings.Default.mailBilgiGonderilecekHesaplar)
            {
                mailBilgiHesaplarListBx.Items.Add(mailAdres);
            }

            foreach (string smsGonderilecekNumara in Settings.Default.smsGonderilecekNumaralar)
            {
                smsGonderilecekHesapListBx.Items.Add(smsGonderilecekNumara);
            }

            // The result matches the combo handler, except that an inactive 850 flag also disables
            // the number box. For example, provider 2 with the flag true leaves the title box
            // disabled and both 850 controls enabled.
            if (SMSEntegrasyonFirmalariCmbBx.SelectedIndex == 2)
            {
                if (Settings.Default.sms850numaraAktif)
                {
                    sms850numaraChkBx.Enabled = true;
                    sms850numaraTxtBx.Enabled = true;
                }
                else
                {
                    sms850numaraChkBx.Enabled = true;
                    sms850numaraTxtBx.Enabled = false;
                }
            }
            else
            {
                sms850numaraChkBx.Enabled = false;
                sms850numaraTxtBx.Enabled = false;
            }
            // The stored value must lie within the control's range of 0 to 300, or assigning Value
            // throws.
            YedekKritikSeviyeNumDown.Value = Settings.Default.YedekKritikSeviye;
            otomatikCalistirlChkBx.Checked = Settings.Default.otomatikCalistir;

        }

        /// <summary>
        /// Apart from the To-list check, the CC address is not validated either.
        /// </summary>
        private void ekleMailBilgiBtn_Click(object sender, EventArgs e)
        {
            // CC addresses are accepted only while at least one To address exists.
            if (mailHesaplarListBx.Items.Count > 0)
                mailBilgiHesaplarListBx.Items.Add(mailBilgiTxtBx.Text);
        }

        /// <summary>
        /// Removing CC entries does not look at the To list, and emptying the To list later leaves
        /// existing CC entries in place.
        /// </summary>
        private void cikarMailBilgiBtn_Click(object sender, EventArgs e)
        {
            mailBilgiHesaplarListBx.Items.Remove(mailBilgiHesaplarListBx.SelectedItem);
            if (mailBilgiHesaplarListBx.Items.Count > 0)
            {
                mailBilgiHesaplarListBx.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The licensing window's dialog result is not read; this form continues unchanged after it
        /// closes.
        /// </summary>
        private void lisanslaBtn_Click(object sender, EventArgs e)
        {
            lisansEkran lf = new lisansEkran();
            // ShowDialog blocks this form until the licensing window closes.
            lf.ShowDialog();
        }

        /// <summary>
        /// An active 850 number disables the sender title and enables the number box.
        /// </summary>
        private void sms850numaraChkBx_CheckedChanged(object sender, EventArgs e)
        {

            // Also called directly by the provider combo handler, which passes along its own
            // sender and arguments.
            if (sms850numaraChkBx.Checked == true)
            {

                baslikTxtBx.Enabled = false;
                sms850numaraTxtBx.Enabled = true;
            }
            else
            {
                baslikTxtBx.Enabled = true;
                sms850numaraTxtBx.Enabled = false;
            }

        }

        /// <summary>
        /// For example, switching from index 2 to 0 while the 850 box is checked first disables the
        /// title box and then re-enables it here. The box itself stays checked until the save
        /// handler clears it.
        /// </summary>
        private void SMSEntegrasyonFirmalariCmbBx_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The check box logic runs first so the title box follows the check box. The provider
            // branch below then overrides the 850 controls.
            sms850numaraChkBx_CheckedChanged(sender, e);
            if (SMSEntegrasyonFirmalariCmbBx.SelectedIndex == 2)
            {
                sms850numaraChkBx.Enabled = true;
                sms850numaraTxtBx.Enabled = true;
            }
            else
            {
                sms850numaraChkBx.Enabled = false;
                sms850numaraTxtBx.Enabled = false;
                baslikTxtBx.Enabled = true;
            }
        }


        /// <summary>
        /// The base call disposes the child controls, and components covers the ErrorProvider,
        /// which is not a child control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets the 0 to 300 range of the critical-level box and the 10-character limits. It also
        /// wires every handler, including Load, so it must run before any handler can fire.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ayarlarFrm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.sms850numaraTxtBx = new System.Windows.Forms.TextBox();
            this.sms850numaraChkBx = new System.Windows.Forms.CheckBox();
            this.kullaniciKoduTxtBx = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.baslikTxtBx = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.SMSEntegrasyonFirmalariCmbBx = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.smsGonderilecekTelNolariTxtBx = new System.Windows.Forms.TextBox();
            this.smsParolaTxtBx = new System.Windows.Forms.TextBox();
            this.cikarsmsBtn = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ekleSMSBtn = new System.Windows.Forms.Button();
            this.smsKullaniciAdiTxtBx = new System.Windows.Forms.TextBox();
            this.smsGonderilecekHesapListBx = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mailBilgiTxtBx = new System.Windows.Forms.TextBox();
            this.cikarMailBilgiBtn = new System.Windows.Forms.Button();
            this.ekleMailBilgiBtn = new System.Windows.Forms.Button();
            this.mailBilgiHesaplarListBx = new System.Windows.Forms.ListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mailAdresTxtBx = new System.Windows.Forms.TextBox();
            this.cikarMailBtn = new System.Windows.Forms.Button();
            this.ekleMailBtn = new System.Windows.Forms.Button();
            this.mailHesaplarListBx = new System.Windows.Forms.ListBox();
            this.kaydetBtn = new System.Windows.Forms.Button();
            this.kurumAdiTxtBx = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.otomatikCalistirlChkBx = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.YedekKritikSeviyeNumDown = new System.Windows.Forms.NumericUpDown();
            this.lisanslaBtn = new System.Windows.Forms.Button();
            this.hataGoster = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YedekKritikSeviyeNumDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hataGoster)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.sms850numaraTxtBx);
            this.groupBox1.Controls.Add(this.sms850numaraChkBx);
            this.groupBox1.Controls.Add(this.kullaniciKoduTxtBx);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.baslikTxtBx);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.SMSEntegrasyonFirmalariCmbBx);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.smsGonderilecekTelNolariTxtBx);
            this.groupBox1.Controls.Add(this.smsParolaTxtBx);
            this.groupBox1.Controls.Add(this.cikarsmsBtn);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.ekleSMSBtn);
            this.groupBox1.Controls.Add(this.smsKullaniciAdiTxtBx);
            this.groupBox1.Controls.Add(this.smsGonderilecekHesapListBx);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(318, 389);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "SMS Gönderim ayarı";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(116, 168);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(25, 13);
            this.label14.TabIndex = 41;
            this.label14.Text = "+90";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(162)));
            this.label13.Location = new System.Drawing.Point(143, 187);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(151, 12);
            this.label13.TabIndex = 40;
            this.label13.Text = "\"RAPORBASLAT\" yaz SMS gönder";
            // 
            // sms850numaraTxtBx
            // 
            this.sms850numaraTxtBx.Location = new System.Drawing.Point(143, 164);
            this.sms850numaraTxtBx.MaxLength = 10;
            this.sms850numaraTxtBx.Name = "sms850numaraTxtBx";
            this.sms850numaraTxtBx.Size = new System.Drawing.Size(160, 20);
            this.sms850numaraTxtBx.TabIndex = 39;
            // 
            // sms850numaraChkBx
            // 
            this.sms850numaraChkBx.AutoSize = true;
            this.sms850numaraChkBx.Location = new System.Drawing.Point(14, 159);
            this.sms850numaraChkBx.Name = "sms850numaraChkBx";
            this.sms850numaraChkBx.Size = new System.Drawing.Size(88, 30);
            this.sms850numaraChkBx.TabIndex = 37;
            this.sms850numaraChkBx.Text = "850\'li numara\r\n aktif:";
            this.sms850numaraChkBx.UseVisualStyleBackColor = true;
            this.sms850numaraChkBx.CheckedChanged += new System.EventHandler(this.sms850numaraChkBx_CheckedChanged);
            // 
            // kullaniciKoduTxtBx
            // 
            this.kullaniciKoduTxtBx.Location = new System.Drawing.Point(143, 59);
            this.kullaniciKoduTxtBx.Name = "kullaniciKoduTxtBx";
            this.kullaniciKoduTxtBx.Size = new System.Drawing.Size(160, 20);
            this.kullaniciKoduTxtBx.TabIndex = 38;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(11, 63);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(103, 13);
            this.label12.TabIndex = 37;
            this.label12.Text = "Kullanıcı/Müşteri no:";
            // 
            // baslikTxtBx
            // 
            this.baslikTxtBx.Location = new System.Drawing.Point(143, 137);
            this.baslikTxtBx.Name = "baslikTxtBx";
            this.baslikTxtBx.Size = new System.Drawing.Size(160, 20);
            this.baslikTxtBx.TabIndex = 36;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 141);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 13);
            this.label11.TabIndex = 35;
            this.label11.Text = "Başlık:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "SMS entegrasyon firması:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 233);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 13);
            this.label7.TabIndex = 28;
            this.label7.Text = "+90";
            // 
            // SMSEntegrasyonFirmalariCmbBx
            // 
            this.SMSEntegrasyonFirmalariCmbBx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SMSEntegrasyonFirmalariCmbBx.FormattingEnabled = true;
            this.SMSEntegrasyonFirmalariCmbBx.Location = new System.Drawing.Point(143, 32);
            this.SMSEntegrasyonFirmalariCmbBx.Name = "SMSEntegrasyonFirmalariCmbBx";
            this.SMSEntegrasyonFirmalariCmbBx.Size = new System.Drawing.Size(160, 21);
            this.SMSEntegrasyonFirmalariCmbBx.TabIndex = 33;
            this.SMSEntegrasyonFirmalariCmbBx.SelectedIndexChanged += new System.EventHandler(this.SMSEntegrasyonFirmalariCmbBx_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 214);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(183, 13);
            this.label5.TabIndex = 27;
            this.label5.Text = "SMS gönderilecek telefon numaraları:";
            // 
            // smsGonderilecekTelNolariTxtBx
            // 
            this.smsGonderilecekTelNolariTxtBx.Location = new System.Drawing.Point(39, 230);
            this.smsGonderilecekTelNolariTxtBx.MaxLength = 10;
            this.smsGonderilecekTelNolariTxtBx.Name = "smsGonderilecekTelNolariTxtBx";
            this.smsGonderilecekTelNolariTxtBx.Size = new System.Drawing.Size(168, 20);
            this.smsGonderilecekTelNolariTxtBx.TabIndex = 4;
            // 
            // smsParolaTxtBx
            // 
            this.smsParolaTxtBx.Location = new System.Drawing.Point(143, 111);
            this.smsParolaTxtBx.Name = "smsParolaTxtBx";
            this.smsParolaTxtBx.PasswordChar = '*';
            this.smsParolaTxtBx.Size = new System.Drawing.Size(160, 20);
            this.smsParolaTxtBx.TabIndex = 3;
            // 
            // cikarsmsBtn
            // 
            this.cikarsmsBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(162)));
            this.cikarsmsBtn.Location = new System.Drawing.Point(259, 228);
            this.cikarsmsBtn.Name = "cikarsmsBtn";
            this.cikarsmsBtn.Size = new System.Drawing.Size(43, 23);
            this.cikarsmsBtn.TabIndex = 26;
            this.cikarsmsBtn.Text = "-";
            this.cikarsmsBtn.UseVisualStyleBackColor = true;
            this.cikarsmsBtn.Click += new System.EventHandler(this.cikarsmsBtn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 115);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Parola-API Key:";
            // 
            // ekleSMSBtn
            // 
            this.ekleSMSBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(162)));
            this.ekleSMSBtn.Location = new System.Drawing.Point(213, 228);
            this.ekleSMSBtn.Name = "ekleSMSBtn";
            this.ekleSMSBtn.Size = new System.Drawing.Size(43, 23);
            this.ekleSMSBtn.TabIndex = 24;
            this.ekleSMSBtn.Text = "+";
            this.ekleSMSBtn.UseVisualStyleBackColor = true;
            this.ekleSMSBtn.Click += new System.EventHandler(this.ekleSMSBtn_Click);
            // 
            // smsKullaniciAdiTxtBx
            // 
            this.smsKullaniciAdiTxtBx.Location = new System.Drawing.Point(143, 86);
            this.smsKullaniciAdiTxtBx.Name = "smsKullaniciAdiTxtBx";
            this.smsKullaniciAdiTxtBx.Size = new System.Drawing.Size(160, 20);
            this.smsKullaniciAdiTxtBx.TabIndex = 1;
            // 
            // smsGonderilecekHesapListBx
            // 
            this.smsGonderilecekHesapListBx.FormattingEnabled = true;
            this.smsGonderilecekHesapListBx.Location = new System.Drawing.Point(10, 254);
            this.smsGonderilecekHesapListBx.Name = "smsGonderilecekHesapListBx";
            this.smsGonderilecekHesapListBx.Size = new System.Drawing.Size(293, 121);
            this.smsGonderilecekHesapListBx.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kullanıcı adı:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.mailBilgiTxtBx);
            this.groupBox2.Controls.Add(this.cikarMailBilgiBtn);
            this.groupBox2.Controls.Add(this.ekleMailBilgiBtn);
            this.groupBox2.Controls.Add(this.mailBilgiHesaplarListBx);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.mailAdresTxtBx);
            this.groupBox2.Controls.Add(this.cikarMailBtn);
            this.groupBox2.Controls.Add(this.ekleMailBtn);
            this.groupBox2.Controls.Add(this.mailHesaplarListBx);
            this.groupBox2.Location = new System.Drawing.Point(345, 64);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(313, 389);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Mail Gönderim ayarı";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 210);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(190, 13);
            this.label4.TabIndex = 37;
            this.label4.Text = "Mail bilgisi gönderilecek hesaplar: (CC:)";
            // 
            // mailBilgiTxtBx
            // 
            this.mailBilgiTxtBx.Location = new System.Drawing.Point(14, 226);
            this.mailBilgiTxtBx.Name = "mailBilgiTxtBx";
            this.mailBilgiTxtBx.Size = new System.Drawing.Size(198, 20);
            this.mailBilgiTxtBx.TabIndex = 33;
            // 
            // cikarMailBilgiBtn
            // 
            this.cikarMailBilgiBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(162)));
            this.cikarMailBilgiBtn.Location = new System.Drawing.Point(264, 224);
            this.cikarMailBilgiBtn.Name = "cikarMailBilgiBtn";
            this.cikarMailBilgiBtn.Size = new System.Drawing.Size(43, 23);
            this.cikarMailBilgiBtn.TabIndex = 36;
            this.cikarMailBilgiBtn.Text = "-";
            this.cikarMailBilgiBtn.UseVisualStyleBackColor = true;
            this.cikarMailBilgiBtn.Click += new System.EventHandler(this.cikarMailBilgiBtn_Click);
            // 
            // ekleMailBilgiBtn
            // 
            this.ekleMailBilgiBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(162)));
            this.ekleMailBilgiBtn.Location = new System.Drawing.Point(218, 224);
            this.ekleMailBilgiBtn.Name = "ekleMailBilgiBtn";
            this.ekleMailBilgiBtn.Size = new System.Drawing.Size(43, 23);
            this.ekleMailBilgiBtn.TabIndex = 35;
            this.ekleMailBilgiBtn.Text = "+";
            this.ekleMailBilgiBtn.UseVisualStyleBackColor = true;
            this.ekleMailBilgiBtn.Click += new System.EventHandler(this.ekleMailBilgiBtn_Click);
            // 
            // mailBilgiHesaplarListBx
            // 
            this.mailBilgiHesaplarListBx.FormattingEnabled = true;
            this.mailBilgiHesaplarListBx.Location = new System.Drawing.Point(14, 253);
            this.mailBilgiHesaplarListBx.Name = "mailBilgiHesaplarListBx";
            this.mailBilgiHesaplarListBx.Size = new System.Drawing.Size(293, 121);
            this.mailBilgiHesaplarListBx.TabIndex = 34;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(161, 13);
            this.label6.TabIndex = 32;
            this.label6.Text = "Mail gönderilecek hesaplar: (To:)";
            // 
            // mailAdresTxtBx
            // 
            this.mailAdresTxtBx.Location = new System.Drawing.Point(14, 38);
            this.mailAdresTxtBx.Name = "mailAdresTxtBx";
            this.mailAdresTxtBx.Size = new System.Drawing.Size(198, 20);
            this.mailAdresTxtBx.TabIndex = 28;
            // 
            // cikarMailBtn
            // 
            this.cikarMailBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(162)));
            this.cikarMailBtn.Location = new System.Drawing.Point(264, 36);
            this.cikarMailBtn.Name = "cikarMailBtn";
            this.cikarMailBtn.Size = new System.Drawing.Size(43, 23);
            this.cikarMailBtn.TabIndex = 31;
            this.cikarMailBtn.Text = "-";
            this.cikarMailBtn.UseVisualStyleBackColor = true;
            this.cikarMailBtn.Click += new System.EventHandler(this.cikarMailBtn_Click);
            // 
            // ekleMailBtn
            // 
            this.ekleMailBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(162)));
            this.ekleMailBtn.Location = new System.Drawing.Point(218, 36);
            this.ekleMailBtn.Name = "ekleMailBtn";
            this.ekleMailBtn.Size = new System.Drawing.Size(43, 23);
            this.ekleMailBtn.TabIndex = 30;
            this.ekleMailBtn.Text = "+";
            this.ekleMailBtn.UseVisualStyleBackColor = true;
            this.ekleMailBtn.Click += new System.EventHandler(this.ekleMailBtn_Click);
            // 
            // mailHesaplarListBx
            // 
            this.mailHesaplarListBx.FormattingEnabled = true;
            this.mailHesaplarListBx.Location = new System.Drawing.Point(14, 65);
            this.mailHesaplarListBx.Name = "mailHesaplarListBx";
            this.mailHesaplarListBx.Size = new System.Drawing.Size(293, 121);
            this.mailHesaplarListBx.TabIndex = 29;
            // 
            // kaydetBtn
            // 
            this.kaydetBtn.Location = new System.Drawing.Point(536, 529);
            this.kaydetBtn.Name = "kaydetBtn";
            this.kaydetBtn.Size = new System.Drawing.Size(125, 32);
            this.kaydetBtn.TabIndex = 5;
            this.kaydetBtn.Text = "Bilgileri kaydet";
            this.kaydetBtn.UseVisualStyleBackColor = true;
            this.kaydetBtn.Click += new System.EventHandler(this.kaydetBtn_Click);
            // 
            // kurumAdiTxtBx
            // 
            this.kurumAdiTxtBx.Enabled = false;
            this.kurumAdiTxtBx.Location = new System.Drawing.Point(82, 24);
            this.kurumAdiTxtBx.Name = "kurumAdiTxtBx";
            this.kurumAdiTxtBx.Size = new System.Drawing.Size(576, 20);
            this.kurumAdiTxtBx.TabIndex = 30;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(19, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 13);
            this.label8.TabIndex = 29;
            this.label8.Text = "Kurum adı:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label9.Location = new System.Drawing.Point(16, 539);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(345, 13);
            this.label9.TabIndex = 31;
            this.label9.Text = "Önemli Uyarı: Gönderilen mail ve SMS\'lerden yasal olarak sorumlusunuz.";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.otomatikCalistirlChkBx);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.YedekKritikSeviyeNumDown);
            this.groupBox3.Location = new System.Drawing.Point(12, 459);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(649, 64);
            this.groupBox3.TabIndex = 32;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Parametreler";
            // 
            // otomatikCalistirlChkBx
            // 
            this.otomatikCalistirlChkBx.AutoSize = true;
            this.otomatikCalistirlChkBx.Location = new System.Drawing.Point(193, 26);
            this.otomatikCalistirlChkBx.Name = "otomatikCalistirlChkBx";
            this.otomatikCalistirlChkBx.Size = new System.Drawing.Size(156, 17);
            this.otomatikCalistirlChkBx.TabIndex = 36;
            this.otomatikCalistirlChkBx.Text = "Başlangıçta otomatik çalıştır";
            this.otomatikCalistirlChkBx.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 28);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(102, 13);
            this.label10.TabIndex = 35;
            this.label10.Text = "Yedek kritik seviye: ";
            // 
            // YedekKritikSeviyeNumDown
            // 
            this.YedekKritikSeviyeNumDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(162)));
            this.YedekKritikSeviyeNumDown.Location = new System.Drawing.Point(119, 23);
            this.YedekKritikSeviyeNumDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.YedekKritikSeviyeNumDown.Name = "YedekKritikSeviyeNumDown";
            this.YedekKritikSeviyeNumDown.Size = new System.Drawing.Size(49, 22);
            this.YedekKritikSeviyeNumDown.TabIndex = 0;
            // 
            // lisanslaBtn
            // 
            this.lisanslaBtn.Location = new System.Drawing.Point(414, 529);
            this.lisanslaBtn.Name = "lisanslaBtn";
            this.lisanslaBtn.Size = new System.Drawing.Size(116, 32);
            this.lisanslaBtn.TabIndex = 33;
            this.lisanslaBtn.Text = "Lisansla";
            this.lisanslaBtn.UseVisualStyleBackColor = true;
            this.lisanslaBtn.Click += new System.EventHandler(this.lisanslaBtn_Click);
            // 
            // hataGoster
            // 
            this.hataGoster.ContainerControl = this;
            // 
            // ayarlarFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 571);
            this.Controls.Add(this.lisanslaBtn);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.kurumAdiTxtBx);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.kaydetBtn);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ayarlarFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Valtarix Yedek Analiz Sistemi | Gelişmiş Ayarlar";
            this.Load += new System.EventHandler(this.ayarlarFrm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YedekKritikSeviyeNumDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hataGoster)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
