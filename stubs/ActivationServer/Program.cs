// Stand-in for the licence server that activates keys online, which can't be had here.
// It listens at the address that the program's App.config names (ActivationServerUrl) and refuses
// every activation request with an error answer: HTTP 403 and a message.
using System;
using System.Configuration;
using System.Net;
using System.Text;

namespace ActivationServer
{
    public static class Program
    {
        public static void Main()
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(ConfigurationManager.AppSettings["ActivationServerUrl"]);
            listener.Start();
            Console.WriteLine("Activation stand-in listening at " + ConfigurationManager.AppSettings["ActivationServerUrl"]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                byte[] answer = Encoding.UTF8.GetBytes("Activation refused: this server activates no license key.");
                context.Response.StatusCode = 403;
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }
    }
}
