/*
 * Hosts a .NET Remoting server that listens on TCP port 9012, publishes MyServiceImpl as
 * myservice.rem, and keeps serving until console input arrives.
 */
using System;
using System.Linq;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Remoting.Lifetime;
using ShareDLL;

namespace Server
{
    class Program
    {
        static void Main(string[] args)
        {
            TcpChannel channel = new TcpChannel(9012);
            ChannelServices.RegisterChannel(channel, false);
            // SingleCall builds a new MyServiceImpl for each client call, so no instance state
            // survives between calls.
            RemotingConfiguration.RegisterWellKnownServiceType(
            typeof(MyServiceImpl),
            "myservice.rem",
            WellKnownObjectMode.SingleCall);
            Console.WriteLine("Server is Running...");
            // Blocks Main so the channel keeps listening; input lets the process exit.
            Console.Read();
        }
    }
    // 要远程传输的类必须要继承这个类 本身是可以远程传输的
    public class MyServiceImpl : MarshalByRefObject, IMyService
    {

        public string SayHello(string name)
        {
            return String.Format(" Message from Server :{0}", name);
        }
    
    }

}
