// Stand-in for the VatanSMS SOAP client that is normally generated from the provider's WSDL, which
// can't be had here: only the call that SMSGonder makes, sent as a real SOAP request to the
// address in the setting VatanSMSSoapAdresi. Element names follow the caller, not the WSDL.
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace YedekAnaliz.VatanSMSAPI
{
    [WebServiceBinding(Name = "OztekSmsWebService", Namespace = "http://tempuri.org/")]
    public class OztekSmsWebService : SoapHttpClientProtocol
    {
        public OztekSmsWebService()
        {
            this.Url = YedekAnaliz.Properties.Settings.Default.VatanSMSSoapAdresi;
        }

        [SoapDocumentMethod("http://tempuri.org/TekSmsiBirdenCokNumarayaGonder", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string TekSmsiBirdenCokNumarayaGonder(string musteriNo, string kullaniciAdi, string sifre, string baslik,
            string numaralar, string mesaj, string zaman, string zamanAsimi, string karakterSeti)
        {
            object[] sonuc = this.Invoke("TekSmsiBirdenCokNumarayaGonder", new object[] {
                musteriNo, kullaniciAdi, sifre, baslik, numaralar, mesaj, zaman, zamanAsimi, karakterSeti });
            return (string)sonuc[0];
        }
    }
}
