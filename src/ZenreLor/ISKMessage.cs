/*
 * Message buffer with its length, a position reset, a type id, data handling and a validity check.
 */
namespace ZenreLor
{
    public interface ISKMessage
    {
        void clear();
        byte[] getBuffer();
        int getLength();
        void resetPosition();

        ushort getMsgType();
        bool doData();
        bool isValid();
    }
}
