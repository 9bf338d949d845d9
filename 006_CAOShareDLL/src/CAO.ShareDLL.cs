/*
 * Client-side proxy that forwards property and method access on MyService to a remote object
 * reached over a fixed local HTTP endpoint. The constructor configures the inherited transparent
 * proxy `_tp`, and every member after it reads or writes through `_tp`.
 */
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Services;
using System.Runtime.Remoting.Metadata;
using System.Runtime.InteropServices;
namespace CAO.ShareDLL {
[System.Runtime.InteropServices.ComVisible(true),SoapType(XmlNamespace="http://schemas.microsoft.com/clr/nsassem/CAO.ShareDLL/CAO.ShareDLL%2C%20Version%3D1.0.0.0%2C%20Culture%3Dneutral%2C%20PublicKeyToken%3Dnull", XmlTypeNamespace="http://schemas.microsoft.com/clr/nsassem/CAO.ShareDLL/CAO.ShareDLL%2C%20Version%3D1.0.0.0%2C%20Culture%3Dneutral%2C%20PublicKeyToken%3Dnull")]
public class MyService : System.Runtime.Remoting.Services.RemotingClientProxy
{
public MyService()
{
// `_tp` is set up here, so the members below can use it only after construction.
ConfigureProxy(this.GetType(),"http://localhost:9012/myservice.rem");
}
public object RemotingReference
{
get
{
return _tp;
}
}
public string Name
{
[SoapMethod(SoapAction="http://schemas.microsoft.com/clr/nsassem/CAO.ShareDLL.MyService/CAO.ShareDLL#get_Name")]
get
{
// The cast turns this access into a call on the remote object, tagged with the SOAP action in the
// attribute above.
return ((MyService)_tp).Name;
}
[SoapMethod(SoapAction="http://schemas.microsoft.com/clr/nsassem/CAO.ShareDLL.MyService/CAO.ShareDLL#set_Name")]
set
{
((MyService)_tp).Name = value;
}

}
[SoapMethod(SoapAction="http://schemas.microsoft.com/clr/nsassem/CAO.ShareDLL.MyService/CAO.ShareDLL#SayHello")]
public string SayHello()
{
// No arguments are sent; the greeting comes back as the remote call's result.
return ((MyService)_tp).SayHello(
);
}
}
}
