/*
 * Async request handle that exposes completion, the loaded object and progress, plus release and
 * call.
 */
namespace ZenreLor
{
    //资源请求释放状态
    public interface ISKAssetsRequest
    {
        bool isDone
        {
            get;
        }
        object asset
        {
            get;
        }
        float progress
        {
            get;
        }
        void release();
        void call();
    }
}
