/*
 * Fallback service that answers any request with a not-found result and a serialized
 * ResponseContext naming the requested address. It reports interface version 1.0.
 */
using Siemens.BT.Messaging;
using static Siemens.BT.Messaging.IBLTransport;
using System;

/// <summary>
/// Handler answering every request with "not found"
/// </summary>
internal sealed class DefaultInvokeHandler : IVersionedService
{
	public InvokeResult Invoke(InvokeRequest request)
	{
		if (request == null)
		{
			throw new ArgumentNullException(nameof(request));
		}
		InvokeResult result = new InvokeResult();
		result.ResultCode = ResultHelper.CreateResult(VersionChecker.ResultCode.RESULT_NOT_FOUND, "Service not found.");
		ResponseContext context = new ResponseContext();
		// The context is serialized with the request's own content type.
		context.UnknownServiceAddress = request.ServiceAddress;
		result.ResponseContextData = ThriftSerializer.Serialize<ResponseContext>(context, request.ContentType);
		return result;
	}

	public string GetInterfaceVersion()
	{
		return "1.0";
	}
}
