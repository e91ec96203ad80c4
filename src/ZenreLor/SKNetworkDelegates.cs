// Temporary: the delegate types of ZenreLor/SKNetwork.cs, which DelegateFactory names, until that
// file comes into the build; delete this file then.
namespace ZenreLor
{
	public class SKNetwork : SKModule
	{
		public delegate void DecodeDelegate( ISKMessage msg ) ;
	}

	public class SKNetwork_Socket
	{
		public delegate void ConnectOKCall() ;
		public delegate void DisconnectCall() ;
		public delegate void ErrorCall( string msg ) ;
		public delegate void ReceivedCall( ISKReadStream receiveStream, int msgSize ) ;
	}
}
