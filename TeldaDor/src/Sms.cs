/*
 * Sends form posts with the stored user name and password to one fixed HTTPS endpoint and reads
 * back the text reply. Each method sets a different "islem" value and uses its own WebClient, so
 * the only shared state is the three fields. Set the properties before calling any method, because
 * each request reads the fields directly. smsgonder also sends the title.
 */
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Collections.Specialized;
namespace TeldaDor
{
    public class Sms
    {
        private string _title, _username, _password;
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        /// <summary>
        /// Decodes the reply with Encoding.Default, splits it on '|' and returns the second piece;
        /// a reply without '|' makes liste[1] throw IndexOutOfRangeException.
        /// </summary>
        public string kontorsorgula()
        {

            string responseString = "";

            using (var client = new WebClient())
            {
                var values = new NameValueCollection();
                values["islem"] = "2";
                values["user"] = _username;
                values["pass"] = _password;

                var response = client.UploadValues("https://oldapi.toplusms.link", values);

                responseString = Encoding.Default.GetString(response);
            }

            string[] liste = responseString.Split('|');
            return liste[1];
        }

        public string[] basliksorgula()
        {

            string responseString = "";

            using (var client = new WebClient())
            {
                var values = new NameValueCollection();
                values["islem"] = "3";
                values["user"] = _username;
                values["pass"] = _password;

                var response = client.UploadValues("https://oldapi.toplusms.link", values);

                responseString = Encoding.Default.GetString(response);
            }
            // Removes the case-sensitive prefix, splits on ';' and drops empty entries, so
            // "DONUS|BASLiKLAR|A;B;" yields ["A","B"].
            responseString = responseString.Replace("DONUS|BASLiKLAR|", "");
            string[] array = responseString.Split(';');
            return array.Where(s => !String.IsNullOrEmpty(s)).ToArray();
        }

        /// <summary>
        /// Joins the numbers with commas into one field, so {"1","2"} becomes "1,2". The reply is
        /// returned as raw text without parsing.
        /// </summary>
        public string smsgonder(string mesaj, string[] numaralar)
        {
            string TelefonNumaralari = string.Join(",", numaralar);
            string responseString = "";
            using (var client = new WebClient())
            {
                var values = new NameValueCollection();
                values["islem"] = "1";
                values["user"] = _username;
                values["pass"] = _password;
                values["baslik"] = _title;
                values["mesaj"] = mesaj;
                values["numaralar"] = TelefonNumaralari;
                var response = client.UploadValues("https://oldapi.toplusms.link", values);

                responseString = Encoding.Default.GetString(response);
            }
            return responseString;
        }
    }
}
