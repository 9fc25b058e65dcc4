using System;
using TeldaDor;

namespace TeldaDor.Ornek
{
    /// <summary>
    /// Example: Ornek.exe user password title number1 number2 asks for the credit and the titles,
    /// sends one message to the two numbers and asks for the credit again.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            Sms sms = new Sms();
            sms.Username = args[0];
            sms.Password = args[1];
            sms.title = args[2];
            Console.WriteLine("Kontör: " + sms.kontorsorgula());
            Console.WriteLine("Başlıklar: " + string.Join(", ", sms.basliksorgula()));
            Console.WriteLine("Gönderim: " + sms.smsgonder("Yedek raporu denemesi", new[] { args[3], args[4] }));
            Console.WriteLine("Kontör: " + sms.kontorsorgula());
        }
    }
}
