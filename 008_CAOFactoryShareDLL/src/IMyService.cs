/*
 * Declares a greeting contract plus a factory method returning per-name greeting objects.
 */
namespace CAO.Factory.ShareDLL
{
    public interface IMyService
    {
        string SayHello(string name);

        ICAOObject CreateCAO(string name);
    }

    public interface ICAOObject
    {
        string SayHelloCAO();
    }
}
