// Stand-in server for 006's generated proxy: no part of the project serves CAO.ShareDLL.MyService
// over HTTP, so this serves the 003 type as a Singleton at http://localhost:9012/myservice.rem.
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using CAO.ShareDLL;

namespace CAO.HttpServer
{
    class Program
    {
        static void Main(string[] args)
        {
            HttpChannel chan = new HttpChannel(9012);
            ChannelServices.RegisterChannel(chan, false);
            RemotingConfiguration.RegisterWellKnownServiceType(
                typeof(MyService), "myservice.rem", WellKnownObjectMode.Singleton);
            Console.WriteLine("Server is Running...");
            Console.Read();
        }
    }
}
