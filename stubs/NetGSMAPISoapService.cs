// Stand-in for the NetGSM SOAP client that is normally generated from the provider's WSDL, which
// can't be had here: only the call that SMSGonder makes, sent as a real SOAP request to the
// address in the setting NetGSMSoapAdresi. Element names follow the caller, not the WSDL.
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace YedekAnaliz.NetGSMAPISoapService
{
    [WebServiceBinding(Name = "smsnn", Namespace = "http://tempuri.org/")]
    public class smsnnClient : SoapHttpClientProtocol
    {
        public smsnnClient()
        {
            this.Url = YedekAnaliz.Properties.Settings.Default.NetGSMSoapAdresi;
        }

        [SoapDocumentMethod("http://tempuri.org/smsGonderNNV2", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string smsGonderNNV2(string kullaniciAdi, string sifre, string baslik, string[] mesajlar, string[] numaralar,
            string kodlama, string baslangicTarihi, string bitisTarihi, string bayiKodu, int filtre)
        {
            object[] sonuc = this.Invoke("smsGonderNNV2", new object[] {
                kullaniciAdi, sifre, baslik, mesajlar, numaralar, kodlama, baslangicTarihi, bitisTarihi, bayiKodu, filtre });
            return (string)sonuc[0];
        }
    }
}
