using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;

using Thrift;
using Thrift.Protocol;
using Thrift.Transport;

using Siemens.BT.Messaging;
using static Siemens.BT.Messaging.IBLTransport;

/// <summary>
/// Forwards Thrift encoded invocation requests to a <see cref="TProcessor"/>.
/// </summary>
internal sealed class ThriftInvocationHandler : IVersionedService
{
 /// <summary>
 /// A TProcessor that we can call.
 /// </summary>
 protected readonly TProcessor processor;

 /// <summary>
 /// The transport factory for the request stream.
 /// </summary>
 protected TTransportFactory inputTransportFactory;

 /// <summary>
 /// The transport factory for the response stream.
 /// </summary>
 protected TTransportFactory outputTransportFactory;

 /// <summary>
 /// Optional callback that enables checking authorizations
 /// </summary>
 protected ContextFilter authorizer;

 /// <summary>
 /// Initializes a new instance of the <see cref="ThriftInvocationHandler" /> class.
 /// </summary>
 /// <param name="processor">
 /// A TProcessor that we can call.
 /// </param>
 /// <param name="authPolicy">
 /// Optional callback that enables checking authorizations
 /// </param>
 public ThriftInvocationHandler(TProcessor processor, ContextFilter authPolicy = null)
     : this(processor, authPolicy, new TTransportFactory(), new TTransportFactory())
 {
 }

 /// <summary>
 /// Holds the request Context for the current thread. It is set just before Process so the
 /// processor can read it during the call.
 /// </summary>
 protected ThreadDataStore requestContexts = new ThreadDataStore("TMobileAPIWcfClient.TProcessor.Write");

 /// <summary>
 /// Read back after a successful Process to pick up any ResponseContext that was stored during the
 /// call.
 /// </summary>
 protected ThreadDataStore responseContexts = new ThreadDataStore("TMobileAPIWcfClient.TProcessor.Read");

 /// <summary>
 /// Initializes a new instance of the <see cref="ThriftInvocationHandler" /> class.
 /// </summary>
 /// <param name="processor">
 /// A TProcessor that we can call.
 /// </param>
 /// <param name="authPolicy">
 /// Optional callback that enables checking authorizations
 /// </param>
 /// <param name="inputTransportFactory">
 /// The transport factory for the request stream.
 /// </param>
 /// <param name="outputTransportFactory">
 /// The transport factory for the response stream.
 /// </param>
 public ThriftInvocationHandler(TProcessor processor, ContextFilter authPolicy, TTransportFactory inputTransportFactory, TTransportFactory outputTransportFactory)
 {
  this.processor = processor;
  this.authorizer = authPolicy;
  this.inputTransportFactory = inputTransportFactory;
  this.outputTransportFactory = outputTransportFactory;
 }

 /// <summary>
 /// Optional authorization callback
 /// </summary>
 /// <param name="authPolicy">The callback provided</param>
 /// <param name="method">Method being invoked</param>
 /// <param name="context">Context for this method</param>
 /// <returns>True if access is allowed, false otherwise</returns>
 protected bool Authorize(ContextFilter authPolicy, string method, Context context)
 {
  // With no policy, every call is allowed. With a policy, a missing context is always denied, and
  // the policy itself is never invoked.
  if (authPolicy != null)
  {
   if (context == null)
   {
    System.Diagnostics.Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "Authorization failed to invoke method '{0}': no context provided", method));
    return false;
   }

   bool result = authPolicy(method, context);
   if (!result)
   {
    System.Diagnostics.Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "Authorization failed to invoke method '{0}': {1}", method, context.ToString()));
   }
   return result;
  }
  else
  {
   return true;
  }
 }

 /// <summary>
 /// Parses the <see cref="TMessage"/> structure from a protocol stream.
 /// </summary>
 /// <remarks><see cref="MemoryStream.Position"/> remains unchanged.</remarks>
 /// <param name="inputMemoryStream"><see cref="MemoryStream"/> containing the message.</param>
 /// <param name="tProtocolFactory">The <see cref="TProtocolFactory"/> used to read the message.</param>
 /// <returns><see cref="TMessage"/> contained within this stream.</returns>
 protected TMessage ReadMessageHeader(ref MemoryStream inputMemoryStream,
                                          TProtocolFactory tProtocolFactory)
 {
  if (inputMemoryStream == null)
  {
   throw new ArgumentNullException("requestMemoryStream");
  }

  // The position is restored in the finally block, so the processor later reads the stream from
  // where it was before this peek.
  long backupPosition = inputMemoryStream.Position;
  // The header is always read from the start of the stream, whatever the current position is.
  inputMemoryStream.Seek(0, SeekOrigin.Begin);

  TStreamTransport tStreamTransport =
      new TStreamTransport(inputMemoryStream, inputMemoryStream);
  try
  {
   TProtocol protocol = tProtocolFactory?.GetProtocol(tStreamTransport);

   // This reads only the message begin (name, type, sequence id). The arguments are left for the
   // processor.
   TMessage result = protocol.ReadMessageBegin();

   return result;
  }
  finally
  {
   if (inputMemoryStream != null)
   {
    inputMemoryStream.Position = backupPosition;
   }

   tStreamTransport = null;
  }
 }

 /// <summary>
 /// Describes a method invocation
 /// </summary>
 /// <param name="strDirection">Invocation prefix</param>
 /// <param name="tMessage">The message</param>
 /// <returns>The description, or an empty string if the message has no name.</returns>
 protected string DescribeMessage(string strDirection, TMessage tMessage)
 {
  // When the message has no name, the result is empty. That also replaces the service address
  // passed as the prefix.
  if (!string.IsNullOrEmpty(tMessage.Name))
  {
   return string.Format(CultureInfo.InvariantCulture,
   "{0} invocation of '{1}'", strDirection, tMessage.Name);
  }
  else
  {
   return string.Empty;
  }
 }

 /// <summary>
 /// Invokes the method of this Thrift endpoint.
 /// </summary>
 /// <param name="invokeRequest">Our service invocation description.</param>
 /// <returns>The <see cref="InvokeResult">result of the invocation</see> of this method.</returns>
 /// <remarks>
 /// All input arguments and output arguments are Thrift encoded with the Thrift transport encoding
 /// selected by <see cref="ContentType"/>.
 /// </remarks>
 public InvokeResult Invoke(InvokeRequest invokeRequest)
 {
  if (invokeRequest == null)
  {
   throw new ArgumentNullException("invokeRequest");
  }

  string method = invokeRequest.ServiceAddress;

  InvokeResult invokeResult = new InvokeResult();
  // This default is overwritten on every path below. It remains only if none of them assigns a
  // result.
  invokeResult.ResultCode = ResultHelper.CreateResult(VersionChecker.ResultCode.RESULT_NOT_IMPLEMENTED, "Transport does not support requested media type");
  // The response is encoded with the same content type as the request.
  invokeResult.ContentType = invokeRequest.ContentType;
  invokeResult.ResponseContextData = null;

  ResponseContext responseContext = null;

  if ((invokeRequest.InParameterValues != null) && (invokeRequest.InParameterValues.Length > 0))
  {
   // These two content types are rejected before any decoding happens.
   if ((invokeRequest.ContentType == ContentType.COMPRESSED_THRIFT_COMPACT_BINARY) || (invokeRequest.ContentType == ContentType.NONE))
   {
    invokeResult.ResultCode = ResultHelper.CreateResult(
    VersionChecker.ResultCode.RESULT_UNSUPPORTED_MEDIA_TYPE,
    "Unsupported media type");
    return invokeResult;
   }

   Context inContext = null;
   if (invokeRequest.Context != null)
   {
    inContext = ThriftSerializer.DeserializeCompressed<Context>(invokeRequest.Context, invokeRequest.ContentType);
   }

   // A null stream means the parameters could not be decoded, and the call is answered as a bad
   // request.
   MemoryStream requestMemoryStream =
       ThriftSerializer.Deserialize(invokeRequest.InParameterValues, invokeRequest.ContentType);
   if (requestMemoryStream == null)
   {
    invokeResult.ResultCode = ResultHelper.CreateResult(
        VersionChecker.ResultCode.RESULT_BAD_REQUEST,
        "Badly formatted message");
    return invokeResult;
   }

   ProtocolFactory protocolFactory = new ProtocolFactory(invokeRequest.ContentType);
   TMessage requestTMessage = ReadMessageHeader(ref requestMemoryStream,
                                         protocolFactory);
   // From here on, method holds the descriptive text, e.g. "addr invocation of 'Foo'".
   // Authorization and tracing both see this text, not the raw address.
   method = DescribeMessage(method, requestTMessage);
   if (!Authorize(authorizer, method, inContext))
   {
    invokeResult.ResultCode = ResultHelper.CreateResult(
        VersionChecker.ResultCode.RESULT_UNAUTHORIZED,
        "Access denied");
    return invokeResult;
   }

   // One stream is shared for reading and writing on each side. Request bytes are read from
   // requestMemoryStream, and the reply is written into responseMemoryStream.
   using (MemoryStream responseMemoryStream = new MemoryStream())
   using (TStreamTransport sendingRawTransport =
  new TStreamTransport(requestMemoryStream, requestMemoryStream)) //Streaming transport wrapping the input stream.
   using (TTransport sendingTransport = inputTransportFactory.GetTransport(sendingRawTransport)) // Transport on the input stream.
   using (TStreamTransport receivingRawTransport =
   new TStreamTransport(responseMemoryStream, responseMemoryStream)) //Streaming transport wrapping the output stream.
   using (TTransport receivingTransport = outputTransportFactory.GetTransport(receivingRawTransport)) // Transport on the output stream.
   {
    TProtocol protocolIn = protocolFactory.GetProtocol(sendingTransport);
    TProtocol protocolOut = protocolFactory.GetProtocol(receivingTransport);

    // The field is copied to a local, so the null check and the call use the same reference.
    TProcessor localProcessor = this.processor;
    if (localProcessor != null)
    {
     Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "Proxy call of '{0}' with content type {1}", method, requestTMessage.Type.ToString()));

     requestContexts.SetReference<Context>(inContext);
     ResponseContext noResponseContext = new ResponseContext();
     responseContexts.SetReference<ResponseContext>(noResponseContext);
     if (localProcessor.Process(protocolIn, protocolOut))
     {
      invokeResult.ResultCode = ResultHelper.CreateResult(
                VersionChecker.ResultCode.RESULT_OK,
                string.Empty);
      // Read only after Process returns true, so the bytes hold a complete reply.
      invokeResult.OutParameterValues = ThriftSerializer.ToBytes(responseMemoryStream, invokeResult.ContentType);
      responseContext = responseContexts.GetReference<ResponseContext>();
      if (ReferenceEquals(responseContext, noResponseContext))
      {
       responseContext = null;
      }
     }
     else
     {
      invokeResult.ResultCode = ResultHelper.CreateResult(
                    VersionChecker.ResultCode.RESULT_INTERNAL_SERVER_ERROR,
                    "Internal Server Error");
     }
    }
    else
    {
     // When no processor is set, the address is reported back in the response context.
     responseContext = new ResponseContext();
     responseContext.UnknownServiceAddress = method;
     invokeResult.ResultCode = ResultHelper.CreateResult(
                  VersionChecker.ResultCode.RESULT_NOT_FOUND,
                  "Not Found");
    }
   }
  }
  else
  {
   invokeResult.ResultCode = ResultHelper.CreateResult(
   VersionChecker.ResultCode.RESULT_NO_CONTENT,
   "No message data provided for message processing.");
  }

  // The context data stays null unless a response context was produced by a successful process or
  // by the not-found path.
  if (responseContext != null)
  {
    invokeResult.ResponseContextData = ThriftSerializer.Serialize<ResponseContext>(responseContext, invokeResult.ContentType);
   }

  return invokeResult;
 }

 /// <summary>
 /// Gets the interface version.
 /// </summary>
 /// <returns>
 /// The <see cref="string" />.
 /// </returns>
 public string GetInterfaceVersion()
 {
  return "interface-version";
 }
}
