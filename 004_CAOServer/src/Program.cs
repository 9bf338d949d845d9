/*
 * Hosts MyService as a client-activated remoting type on TCP port 9012, so each client gets its
 * own server instance.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using CAO.ShareDLL;

namespace CAO.Server
{
    class Program
    {
        static void Main(string[] args)
        {
            //注册信道
            TcpChannel chan = new TcpChannel(9012);
            ChannelServices.RegisterChannel(chan, false);

            RemotingConfiguration.ApplicationName = "MyServer";
            RemotingConfiguration.RegisterActivatedServiceType(typeof(MyService));
            Console.WriteLine(@"Server is Running...");
            // Blocks Main, because returning would end the process and stop the listener.
            Console.Read();
        }

        
    }
}
