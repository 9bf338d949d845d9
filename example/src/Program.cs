/*
 * Prints a greeting from a MyService whose Name is the first command-line argument, or "jdoe" when
 * none is given.
 */
using System;
using CAO.ShareDLL;

namespace CAO.Example
{
    class Program
    {
        static void Main(string[] args)
        {
            MyService service = new MyService();
            service.Name = args.Length > 0 ? args[0] : "jdoe";
            Console.WriteLine(service.SayHello());
        }
    }
}
