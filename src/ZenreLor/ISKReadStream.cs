/*
 * Reader for signed and unsigned integers of several widths, floats, doubles, bools, bytes,
 * strings, and raw byte blocks of a given count.
 */
namespace ZenreLor
{
    public interface ISKReadStream
    {
        float readFloat();
        double readDouble();
        short readShort();
        int readInt();
        long readLong();
        string readString();
        byte readByte();
        sbyte readChar();
        bool readBool();
        ushort readUshort();
        uint readUint();
        ulong readUlong();
        byte[] read(int count);
    }
}
