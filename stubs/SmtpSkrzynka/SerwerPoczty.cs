// Stand-in for the mail (SMTP) server the GIIF files are sent through, which these machines
// lack. It listens on 127.0.0.1, answers the SMTP commands a mail client sends (EHLO/HELO,
// MAIL, RCPT, DATA, RSET, NOOP, QUIT) and stores each message it receives, as sent, in a file
// <n>.eml of its folder.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpSkrzynka
{
    public sealed class SerwerPoczty : IDisposable
    {
        private readonly string folder;
        private readonly TcpListener listener;
        private int licznik;

        public SerwerPoczty(string folder, int port)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    // Clients are served one at a time on this single thread.
                    while (true)
                        Obsluz(listener.AcceptTcpClient());
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
        }

        private void Obsluz(TcpClient klient)
        {
            using (klient)
            using (NetworkStream strumien = klient.GetStream())
            using (StreamReader czytnik = new StreamReader(strumien, Encoding.ASCII))
            using (StreamWriter pisarz = new StreamWriter(strumien, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                pisarz.WriteLine("220 127.0.0.1 SmtpSkrzynka");
                string linia;
                while ((linia = czytnik.ReadLine()) != null)
                {
                    string polecenie = linia.Length < 4 ? linia.ToUpperInvariant() : linia.Substring(0, 4).ToUpperInvariant();
                    if (polecenie == "QUIT")
                    {
                        pisarz.WriteLine("221 Bye");
                        return;
                    }
                    if (polecenie == "DATA")
                    {
                        pisarz.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        StringBuilder wiadomosc = new StringBuilder();
                        while ((linia = czytnik.ReadLine()) != null && linia != ".")
                            wiadomosc.Append(linia.StartsWith(".") ? linia.Substring(1) : linia).Append("\r\n");
                        File.WriteAllText(Path.Combine(folder, Interlocked.Increment(ref licznik) + ".eml"), wiadomosc.ToString(), Encoding.ASCII);
                    }
                    // Any other line, including unknown or out-of-order commands, gets 250 here,
                    // whereas a real SMTP server answers 500 or 502 to unknown commands and 503 to
                    // a bad sequence.
                    pisarz.WriteLine(polecenie == "EHLO" || polecenie == "HELO" ? "250 127.0.0.1" : "250 OK");
                }
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }

        public static void Main(string[] argumenty)
        {
            using (SerwerPoczty serwer = new SerwerPoczty(argumenty[1], int.Parse(argumenty[0])))
            {
                serwer.Start();
                Console.WriteLine("Poczta na 127.0.0.1:" + argumenty[0] + ", wiadomości w " + argumenty[1] + " (Enter kończy)");
                Console.ReadLine();
            }
        }
    }
}
