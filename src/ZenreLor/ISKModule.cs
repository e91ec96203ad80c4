/*
 * Module bound to a script table: attachScript links a table and by default requests awake;
 * methods are then called by name or function.
 */
namespace ZenreLor
{
    public interface ISKModule
    {
        bool hasScript();
        void attachScript(ISKTable table, bool callawake=true);
        object[] callMethod(string methodName, params object[] parm);
        object[] callMethod(ISKFunction functiton, params object[] parm);
        ISKFunction getFunction(string methodName);
        ISKTable getTable();
        object getData();
    }
}
