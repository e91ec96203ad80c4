/*
 * Callable script function that takes any arguments, returns an object array, and can be cleared.
 */
namespace ZenreLor
{
    public interface ISKFunction
    {
        object[] call(params object[] p);
        void clear();
    }
}
