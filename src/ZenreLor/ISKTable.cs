/*
 * Key-value table, possibly script-backed, with a string indexer, get, set and add, membership and
 * try-get lookups, a count, a function fetch by name, and clear.
 */
namespace ZenreLor
{
    public interface ISKTable
    {
        object this[string key] { get; set; }

        bool isValid();
        bool isScriptTable();
        object getData();
        int getCount();

        object getValue(string key);
        void setValue(string key, object value);
        void addValue(string key, object value);

        bool containsValue(string key);
        bool tryGetValue(string key, out object value);

        ISKFunction getTableFunction(string funcName);

        void clear();
    }
}
