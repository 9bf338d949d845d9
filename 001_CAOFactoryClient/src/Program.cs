using System;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting;
using CAO.Factory.ShareDLL;

namespace CAO.Factory.Client
{
    class Program
    {
        /// <summary>
        /// Activator.GetObject only builds a proxy, so an unreachable service on port 9012 surfaces
        /// as an exception at the CreateCAO call, not earlier.
        /// </summary>
        static void Main(string[] args)
        {
            // Use TCP to establish a channel
            TcpChannel chan = new TcpChannel();
            // Register the channel
            ChannelServices.RegisterChannel(chan, false);
            // Get the IMyService object from the server.
            IMyService service = (IMyService)Activator.GetObject(typeof(IMyService),
                "tcp://localhost:9012/myservice.rem");
            // invoke the CreateCAO method of the service to create the ICAOObject
            ICAOObject caoObj = service.CreateCAO("jdoe");

            // use the interface of ICAOObject to invoke CAO object in the server
            Console.WriteLine(caoObj.SayHelloCAO());
            // Blocks so the console window stays open and the greeting remains visible until input
            // arrives.
            Console.Read();
        }
    }
}
