/*
 * Starts a TCP remoting server on port 9012 that exposes MyService at myservice.rem, then waits on
 * console input to keep the process alive.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

namespace CAO.Factory.Server
{
    class Program
    {
        static void Main(string[] args)
        {
            TcpChannel tcpChannel = new TcpChannel(9012);
            ChannelServices.RegisterChannel(tcpChannel, false);
            // SingleCall builds a fresh MyService for every remote call, so no state persists
            // between calls.
            RemotingConfiguration.RegisterWellKnownServiceType(
                            typeof(MyService), "myservice.rem",
                             WellKnownObjectMode.SingleCall);
            Console.WriteLine("Server is Running...");
            Console.Read();
        }
    }
}
