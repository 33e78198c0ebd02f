// Stand-in for the router's call monitor, a device this machine lacks. It listens on
// 127.0.0.1 (port from the first argument, 1012 by default) and, for each caller number read
// from standard input, sends every connected client one call-monitor line:
// date;RING;connection id;caller;callee;line;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Router
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 1012;
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            var clients = new List<TcpClient>();
            AcceptNext(listener, clients);
            Console.WriteLine($"Call monitor on 127.0.0.1:{port}. Type a caller's number and Enter to ring.");
            int connection = 0;
            string number;
            while ((number = Console.ReadLine()) != null)
            {
                if (number.Trim().Length == 0)
                    continue;
                byte[] line = Encoding.ASCII.GetBytes($"{DateTime.Now:dd.MM.yy HH:mm:ss};RING;{connection++};{number.Trim()};0301234567;SIP0;\r\n");
                lock (clients)
                {
                    clients.RemoveAll(m => !m.Connected);
                    foreach (var client in clients)
                        client.GetStream().Write(line, 0, line.Length);
                    Console.WriteLine($"Rang {clients.Count} client(s).");
                }
            }
        }

        private static void AcceptNext(TcpListener listener, List<TcpClient> clients)
        {
            listener.BeginAcceptTcpClient(result =>
            {
                lock (clients)
                    clients.Add(listener.EndAcceptTcpClient(result));
                AcceptNext(listener, clients);
            }, null);
        }
    }
}
