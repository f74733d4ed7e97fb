/*
 * Pairs a Thrift channel-service client with a processor that sends incoming calls to an
 * IChannelHandler. The processor reads each message header, looks up the function by name in the
 * inherited processMap and runs it. Unknown names get an exception reply instead.
 */
using static Siemens.BT.channel.ChannelService;
using System.IO;
using Thrift;
using Thrift.Protocol;

/// <summary>
/// Client and processor of the channel service
/// </summary>
internal sealed partial class ChannelServices
{
	public sealed class ChannelClient : Siemens.BT.channel.ChannelService.ServiceClient, IChannelHandler, IChannelService
	{
		/// <summary>
		/// Uses one protocol object both for writing requests and for reading replies.
		/// </summary>
		public ChannelClient(TProtocol protocol) : this(protocol, protocol)
		{
		}

		public ChannelClient(TProtocol inputProtocol, TProtocol outputProtocol) : base(inputProtocol, outputProtocol)
		{
		}
	}

	public sealed class ChannelProcessor : Siemens.BT.channel.ChannelService.Processor, TProcessor
	{
		private IChannelHandler _handler;

		public ChannelProcessor(IChannelHandler handler) : base(handler)
		{
			_handler = handler;
		}

		public bool Process(TProtocol input, TProtocol output)
		{
			try
			{
				TMessage message = input.ReadMessageBegin();
				ProcessFunction function;
				processMap.TryGetValue(message.Name, out function);
				// The argument struct of an unknown call is still skipped and the message end
				// read, so the input stays aligned for the next message. The exception reply
				// reuses the request's SeqID.
				if (function == null)
				{
					TProtocolUtil.Skip(input, TType.Struct);
					input.ReadMessageEnd();
					TApplicationException error = new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, "Unknown method: " + message.Name + ".");
					output.WriteMessageBegin(new TMessage(message.Name, TMessageType.Exception, message.SeqID));
					error.Write(output);
					output.WriteMessageEnd();
					output.Transport.Flush();
					return true;
				}
				function.Invoke(message.SeqID, input, output);
			}
			catch (IOException)
			{
				// An IOException gives false; every other path returns true, including an unknown
				// method.
				return false;
			}
			return true;
		}
	}
}
