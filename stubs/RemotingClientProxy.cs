// Stand-in for System.Runtime.Remoting.Services.RemotingClientProxy, compiled into 006 only: Mono's
// ConfigureProxy is left empty, so the generated proxy's _tp would stay null. Only what 006 uses.
namespace System.Runtime.Remoting.Services
{
    public abstract class RemotingClientProxy : MarshalByRefObject
    {
        protected object _tp;
        protected Type _type;
        protected string _url;

        protected void ConfigureProxy(Type type, string url)
        {
            _type = type;
            _url = url;
            _tp = Activator.GetObject(type, url);
        }
    }
}
