/*
 * Hosts greeting logic for remote callers: SayHello formats a greeting directly, while CreateCAO
 * builds a separate remotable object that keeps a name and greets with it later.
 */
using System;
using CAO.Factory.ShareDLL;

namespace CAO.Factory.Server
{
    public class MyService : MarshalByRefObject, IMyService
    {
        public string SayHello(string name)
        {
            return string.Format("Hello {0}", name);
        }

        public ICAOObject CreateCAO(string name)
        {
            // Each call yields a new instance; deriving from MarshalByRefObject means the caller
            // receives a proxy to it.
            return new MyCAOImpl(name);
        }
    }

    public class MyCAOImpl : MarshalByRefObject, ICAOObject
    {
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string SayHelloCAO()
        {
            return string.Format("Hello {0}", Name);
        }

        public MyCAOImpl(string name)
        {
            _name = name;
        }

    }

}
