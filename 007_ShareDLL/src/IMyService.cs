/*
 * Declares a greeting contract taking a name and returning a string.
 */
namespace ShareDLL
{
    public interface IMyService
    {
        string SayHello(string name);
    }
}
