/*
 * Tests the game's socket and HTTP layers against servers on the loopback address, with the Lua
 * script Main on the receiving side. Socket messages carry a big-endian length prefix of two or
 * four bytes, then a two-byte id and the text. OnNetworkReceived appends 'id:text;' to log, and
 * the net table's callbacks append 'ok;' or 'error;'. Data reaches Lua only when frames run, so
 * the tests write, sleep briefly and then call RunUntil before checking log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using ZenreLor;

public class NetworkTests : GameTest
{
	/// <summary>
	/// request creates a WWW request whose callback counts calls and stores either the text or
	/// 'error: ' plus the error. It adds the extra arguments as name/value field pairs, then
	/// invokes the method named by method, such as get or post.
	/// </summary>
	const string Main = @"
log = ''
function OnNetworkReceived(b) log = log .. string.unpack('>I2', b) .. ':' .. b:sub(3) .. ';' end
net = {}
function net:onConnectOK() log = log .. 'ok;' end
function net:onConnectError() log = log .. 'error;' end
calls = 0
function request(url, method, ...)
	local req = ZenreLor.SKNetwork_WWW.sCreateRequest(url, ZenreLor.SKDelegate.New(function(r)
		calls = calls + 1
		answer = r:isHasError() and 'error: ' .. r:getDataAsError() or r:getDataAsText()
	end))
	local fields = {...}
	for i = 1, #fields, 2 do req:addField(fields[i], fields[i + 1]) end
	req[method](req)
	return req
end";

	public NetworkTests()
	{
		Start(Main);
	}

	public override void Dispose()
	{
		// The prefix length is static, so a test that switched to four bytes would otherwise leave
		// later tests reading four-byte lengths.
		SKNetwork_Socket.MessageLenthTypeLen = 2;
		base.Dispose();
	}

	static object Lua(string expr) { return Scripts.doString("return " + expr)[0]; }

	/// <summary>
	/// BitConverter gives little-endian bytes here, so taking the low prefix bytes and reversing
	/// them yields a big-endian length; Frame(2, 300, "one") is 00 05 01 2C 'one'.
	/// </summary>
	static byte[] Frame(int prefix, ushort id, string text)
	{
		byte[] body = new byte[] { (byte)(id >> 8), (byte)id }.Concat(Encoding.ASCII.GetBytes(text)).ToArray();
		byte[] len = BitConverter.GetBytes(body.Length).Take(prefix).Reverse().ToArray();
		return len.Concat(body).ToArray();
	}

	/// <summary>
	/// Returns fewer than n bytes only when the peer closes first; an empty array means the
	/// connection ended.
	/// </summary>
	static byte[] Read(NetworkStream s, int n)
	{
		byte[] b = new byte[n];
		for (int got = 0; got < n;)
		{
			int r = s.Read(b, got, n - got);
			if (r == 0) return b.Take(got).ToArray();
			got += r;
		}
		return b;
	}

	// Connects, the server sending welcome as it accepts, and runs frames until the connect is reported.
	SKNetwork Connect(TcpListener server, out TcpClient peer, byte[] welcome)
	{
		SKNetwork net = SKObject.sGetObject<SKNetwork>("net");
		net.attachScript((ISKTable)Scripts.doString("return net")[0]);
		net.connectServer("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port);
		peer = server.AcceptTcpClient();
		peer.ReceiveTimeout = 5000;
		peer.GetStream().Write(welcome);
		Thread.Sleep(100);
		RunUntil(() => (string)Lua("log") != "");
		return net;
	}

	[Fact]
	public void MessagesGoBothWaysFramedByTheirLength()
	{
		TcpListener server = new TcpListener(IPAddress.Loopback, 0);
		server.Start();
		TcpClient peer;
		SKNetwork net = Connect(server, out peer, Frame(2, 1, "welcome"));
		Assert.Equal("ok;1:welcome;", Lua("log"));
		NetworkStream s = peer.GetStream();

		net.send(Encoding.ASCII.GetBytes("hello"));
		// Outgoing data gets the same two-byte big-endian length prefix: 5 bytes of hello go out
		// as 00 05 'hello'.
		Assert.Equal("\0\u0005hello", Encoding.ASCII.GetString(Read(s, 7)));

		byte[] whole = Frame(2, 300, "one"), split = Frame(2, 2, "two");
		// The first write carries all of message 300 but only the prefix and first id byte of
		// message 2, so the reader has to keep that tail until the rest arrives.
		s.Write(whole.Concat(split.Take(3)).ToArray());
		Thread.Sleep(100);
		s.Write(split.Skip(3).Concat(Frame(2, 3, "three")).ToArray());
		Thread.Sleep(100);
		// A chunk shorter than the prefix is kept until the rest of the message arrives.
		s.Write(Frame(2, 4, "").Take(1).ToArray());
		Thread.Sleep(100);
		s.Write(Frame(2, 4, "").Skip(1).ToArray());
		Thread.Sleep(100);
		Assert.Equal("ok;1:welcome;", Lua("log"));
		RunUntil(() => ((string)Lua("log")).EndsWith("4:;"));
		Assert.Equal("ok;1:welcome;300:one;2:two;3:three;4:;", Lua("log"));

		List<string> bound = new List<string>();
		// The handler's buffer begins with the two id bytes, so the text starts at offset 2 and is
		// length − 2 bytes long.
		SKNetwork.sBindMessage(9001, m => bound.Add(m.getMsgType() + ":" + Encoding.ASCII.GetString(m.getBuffer(), 2, m.getLength() - 2)));
		// Binding the same id again adds no second call: only '9001:bound' is recorded.
		SKNetwork.sBindMessage(9001, m => bound.Add("second"));
		s.Write(Frame(2, 9001, "bound"));
		RunUntil(() => bound.Count > 0);
		Assert.Equal(new[] { "9001:bound" }, bound);

		// After messageUseIntSize, lengths are four bytes both ways: two bytes go out as 00 00 00
		// 02 01 02.
		net.messageUseIntSize();
		net.send(new byte[] { 1, 2 });
		Assert.Equal(new byte[] { 0, 0, 0, 2, 1, 2 }, Read(s, 6));
		s.Write(Frame(4, 5, "wide"));
		RunUntil(() => ((string)Lua("log")).EndsWith("5:wide;"));
		Assert.EndsWith("5:wide;", (string)Lua("log"));

		// A message cut by the disconnect leaves nothing for the next connection to parse.
		s.Write(Frame(4, 6, new string('y', 60)).Take(34).ToArray());
		Thread.Sleep(100);
		// Only 34 of the 66 bytes of message 6 were sent, and the reconnect below must not read
		// them as the start of its first frame.
		net.disconnectServer();
		Assert.False(net.isConnected());
		Assert.Empty(Read(s, 1));
		net.closeNagle();
		net.connectServer("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port);
		TcpClient again = server.AcceptTcpClient();
		again.ReceiveTimeout = 5000;
		// The four-byte setting outlives the reconnect, since messages 7 and 8 are framed with
		// four bytes.
		RunUntil(() => net.isConnected());
		Assert.True(net.isConnected());
		again.GetStream().Write(Frame(4, 7, "x"));
		Thread.Sleep(100);
		again.GetStream().Write(Frame(4, 8, "y"));
		RunUntil(() => ((string)Lua("log")).EndsWith("8:y;"));
		Assert.EndsWith("5:wide;ok;7:x;8:y;", (string)Lua("log"));
		net.closeNet();
		Assert.False(net.isConnected());
		Assert.Throws<IOException>(() => again.GetStream().Read(new byte[1], 0, 1));
		RunUntil(() => false, 10);
		Assert.DoesNotContain("error", (string)Lua("log"));
		server.Stop();
	}

	// A socket's own handler reads the values of a message as the server wrote them, high byte first.
	[Fact]
	public void AHandlerReadsTheValuesOfAMessage()
	{
		TcpListener server = new TcpListener(IPAddress.Loopback, 0);
		server.Start();
		SKNetwork_Socket socket = new SKNetwork_Socket();
		object[] got = null;
		// The handler gets a reader and the message size; the prefix 00 0C is 12, the 8 bytes of
		// the double plus the 4 of the int.
		socket.mReceivedCall = (r, size) => got = new object[] { size, r.readDouble(), r.readInt() };
		socket.connection("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port);
		TcpClient peer = server.AcceptTcpClient();
		peer.GetStream().Write(new byte[] { 0, 12 }.Concat(BitConverter.GetBytes(2.5).Reverse()).Concat(BitConverter.GetBytes(-7).Reverse()).ToArray());
		RunUntil(() => got != null, 200);
		Assert.Equal(new object[] { 12, 2.5, -7 }, got);
		socket.closeNet();
		server.Stop();
	}

	[Fact]
	public void ARefusedConnectionReachesOnConnectError()
	{
		TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
		// Starting and stopping a listener leaves a local port with nothing listening, so the
		// connect is refused.
		closed.Start();
		int port = ((IPEndPoint)closed.LocalEndpoint).Port;
		closed.Stop();
		SKNetwork net = SKObject.sGetObject<SKNetwork>("net");
		net.attachScript((ISKTable)Scripts.doString("return net")[0]);
		net.connectServer("127.0.0.1", port);
		RunUntil(() => (string)Lua("log") != "");
		Assert.Equal("error;", Lua("log"));
		Assert.Contains("refused", net.mErrorMsg);
	}

	[Fact]
	public void AScriptGetsAndPostsAndReadsTheTextOrErrorAndATimeoutDropsTheRequest()
	{
		ManualResetEvent release = new ManualResetEvent(false);
		// The server echoes method, query and body; /missing answers 404 and /slow waits for
		// release.
		string url = Serve(async c =>
		{
			if (c.Request.Url.AbsolutePath == "/slow") await Task.Run(() => release.WaitOne());
			c.Response.StatusCode = c.Request.Url.AbsolutePath == "/missing" ? 404 : 200;
			c.Response.OutputStream.Write(Encoding.UTF8.GetBytes(c.Request.HttpMethod + " " + c.Request.Url.Query + " " + new StreamReader(c.Request.InputStream).ReadToEnd()));
			c.Response.Close();
		});
		Func<int> calls = () => Convert.ToInt32(Lua("calls"));

		Lua("request('" + url + "echo', 'get', 'a', '1', 'b', 'x y')");
		RunUntil(() => calls() == 1);
		// GET fields go URL-encoded into the query, with 'x y' as x%20y, and the body is empty.
		Assert.Equal("GET ?a=1&b=x%20y ", Lua("answer"));

		Lua("request('" + url + "echo', 'post', 'c', '2')");
		RunUntil(() => calls() == 2);
		// POST fields go into the body as c=2 and the query is empty, hence the two spaces.
		Assert.Equal("POST  c=2", Lua("answer"));

		Lua("request('" + url + "missing', 'get')");
		RunUntil(() => calls() == 3);
		Assert.Equal("error: 404 Not Found", Lua("answer"));

		Scripts.doString("slow = request('" + url + "slow', 'get') slow:setConnectTimeout(0.1)");
		SKNetwork_WWW slow = (SKNetwork_WWW)Lua("slow");
		// The 0.1 s connect timeout removes the request object, found by name, while the server is
		// still waiting.
		RunUntil(() => SKObject.sGetObject(slow.getName()) == null);
		Assert.Null(SKObject.sGetObject(slow.getName()));
		release.Set();
		Thread.Sleep(200);
		RunUntil(() => false, 10);
		// The server answers once released, but the dropped request's callback never runs, so
		// calls stays at 3.
		Assert.Equal(3, calls());
	}
}
