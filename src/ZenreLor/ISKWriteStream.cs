/*
 * One write overload per primitive type, string, single byte and partial byte array, exposing the
 * written buffer and its length; unlike ISKReadStream, it has no double overload.
 */
namespace ZenreLor
{
    public interface ISKWriteStream
    {
        void write(float data);
        void write(short data);
        void write(ushort data);
        void write(long data);
        void write(ulong data);
        void write(int data);
        void write(uint data);
        void write(string data);
        void write(byte[] data, int length);
        void write(byte c);
        void write(sbyte c);
        void write(bool c);
        byte[] getBuffer();
        int getLength();
    }
}
