namespace ZenreLor
{
    /// <summary>
    /// One message body as received (actionId(2, high byte first) + content), handed whole to Lua.
    /// </summary>
    public class SKMessageLuaString : ISKMessage
    {
        byte[] mBuffer;

        public static SKMessageLuaString create(ISKReadStream stream, int size)
        {
            SKMessageLuaString msg = new SKMessageLuaString();
            msg.mBuffer = stream.read(size);
            return msg;
        }

        public void clear()
        {
            mBuffer = null;
        }

        public byte[] getBuffer()
        {
            return mBuffer;
        }

        public int getLength()
        {
            return mBuffer.Length;
        }

        public void resetPosition()
        {
        }

        public ushort getMsgType()
        {
            // A body shorter than the id (a zero-length body is delivered too) has type 0.
            return mBuffer.Length < 2 ? (ushort)0 : (ushort)SKUtility.getShort(mBuffer, true);
        }

        public bool doData()
        {
            return isValid();
        }

        public bool isValid()
        {
            return mBuffer != null;
        }
    }
}
