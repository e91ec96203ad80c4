/*
 * Script host that runs files or strings and returns object arrays, with init, reload, clear,
 * messages and raw file reads.
 */
namespace ZenreLor
{
    public interface ISKScripts
    {
        object[] doFile(string path);
        object[] doString(string content);
        void postMessage(params object[] obj);
        bool init();
        bool reload();
        void clear();
        byte[] readFile(string fileName);
    }
}
