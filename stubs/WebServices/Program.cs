// Plain stand-in for the real AuthService.asmx / DataService.asmx web services, which cannot be
// had here: a console host for StandInServer.
using System;
using System.Threading;

namespace Velnera.WebServices
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 2100;
            using (var server = new StandInServer(port))
            {
                server.Start();
                Console.WriteLine("Web services stand-in at " + server.Url + " (AuthService.asmx, DataService.asmx)");
                Console.WriteLine("Seed accounts: tenant 'velnera' admin/admin123; individual (empty tenant) demo/demo11");
                Console.WriteLine("Enter or kill to stop.");
                if (Console.ReadLine() == null)
                {
                    Thread.Sleep(Timeout.Infinite); // no console input: run until killed
                }
            }
        }
    }
}
