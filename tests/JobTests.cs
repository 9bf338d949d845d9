/*
 * Runs end-to-end checks by starting built servers under mono, waiting for their ready line, then
 * calling them through remoting or by running a client executable and reading its first output
 * line.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.Remoting;
using CAO.ShareDLL;
using Xunit;

namespace Tests
{
    // One class, so the tests run one at a time: every server binds port 9012.
    public class JobTests
    {
        static string Exe(string folder, string name)
        {
            // Climbs four directories from the test output directory, so folder "002_Server" and
            // name "Server" give .../002_Server/bin/Debug/net48/Server.exe.
            return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "../../../..", folder, "bin/Debug/net48", name + ".exe"));
        }

        static Process Start(string exe, string args)
        {
            // The path is quoted so spaces survive, and shell execution is off because redirecting
            // the streams requires it.
            return Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + args)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
        }

        // The server runs until its standard input gives way, so it stays open until the job is done.
        static void WithServer(string exe, Action job)
        {
            Process server = Start(exe, "");
            try
            {
                // Waiting for this line keeps the job from connecting before the server registers
                // its channel; a mismatch throws, and finally still kills the server.
                Assert.Equal("Server is Running...", server.StandardOutput.ReadLine());
                job();
            }
            finally
            {
                // Killing and waiting for exit frees port 9012 before the next test starts another
                // server.
                server.Kill();
                server.WaitForExit();
            }
        }

        static string FirstLine(string exe, string args)
        {
            Process client = Start(exe, args);
            // Closing input at once means a client that reads its standard input gets end of input
            // rather than blocking.
            client.StandardInput.Close();
            string line = client.StandardOutput.ReadLine();
            client.WaitForExit();
            return line;
        }

        [Fact]
        public void ServerSaysHello()
        {
            WithServer(Exe("002_Server", "Server"), () =>
            {
                ShareDLL.IMyService service = (ShareDLL.IMyService)Activator.GetObject(
                    typeof(ShareDLL.IMyService), "tcp://localhost:9012/myservice.rem");
                Assert.Equal(" Message from Server :jdoe", service.SayHello("jdoe"));
            });
        }

        [Fact]
        public void CAOServerKeepsEachObjectsName()
        {
            WithServer(Exe("004_CAOServer", "CAO.Server"), () =>
            {
                // This must precede the constructions below, so that each new MyService is
                // activated on the server.
                RemotingConfiguration.RegisterActivatedClientType(typeof(MyService), "tcp://localhost:9012/MyServer");
                MyService ann = new MyService { Name = "ann" };
                MyService bob = new MyService { Name = "bob" };
                // Held in a variable: Mono's JIT runs a method called straight on `new` locally, not remotely.
                MyService unnamed = new MyService();
                Assert.True(RemotingServices.IsTransparentProxy(ann));
                Assert.Equal(" Hello ann", ann.SayHello());
                Assert.Equal(" Hello bob", bob.SayHello());
                // The unnamed object's reply ends after the prefix, showing that each object keeps
                // its own Name.
                Assert.Equal(" Hello ", unnamed.SayHello());
            });
        }

        [Fact]
        public void FactoryClientPrintsGreeting()
        {
            // The client gets no arguments, and its greeting has no leading space, unlike the
            // other servers' replies.
            WithServer(Exe("005_CAOFactoryServer", "CAO.Factory.Server"), () =>
                Assert.Equal("Hello jdoe", FirstLine(Exe("001_CAOFactoryClient", "CAO.Factory.Client"), "")));
        }

        [Fact]
        public void ProxyExampleGreetsOverHttp()
        {
            WithServer(Exe("stubs/CAOHttpServer", "CAOHttpServer"), () =>
                Assert.Equal(" Hello ann", FirstLine(Exe("example", "Example"), "ann")));
        }
    }
}
