/*
 * Declares a class whose only member is an empty parameterless constructor.
 */
using System.Windows.Forms;
using System.Net.Mail;
using System.Net.Mime;

namespace YedekAnaliz
{
    class MailGonder
    {

        public MailGonder()
        {
            
        }

  
    }

}
