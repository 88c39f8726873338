/*
 * Exception for native socket errors. All three constructors set ErrorCode to
 * NetworkCode.UnknowError, and its private setter keeps outside code from changing it.
 */
using System;

namespace NetworkNative
{
	public class SocketNativeErrorException : System.Exception
	{
		public NetworkCode ErrorCode { get; private set; }

		public SocketNativeErrorException() : base()
		{
			ErrorCode = NetworkCode.UnknowError ;
		}

		public SocketNativeErrorException( string message ) : base( message )
		{
			ErrorCode = NetworkCode.UnknowError ;
		}

		public SocketNativeErrorException( string message, System.Exception innerException ) : base( message, innerException )
		{
			ErrorCode = NetworkCode.UnknowError ;
		}
	}
}
