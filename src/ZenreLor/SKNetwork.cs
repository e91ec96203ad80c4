/*
 * Keeps a TCP connection to a server and hands each framed message from it to the update loop.
 * SKNetwork_Socket collects outgoing values in a send stream and flushes it. On its async receive
 * callbacks it appends bytes to one of two receive streams, cuts them into frames of a size prefix
 * plus body, and reports each body through mReceivedCall. SKNetwork queues each body as a message
 * under a lock; its onUpdate drains the queue, giving each message to a delegate bound by type
 * through sBindMessage or else to the Lua function OnNetworkReceived, and reports the connect and
 * error flags set on the socket threads. SKNetwork_WWW is a separate one-shot HTTP request that
 * polls a Unity WWW each update and calls back once when it is done.
 */
using System;
using System.Net;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using System.Net.Security;
using System.IO;
using System.Net.Sockets;


namespace ZenreLor
{

    /****************************
    简单的后台数据读取,长度(2个字节,16bit) + actionId(2个字节) + content的数据
    ************************/

    public class SKNetwork : SKModule
    {
        #region 可以添加的消息解析回调, 解析这种结构的消息: [PacketSize][ActionID][用户操作的消息长度][用户的简单消息]
        /// <summary>
        /// Handler for one message type; it gets the message itself, and unlike the Lua path in
        /// onUpdate the message is not cleared after it returns.
        /// </summary>
        public delegate void DecodeDelegate( ISKMessage msg );
        /// <summary>
        /// Static, so bindings made through sBindMessage apply to every SKNetwork instance; keyed
        /// by the value of getMsgType, one handler per type.
        /// </summary>
        static Dictionary<ushort, DecodeDelegate> mDecodeFunctionMap = new Dictionary<ushort, DecodeDelegate>();
        #endregion

        /// <summary>
        /// Kept so reConnectServer can connect again to the same endpoint without new arguments.
        /// </summary>
        public string mIP;
        public int mPort;
        /// <summary>
        /// mErrorMsg and mIsError are written by onConnectError on a socket callback thread;
        /// onUpdate clears mIsError once it has reported it, while mErrorMsg keeps the last text.
        /// </summary>
        public string mErrorMsg;
        public bool mIsError = false;
        /// <summary>
        /// Set by onConnectServer on the connect thread and cleared by onUpdate or reConnectServer,
        /// so while true it marks a connect not yet reported to the script.
        /// </summary>
        public bool mIsConnectOK = false;

        /// <summary>
        /// Looked up in the Lua main state each time a connect is reported; while it is null,
        /// messages with no bound handler are only cleared.
        /// </summary>
        LuaFunction mSocketReceivedFunction;

        //----------------------------------------------------------
        SKNetwork_Socket mSocket = new SKNetwork_Socket();
        /// <summary>
        /// Filled on the receive thread and drained in onUpdate; every access locks the queue
        /// itself.
        /// </summary>
        Queue<ISKMessage> mMsgQueue = new Queue<ISKMessage>();

        //--------------------------------------------------
        public SKNetwork()
        {
            resetData();
        }

        public override bool onRegister( string name )
        {
            bool b = base.onRegister(name);

            return b;
        }

        //---------------------------------------------------
        private void resetData()
        {
            // Each handler may run on a socket callback thread, so the connect, error and receive
            // handlers only set fields or enqueue, and script calls are left to onUpdate.
            mSocket.mConnectOKCall         = onConnectServer;
            mSocket.mDisconnectCall        = onDisconnectServer;
            mSocket.mReceivedCall          = onReceivedFromServer;
            mSocket.mErrorCall             = onConnectError;

            mIsConnectOK = false;
        }

        //---------------------------------------------------
        public void send(byte[] msg)
        {
            // Nothing is written when not connected, so a message sent before the connect or after
            // a drop is lost, not held back.
            if(isConnected())
            {
                // The prefix width follows the static MessageLenthTypeLen, the same value
                // processReceive uses to cut incoming frames. The prefix holds only the payload
                // length, not its own bytes: a 10-byte payload gets the prefix value 10.
                if(SKNetwork_Socket.MessageLenthTypeLen == 2)
                {
                    short a = (short)msg.Length;
                    mSocket.write(a);
                }
                else
                {
                    mSocket.write(msg.Length);
                }

                // Payload follows the prefix in the same send stream, so both go out in the single
                // Send made by needSend.
                mSocket.write(msg, msg.Length);
                mSocket.needSend();
            }
        }

        //---------------------------------------------------
        public void connectServer(string ip, int port)
        {
            mIP = ip;
            mPort = port;
            reConnectServer();
        }

        public bool isConnected()
        {
            return mSocket.isConnected();
        }

        //---------------------------------------------------
        public void disconnectServer()
        {
            // Only the connection is dropped; the SKNetwork_Socket object and its wired callbacks
            // stay for the next connectServer.
            if (mSocket != null) 
            {
                mSocket.disconnect();
            }
        }

        /// <summary>
        /// Runs on the connect callback thread; it only raises the flag that onUpdate reports.
        /// </summary>
        private void onConnectServer()
        {
            mIsConnectOK = true;
        }

        /// <summary>
        /// Takes effect only at the next connection, since SKNetwork_Socket.connection sets NoDelay
        /// when it creates the socket; call it before connectServer.
        /// </summary>
        public void closeNagle()
        {
            mSocket.mUseNagle = false;
        }

        /// <summary>
        /// Reconnects to the stored mIP and mPort whenever the socket raises its disconnect
        /// callback.
        /// </summary>
        private void onDisconnectServer()
        {
            reConnectServer();
        }

        /// <summary>
        /// Runs on a socket thread; the script hears of the error in the next onUpdate.
        /// </summary>
        private void onConnectError(string e)
        {
            mIsError = true;
            mErrorMsg = e;
        }

        /// <summary>
        /// Changes the static prefix width for every SKNetwork_Socket, for both send and
        /// processReceive, so the server must use the same width.
        /// </summary>
        public void messageUseIntSize()
        {
            SKNetwork_Socket.MessageLenthTypeLen = sizeof(int);
        }

        // socket收取到的数据
        private void onReceivedFromServer(ISKReadStream stream, int size)
        {
            // Runs inside processReceive on the receive thread, with the stream placed at the
            // start of the frame body; the message is built before taking the lock, so the lock
            // covers only the enqueue.
            SKMessageLuaString luaString = SKMessageLuaString.create(stream, size);
            lock(mMsgQueue)
            {
                mMsgQueue.Enqueue(luaString);
            }
        }

        //------------------------------------------------------------
        public void reConnectServer()
        {
            // An open connection is dropped first, because connection creates a new socket without
            // closing the one it replaces.
            if(isConnected())
                disconnectServer();

            mIsConnectOK  = false;

            // Connects asynchronously; mIsConnectOK stays false until the connect callback runs.
            mSocket.connection(mIP, mPort);
        }

        /// <summary>
        /// Per frame: reports a pending connect, drains the queue, runs the base update, then
        /// reports a pending error.
        /// </summary>
        public override void onUpdate( float dtTime, float unscaleDtTime )
        {
            lock(mMsgQueue)                                             // lua收取消息处理
            {
                // A connect is handled first and under the lock: its socket sets mIsConnectOK
                // before the first read, so every message after it reaches the handler looked up.
                if(mIsConnectOK)
                {
                    mIsConnectOK = false;
                    // Looked up once per connect and reused for every message until the next
                    // connect.
                    mSocketReceivedFunction = LuaClient.GetMainState().GetFunction("OnNetworkReceived" );
                    callMethod("onConnectOK", getData() );
                }

                // The count is read once; no enqueue can happen during the loop because the
                // receive thread needs the same lock, so this empties the queue. Handlers run
                // while the lock is held, which stalls the receive thread until they return.
                int c = mMsgQueue.Count;
                for(int i = 0; i < c; ++i)
                {
                    ISKMessage msg = mMsgQueue.Dequeue();
                    ushort id = msg.getMsgType();
                    DecodeDelegate func;
                    // A bound handler takes precedence; the Lua function only gets types with no
                    // entry in mDecodeFunctionMap.
                    if(mDecodeFunctionMap.TryGetValue(id, out func))
                    {
                        func(msg);
                    }
                    else
                    {
                        if(mSocketReceivedFunction != null)
                        {
                            // Arguments are pushed between BeginPCall and PCall, and EndPCall
                            // finishes the call; here the one argument is the message buffer from
                            // getBuffer.
                            mSocketReceivedFunction.BeginPCall();
                            mSocketReceivedFunction.PushByteBuffer(msg.getBuffer());
                            mSocketReceivedFunction.PCall();
                            mSocketReceivedFunction.EndPCall();
                        }
                        // Cleared whether or not a Lua function exists, but only on this path;
                        // bound handlers get the message uncleared.
                        msg.clear(); // 清理内存
                    }
                }
            }
    
            base.onUpdate(dtTime, unscaleDtTime);

            // 出错信息回调
            if(mIsError)
            {
                // The error flag is checked after the queue, so messages received before a failure
                // are delivered first in the same frame.
                mIsError = false;
                callMethod("onConnectError", getData() );
            }
        }

        public void closeNet()
        {
            mSocket.closeNet();
        }

        /// <summary>
        /// Static binding shared by all instances: a null handler or a second binding for the same
        /// type is refused with an error log, so the first handler bound for a type is kept.
        /// </summary>
        public static void sBindMessage( ushort msgType, DecodeDelegate create )
        {
            if(create == null)
            {
                SKLog.LogError("创建函数不能为空!!", SKLog.LogType.Network);
                return;
            }

            if(mDecodeFunctionMap.ContainsKey( msgType ))
            {
                SKLog.LogError("id为: " + msgType + " 不能重复添加!!!!!", SKLog.LogType.Network);
                return;
            }
            else
            {
                if(SKConfig.isDebug)
                {
                    SKLog.Log("添加消息处理: "+msgType, SKLog.LogType.Network );
                }

                mDecodeFunctionMap.Add(msgType, create);
            }
        }

        /// <summary>
        /// Base teardown runs before the connection is dropped; onReset keeps the same order.
        /// </summary>
        public override void onUnregister()
        {
            base.onUnregister();
            disconnectServer();
        }

        public override void onReset()
        {
            base.onReset();
            disconnectServer();
        }
    }

    /// <summary>
    /// One TCP connection with a send stream for outgoing writes and a pair of receive streams that
    /// carry a cut frame from one chunk to the next.
    /// </summary>
    public class SKNetwork_Socket : ISKWriteStream, ISKReadStream
    {
        /// <summary>
        /// Size of mReceiveBuffer, 409,600 bytes, which is the most one receive callback can
        /// deliver.
        /// </summary>
        public const int STREAM_BUFF_LEN                = 1024 * 400;
        /// <summary>
        /// Width of the frame size prefix, 2 by default or 4 after SKNetwork.messageUseIntSize;
        /// static, so shared by every instance and read for every frame.
        /// </summary>
        public static int MessageLenthTypeLen = sizeof(short);

        public delegate void ConnectOKCall();
        public delegate void DisconnectCall();
        public delegate void ErrorCall( string msg );
        public delegate void ReceivedCall(ISKReadStream receiveStream, int msgSize);

        /// <summary>
        /// Set by the owner; those fired from connectCallback or the receive callback run on that
        /// callback's thread, not the update thread.
        /// </summary>
        public ConnectOKCall                   mConnectOKCall;
        public DisconnectCall                  mDisconnectCall;
        public ReceivedCall                    mReceivedCall;
        public ErrorCall                       mErrorCall;

        private Socket                          mSocket;
        /// <summary>
        /// Reused for every receive; each chunk is copied into the current receive stream before
        /// the next BeginReceive is armed, so the next receive may overwrite it.
        /// </summary>
        private byte[]                          mReceiveBuffer      = new byte[STREAM_BUFF_LEN];
        private MemoryStream                    mSendStream         = new MemoryStream();
        /// <summary>
        /// Two streams so the leftover bytes of a cut frame can be copied to the start of the other
        /// one; curReceiveStreamIndex picks the stream that is written to and read from.
        /// </summary>
        private MemoryStream[]                  mReceiveStream      = new MemoryStream[2];
        private int                             curReceiveStreamIndex = 0;

        /// <summary>
        /// mNeedSend and mSendThreadFlag drive the onSend loop; closeNet clears mSendThreadFlag to
        /// end it.
        /// </summary>
        private bool                            mNeedSend           = false;
        private bool                            mSendThreadFlag     = true;
        private System.Threading.Thread         mSendThread;
        private System.Threading.Thread         mReceiveThread;
        /// <summary>
        /// Passed unchanged to SKUtility.getBytes by each numeric write.
        /// </summary>
        private bool                            mIsUseASC           = true;

        /// <summary>
        /// When false, connection sets NoDelay on the new socket so small writes go out without
        /// Nagle batching.
        /// </summary>
        public bool                             mUseNagle           = true; 

        public SKNetwork_Socket()
        {
            mReceiveStream[0] = new MemoryStream();
            mReceiveStream[1] = new MemoryStream();
            mSendThreadFlag = true;
        }
        //--------------------------------------------------------发送相应的数据流-----------------------------------------------
        public void write(float data)
        {
            //数据转成bype
            byte[] byteArray = SKUtility.getBytes(data, mIsUseASC);
            //把数据写到发送流里面
            mSendStream.Write(byteArray, 0, byteArray.Length);

        }

        public void write(short data)
        {
            //数据转成bype
            byte[] byteArray = SKUtility.getBytes(data, mIsUseASC);
            //把数据写到发送流里面
            mSendStream.Write(byteArray, 0, byteArray.Length);
        }

        public void write(long data)
        {
            //数据转成bype
            byte[] byteArray = SKUtility.getBytes(data, mIsUseASC);
            //把数据写到发送流里面
            mSendStream.Write(byteArray, 0, byteArray.Length);
        }

        /// <summary>
        /// Numeric writes append the bytes from SKUtility.getBytes to the send stream; nothing goes
        /// on the wire until needSend.
        /// </summary>
        public void write(int data)
        {
            //数据转成bype
            byte[] byteArray = SKUtility.getBytes(data, mIsUseASC);
            //把数据写到发送流里面
            mSendStream.Write(byteArray, 0, byteArray.Length);
        }

        /// <summary>
        /// The unsigned writes cast to the signed type of the same width, which keeps the bit
        /// pattern; readers cast back, as readUlong does.
        /// </summary>
        public void write(ulong data)
        {
            //数据转成bype
            write((long)data);
        }

        public void write(ushort data)
        {
            //数据转成bype
            this.write((short)data);
        }

        public void write(uint data)
        {
            //数据转成bype
            this.write((int)data);
        }

        /// <summary>
        /// The prefix is the UTF-8 byte count, not the character count: for a single é it is 2.
        /// readString reads the same layout back.
        /// </summary>
        public void write(string data)
        {
            //得到字符串的长度
            //数据转成bype
            byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(data);
            //得到字符串的长度，byte类型
            short len = (short)byteArray.Length;
            //把长度添加到发送的流里面
            this.write(len);
            //把字符串添加到发送流里面
            mSendStream.Write(byteArray, 0, (int)len);
        }

        /// <summary>
        /// Copies the first length bytes of data; SKNetwork.send passes the whole array.
        /// </summary>
        public void write(byte[] data, int length)
        {
            //在把内容写入发送流
            mSendStream.Write(data, 0, length);
        }

        public void write(byte data)
        {
            //数据转成byte
            byte[] bytearrary = new byte[1] { data };
            //长度是1
            mSendStream.Write(bytearrary, 0, 1);
        }

        /// <summary>
        /// Written as one byte, 1 or 0; readBool treats any nonzero byte as true.
        /// </summary>
        public void write(bool data)
        {
            //数据转成byte
            byte[] bytearrary = new byte[1] { (byte)(data ? 1 : 0) };
            //之写入长度为1，一个bool字节位
            mSendStream.Write(bytearrary, 0, 1);
        }

        public void write(sbyte data)
        {
            //数据转成byte
            byte[] bytearrary = new byte[1] { (byte)data };
            //之写入长度为1，一个bool字节位
            mSendStream.Write(bytearrary, 0, 1);
        }

        /// <summary>
        /// MemoryStream.GetBuffer returns the whole internal array, which may be longer than the
        /// data written; pair it with getLength.
        /// </summary>
        public byte[] getBuffer()
        {
            return mSendStream.GetBuffer();
        }

        public int getLength()
        {
            return (int)mSendStream.Length;
        }

        //--------------------------------------------------------读取相应的数据流-----------------------------------------------
        public float readFloat()
        {
            // Each read takes a fixed count of bytes at the current position of the active receive
            // stream and advances it; the count Read returns is not checked, so past the end the
            // missing bytes stay zero.
            float re = 0.0f;
            byte[] bytearrary = new byte[4];
            mReceiveStream[curReceiveStreamIndex].Read(bytearrary, 0, 4);
            re = SKUtility.getFloat(bytearrary, true);
            return re;
        }

        public short readShort()
        {
            short sh = 0;
            byte[] bytearrary = new byte[2];
            mReceiveStream[curReceiveStreamIndex].Read(bytearrary, 0, 2);
            sh = SKUtility.getShort(bytearrary, true);
            return sh;
        }

        public int readInt()
        {
            int it = 0;
            byte[] bytearrary = new byte[4];
            mReceiveStream[curReceiveStreamIndex].Read(bytearrary, 0, 4);
            it = SKUtility.getInt(bytearrary, true);
            return it;
        }

        public long readLong()
        {
            long lg = 0;
            byte[] bytearrary = new byte[8];
            mReceiveStream[curReceiveStreamIndex].Read(bytearrary, 0, 8);
            lg = SKUtility.getLong(bytearrary, true);
            return lg;
        }

        public double readDouble()
        {
            double lg = 0;
            byte[] bytearrary = new byte[8];
            mReceiveStream[curReceiveStreamIndex].Read(bytearrary, 0, 8);
            // The 8 bytes are taken as a long and their bits reinterpreted as a double, not
            // converted by value.
            lg = BitConverter.Int64BitsToDouble(SKUtility.getLong(bytearrary, true));
            return lg;
        }

        public string readString()
        {
            string data;
            // The length is read as a short, matching write(string), then that many bytes are
            // decoded as UTF-8.
            short len = this.readShort();
            byte[] bytearrary = new byte[len];

            mReceiveStream[curReceiveStreamIndex].Read(bytearrary, 0, len);

            // 这里有分配
            data = System.Text.Encoding.UTF8.GetString(bytearrary);

            return data;
        }

        public byte readByte()
        {
            byte by = 0;
            byte[] bytearrary = new byte[1];
            mReceiveStream[curReceiveStreamIndex].Read(bytearrary, 0, 1);
            by = bytearrary[0];
            return by;
        }

        public sbyte readChar()
        {
            sbyte by = 0;
            byte[] bytearrary = new byte[1];
            mReceiveStream[curReceiveStreamIndex].Read(bytearrary, 0, 1);
            by = (sbyte)bytearrary[0];
            return by;
        }

        public bool readBool()
        {
            bool bl = false;
            byte[] bytearrary = new byte[1];
            mReceiveStream[curReceiveStreamIndex].Read(bytearrary, 0, 1);
            if (bytearrary[0] == 0)
            {
                bl = false;
            }
            else
            {
                bl = true;
            }
            return bl;
        }

        public ushort readUshort()
        {
            ushort sh = 0;
            byte[] bytearrary = new byte[2];
            mReceiveStream[curReceiveStreamIndex].Read(bytearrary, 0, 2);
            // Read signed and cast back, so the bits are kept: a stored -1 yields 65535.
            sh = (ushort)SKUtility.getShort(bytearrary, true);
            return sh;
        }

        public uint readUint()
        {
            uint it = 0;
            byte[] bytearrary = new byte[4];
            mReceiveStream[curReceiveStreamIndex].Read(bytearrary, 0, 4);
            it = (uint)SKUtility.getInt(bytearrary, true);
            return it;
        }

        public ulong readUlong()
        {
            ulong lg = 0;
            byte[] bytearrary = new byte[8];
            mReceiveStream[curReceiveStreamIndex].Read(bytearrary, 0, 8);
            lg = (ulong)SKUtility.getLong(bytearrary, true);
            return lg;
        }

        public byte[] read( int count )
        {
            byte[] bytes = new byte[count];
            mReceiveStream[curReceiveStreamIndex].Read(bytes, 0, count);
            return bytes;
        }

        /// <summary>
        /// Sends the whole send stream synchronously on the calling thread and then empties it;
        /// when not connected, the written bytes stay and go out ahead of the next flush.
        /// </summary>
        public void needSend()
        {
            if (mSocket != null && mSocket.Connected)
            {
                mSocket.Send(mSendStream.GetBuffer(), (int)mSendStream.Length, SocketFlags.None);
                mSendStream.Position = 0;
                mSendStream.SetLength(0);
            }
        }

        public bool isConnected()
        {
            if(mSocket != null)
            {
                return mSocket.Connected;
            }

            return false;
        }

        //---------------------------------------------------------------连接服务器-----------------------------------------------
        public void connection(string ip, int port)
        {
            if(SKConfig.isDebugNetWork)
            {
                SKLog.Log("连接服务器...."+"ip: "+ip+ "  port: "+port, SKLog.LogType.Network );
            }
   
            // A new socket for every call; the one it replaces is not closed here.
            mSocket            = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

            // IPAddress.Parse takes only an address literal, not a host name, and throws
            // FormatException otherwise; that exception reaches the caller, because it comes
            // before BeginConnect.
            IPEndPoint ipEnd   = new IPEndPoint(IPAddress.Parse(ip), port);

            // NoDelay has to be set here, before the connect starts, to apply to this connection.
            if(mUseNagle == false)
            mSocket.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.NoDelay, true);
            // The socket is passed as state so connectCallback works on the socket it started,
            // even if mSocket is replaced meanwhile.
            mSocket.BeginConnect(ipEnd, new AsyncCallback(connectCallback), mSocket);
        }

        private void connectCallback(IAsyncResult ar)
        {
            // Runs on a thread-pool thread when the connect attempt ends, whether it succeeded or
            // not.
            Socket socketClient = (Socket)ar.AsyncState;
            //启动异步连接，建立连接
            if (socketClient.Connected == true)
            {
                if (SKConfig.isDebugNetWork)
                {
                    SKLog.Log("连接服务器成功!!", SKLog.LogType.Network);
                }
                //结束
                socketClient.EndConnect(ar);
                //回调
                //调用相应的回调函数

                mReceiveStream[0].Position = 0;
                mReceiveStream[1].Position = 0;
                // A new connection starts empty, without the bytes of a message the last one cut.
                mReceiveStream[0].SetLength(0);
                mReceiveStream[1].SetLength(0);
                

                if (mConnectOKCall != null)
                {
                    mConnectOKCall();
                }

                // Starts the receive loop; each completed receive arms the next one.
                onReceive();
            }
            else
            {
                //服务器连接失败
                if (SKConfig.isDebugNetWork)
                {
                    SKLog.LogError("服务器连接失败!!", SKLog.LogType.Network);
                }

                try
                {
                    // On a failed connect EndConnect rethrows the failure, so its message becomes
                    // the text passed to mErrorCall.
                    socketClient.EndConnect(ar);
                }
                catch(Exception ex)
                {
                    if(mErrorCall != null)
                    {
                        mErrorCall(ex.Message);
                    }

                    if(SKConfig.isDebugNetWork)
                    {
                        SKLog.LogError(ex.Message, SKLog.LogType.Network);
                    }
                }
                // The failed socket is closed and no retry is made here.
                socketClient.Close();
            }
        }

        public void disconnect()
        {
            // mSocket is dropped first, even if it was not connected, so isConnected() reports false
            // until the next connection() and the pending read ends quietly.
            Socket socket = mSocket;
            mSocket = null;
            if (socket != null && socket.Connected)
            {
                socket.Disconnect(true);
                socket.Close();
            }

            // Only the positions are reset; connectCallback clears the lengths too when the next
            // connection succeeds.
            mReceiveStream[0].Position = 0;
            mReceiveStream[1].Position = 0;
        }

        public void closeNet()
        {
            // Cleared first so an onSend loop would end by itself even without the abort.
            mSendThreadFlag = false;

            // Threads are aborted only if stored, and the references are cleared, so a second
            // closeNet leaves them alone.
            if(mSendThread != null)
            {
                mSendThread.Abort();
                mSendThread = null;
            }

            if(mReceiveThread != null)
            {
                mReceiveThread.Abort();
                mReceiveThread = null;
            }

            if(SKConfig.isDebugNetWork)
            {
                SKLog.Log("网络层退出!", SKLog.LogType.Network);
            }

            // mSocket is cleared before closing so the pending read sees a replaced socket and
            // returns quietly; Close(0) closes at once, giving queued outgoing data no time.
            Socket socket = mSocket;
            mSocket = null;
            if(socket != null)
            {
                socket.Close(0);
            }
        }
        //-------------------------------------------------------异步发送消息-------------------------------------------

        public void onSend()
        {
            // Polling send loop for a thread of its own: it flushes when mNeedSend is set,
            // checking every 1 ms while connected and every 1000 ms while not.
            while(mSendThreadFlag)
            {
                if (mSocket != null && mSocket.Connected)
                {
                    if (mNeedSend)
                    {
                        mSocket.Send(mSendStream.GetBuffer(), (int)mSendStream.Length, SocketFlags.None);
                        mSendStream.Position = 0;
                        mSendStream.SetLength(0);
                        mNeedSend = false;
                    }
                    System.Threading.Thread.Sleep(1);
                }
                else
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }
        }

        public void onReceive()
        {
            if (mSocket != null && mSocket.Connected)
            {
                // Captured so the callback can tell whether mSocket was replaced while the read
                // was pending.
                Socket socket = mSocket;
                try
                {
                    // Asks for up to the whole buffer; one callback may carry part of a frame, one
                    // frame or several.
                    mSocket.BeginReceive(mReceiveBuffer, 0, mReceiveBuffer.Length, SocketFlags.None, delegate(IAsyncResult ar)
                    {
                        int receivedLen = 0;
                        try
                        {
                            // A failing EndReceive leaves receivedLen at 0, so it is handled below
                            // like a closed connection.
                            receivedLen = socket.EndReceive(ar);
                        }
                        catch(Exception)
                        {
                        }
                        // disconnect() and closeNet() drop mSocket under the pending read, which then ends quietly.
                        if(socket != mSocket)
                            return;
                        if(receivedLen > 0)
                        {
                            if(SKConfig.isDebugNetWorkInDeep)
                            {
                                // Debug only: logs values read from fixed offsets at the start of
                                // the chunk, which fall on a header only when the chunk starts a
                                // frame.
                                ushort len = 0;
                                len |= (ushort)(mReceiveBuffer[0] & 0xFF);
                                len <<= 8;
                                len |= (ushort)(mReceiveBuffer[1] & 0xFF);

                                ushort id = 0;
                                id |= (ushort)(mReceiveBuffer[3] & 0xFF);
                                id <<= 8;
                                id |= (ushort)(mReceiveBuffer[4] & 0xFF);

                                SKLog.Log("读取了 " + receivedLen + "字节!!! len = " + len + "id = " + id, SKLog.LogType.Network);
                            }

                            try
                            {
                                // The chunk lands after any leftover bytes kept by the last
                                // processReceive, whose stream position is always left at their
                                // end.
                                mReceiveStream[curReceiveStreamIndex].Write(mReceiveBuffer, 0, receivedLen);
                                processReceive();
                            }
                            catch(Exception e)
                            {
                                // The buffered bytes are dropped with the failing chunk. The loop is
                                // still re-armed below, so one failing chunk does not stop receiving.
                                mReceiveStream[curReceiveStreamIndex].Position = 0;
                                mReceiveStream[curReceiveStreamIndex].SetLength(0);
                                SKLog.LogError(e.Message, SKLog.LogType.Network);
                            }

                            // Armed again only after the chunk is processed, so chunks are handled
                            // one at a time in arrival order.
                            onReceive();
                        }
                        else
                        {
                            // EndReceive returning 0 (or failing) means the peer closed the connection.
                            // The error callback fires and the loop is not re-armed.
                            SKLog.LogError("connect error!!", SKLog.LogType.Network);

                            if(mErrorCall != null)
                            {
                                mErrorCall("connect error!!");
                            }

                            // Only the local socket is closed; mSocket is that same closed socket,
                            // so isConnected reports false.
                            socket.Close();
                        }
                    }, null);
                }
                catch (Exception e)
                {
                    // BeginReceive failing at once is reported through mErrorCall like a connect
                    // error.
                    SKLog.LogError( e.Message, SKLog.LogType.Network);

                    if(mErrorCall != null)
                    {
                        mErrorCall(e.Message);
                    }
                }
            }
            else
            {
                // Not connected: only logged, with no callback and no further reads.
                SKLog.LogError("connect error!!", SKLog.LogType.Network);
            }
        }
        //-------------------------------------------------------收取消息的函数----------------------------------------------------
        public int processReceive()
        {
            //每一条数据的长度
            int msgSize = 0;

            // Parsing restarts at 0 each pass, since the stream holds only unparsed bytes: the
            // leftovers of the last pass followed by the new chunk.
            mReceiveStream[curReceiveStreamIndex].Position = 0;
            long length = mReceiveStream[curReceiveStreamIndex].Length;

            // Bytes fewer than a prefix, even at the start of a pass, are kept for the next chunk.
            while(length - mReceiveStream[curReceiveStreamIndex].Position >= MessageLenthTypeLen)
            {
                // msgSize is the body length after the prefix. With a 2-byte prefix it is read
                // signed, so a value with its top bit set comes out negative.
                msgSize = MessageLenthTypeLen != 2 ? readInt() : readShort();

                // A negative size gives no way to find the next frame, so the stream is cleared
                // and the exception goes to the catch in onReceive, which logs it.
                if(msgSize < 0)
                {
                    mReceiveStream[curReceiveStreamIndex].Position = 0;
                    mReceiveStream[curReceiveStreamIndex].SetLength(0);
                    throw new InvalidDataException("invalid message size: " + msgSize);
                }

                //**************当前已经读取的数据长度
                int curPosition = (int)mReceiveStream[curReceiveStreamIndex].Position;
                //如果当前流的长度现在已经读到了长度应该读取的编辑，退出循环, 回退流指针以重新读取长度
                if((long)curPosition + msgSize > length )
                {
                    if(SKConfig.isDebugNetWorkInDeep)
                    {
                        SKLog.Log("读取完毕", SKLog.LogType.Network);
                    }
                    // Worked case with a 2-byte prefix: 7 bytes are buffered, a frame of size 3
                    // ends at 5, the next prefix reads 10 leaving the position at 7, and 7 + 10 >
                    // 7. The position steps back to 5 so that prefix is read again when more bytes
                    // arrive.
                    mReceiveStream[curReceiveStreamIndex].Position -= MessageLenthTypeLen;
                    break;
                }
                if(SKConfig.isDebugNetWorkInDeep)
                {
                    string BufferString = "DebugNetWorkInDeep : ";
                    // Debug only: the body is copied out and the position restored to its start,
                    // so mReceivedCall still reads the whole body.
                    byte[] j = new byte[Math.Max(msgSize, STREAM_BUFF_LEN)];
                    mReceiveStream[curReceiveStreamIndex].Read(j, 0, msgSize);

                    mReceiveStream[curReceiveStreamIndex].Position = (long)curPosition;

                    ushort messageType = 0;
                    messageType |= (ushort)(j[1]&0xff);
                    messageType <<= 8;
                    messageType |= (ushort)(j[2]&0xff);

                    BufferString += "msgId = "+messageType +" bytes = ";
                    for(int i = 3; i < msgSize; ++i)
                    {
                        BufferString += j[i];
                        BufferString += ",";
                    }

                    SKLog.Log(BufferString, SKLog.LogType.Network);
                }


                // The handler reads the body from this stream at curPosition; it gets the size but
                // not the start.
                if(mReceivedCall != null)
                    mReceivedCall(this, msgSize);

                // The position comes from the frame size, not from what the handler read, so a
                // handler that reads too little or too much does not shift the next frame.
                mReceiveStream[curReceiveStreamIndex].Position = curPosition + msgSize;

                // 如果剩余字节小于肯定是读取有问题
                if(length - mReceiveStream[curReceiveStreamIndex].Position < MessageLenthTypeLen)
                {
                    if(SKConfig.isDebugNetWorkInDeep)
                    {
                        SKLog.Log("处理未读完的流指针", SKLog.LogType.Network);
                    }
                    break;
                }
            }

            //*************如果流指针没有读取到位置，说明可能我们读取的这一段数据本身数据就不全，那么需要下一段数据的拼接**********
            int nowPosition = (int)mReceiveStream[curReceiveStreamIndex].Position;
            // An unparsed tail, such as the 2 bytes at 5 and 6 in the case above, must be kept for
            // the next chunk.
            if(nowPosition != length)
            {
                if(SKConfig.isDebugNetWorkInDeep)
                    SKLog.Log("处理不完整的信息", SKLog.LogType.Network);

                //把剩余的还没读取的长度写入第二个流，并且重置
                int bufferLength = (int)(length - nowPosition);
                int nextIndex;
                if(curReceiveStreamIndex == 0)
                    nextIndex = 1;
                else
                    nextIndex = 0;

                // Copying into the other stream keeps the source and destination of the copy
                // apart.
                var stream = mReceiveStream[nextIndex];

                stream.Position = 0;
                stream.Write(
                  mReceiveStream[curReceiveStreamIndex].GetBuffer(),
                    nowPosition,
                    bufferLength
                );
                // Trims older, longer content of that stream; the position stays at bufferLength,
                // where the next chunk is appended.
                stream.SetLength(bufferLength);

                // From here reads and writes use the other stream; the old one keeps its bytes
                // until it is reused.
                curReceiveStreamIndex = nextIndex;
            }
            else
            {
                if(SKConfig.isDebugNetWorkInDeep)
                    SKLog.Log("处理完", SKLog.LogType.Network);

                // Everything was parsed, so the stream is emptied and the next chunk starts at 0.
                mReceiveStream[curReceiveStreamIndex].Position = 0;
                mReceiveStream[curReceiveStreamIndex].SetLength(0);
            }

            // Always returns 0.
            return 0;
        }
    }

    /// <summary>
    /// One HTTP request registered as a module so onUpdate can poll it; it removes itself once done
    /// or timed out.
    /// </summary>
    public class SKNetwork_WWW : SKModule
    {
        private WWW     mWwwData;
        private WWWForm mPostForm;
        private SKDelegate  mCallback;
        private bool    mIsDataSend;
        private bool    mIsSetTimeout;
        private float   mTimeout;
        private string  mUrl = string.Empty;
        /// <summary>
        /// Makes each registration name unique: the first request is SKNetwork_WWW1, the next
        /// SKNetwork_WWW2.
        /// </summary>
        private static int sRequestCount;

        /// <summary>
        /// Private, so every instance gets its form, url and callback from the other constructor.
        /// </summary>
        private SKNetwork_WWW()
        {
        }

        public SKNetwork_WWW(
                string          url,
                SKDelegate     complateCall
            )
        {
            // The form is created even for get, which sends its fields as the query string.
            mPostForm      = new WWWForm();

            mUrl           = url;
            mCallback      = complateCall;
        }

        public static SKNetwork_WWW sCreateRequest( string url , SKDelegate complateCall )
        {
            // Registered so that SKObject.sUpdate runs its onUpdate; clearNetworkData unregisters it.
            SKNetwork_WWW request = new SKNetwork_WWW(url, complateCall);
            SKObject.sAddObject("SKNetwork_WWW" + (++sRequestCount), request);
            return request;
        }

        public void addField( string fieldName, string value )
        {
            if (mPostForm == null)
            {
                netWwwDebug("WWWForm create fails !!");
            }
            else
            {
                // Fields must be added before post or get, which read the form when the request is
                // built.
                mPostForm.AddField(fieldName, value);
            }
        }

        public void post()
        {
            if(string.IsNullOrEmpty(mUrl))
            {
                netWwwDebug("send message fails ! send url is null !");
            }
            else if(mPostForm == null)
            {
                netWwwDebug("send message fails ! WWWForm is null !");
            }
            else
            {
                // A WWW built with a form sends a POST with the form data as its body; the request
                // starts when the WWW is created.
                mWwwData = new WWW(mUrl, mPostForm);
                if(SKConfig.isDebugNetWork)
                {
                    SKLog.Log("post -> " + mUrl + "?"+System.Text.Encoding.UTF8.GetString(mPostForm.data), SKLog.LogType.Network);
                }
                // Marks the request for polling in onUpdate.
                mIsDataSend = true;
            }
        }

        public void get()
        {
            if(string.IsNullOrEmpty(mUrl))
            {
                netWwwDebug("send message fails ! send url is null !");
            }
            else
            {
                // WWWForm.data is url-encoded form data, so fields a=1 and b=2 give the url
                // followed by ?a=1&b=2.
                string realUrl = mUrl + "?" + System.Text.Encoding.UTF8.GetString(mPostForm.data);
                if(SKConfig.isDebugNetWork)
                {
                    SKLog.Log("get -> "+ realUrl, SKLog.LogType.Network);
                }
                mWwwData = new WWW(realUrl);
                mIsDataSend = true;
            }
        }

        public bool isHasError()
        {
            if(mWwwData == null)
            {
                netWwwDebug("Get the message text fails ! Because You don't create messages, so mWwwData is null !");
                return false;
            }

            return !string.IsNullOrEmpty(mWwwData.error);
        }

        public string getDataAsText()
        {
            if(mWwwData == null)
            {
                netWwwDebug("Get the message text fails ! Because You don't create messages, so mWwwData is null !");
                return string.Empty;
            }

            // Text is withheld on error; getDataAsError gives the reason.
            if(isHasError())
            {
                return string.Empty;
            }

            return mWwwData.text;
        }

        public string getDataAsError()
        {
            if(mWwwData == null)
            {
                netWwwDebug("Get the message text fails ! Because You don't create messages, so mWwwData is null !");
                return string.Empty;
            }

            return mWwwData.error;
        }

        /// <summary>
        /// Works only after post or get, since it needs mWwwData; the time then counts down in
        /// onUpdate.
        /// </summary>
        public void setConnectTimeout( float time )
        {
            if(mWwwData == null)
            {
                netWwwDebug("Set connect timeout fails ! Because You don't create messages, so mWwwData is null !");
            }
            else
            {
                mTimeout    = time;
                mIsSetTimeout = true;
            }
        }

        public override void onUpdate(float dtTime, float unscaleDtTime)
        {
            base.onUpdate(dtTime, unscaleDtTime);
            if(mIsDataSend && mWwwData != null)
            {
                // The callback gets the request itself, then the request is cleared and its WWW
                // disposed, so the callback must read text or error during the call.
                if(mWwwData.isDone)
                {
                    if (mCallback != null)
                    {
                        mCallback.call(new object[] { this });
                        // Cleared so the callback cannot run twice.
                        mCallback = null;
                        clearNetworkData();
                    }
                }

                // The timeout is checked even in the frame the request completes; on expiry the
                // request is cleared without calling the callback.
                if (mIsSetTimeout)
                {
                    if (mTimeout <= 0)
                    {
                        clearNetworkData();
                    }
                    else
                    {
                        // Uses Time.deltaTime, which scales with Time.timeScale, not the dtTime
                        // passed in: 5 seconds at timeScale 0.5 take 10 real seconds.
                        mTimeout -= Time.deltaTime;
                    }
                }
            }
        }

        public void clearNetworkData()
        {
            mTimeout        = 0;
            mIsSetTimeout   = false;
            mIsDataSend     = false;
            // Flags are cleared first so nothing more is done with this request in later updates.
            deleteObject();
            if(mWwwData != null)
            {
                // The WWW is disposed even if still running, which is how a timeout ends it.
                mWwwData.Dispose();
            }
        }

        /// <summary>
        /// Logs only when SKConfig.isDebug is set; failures reported through it are otherwise
        /// silent.
        /// </summary>
        public void netWwwDebug(object msg)
        {
            if(SKConfig.isDebug)
            {
                SKLog.Log(msg, SKLog.LogType.Network);
            }
        }
    }
}
