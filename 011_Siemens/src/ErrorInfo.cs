/// <summary>
/// Error details attached to a failed result: an error class, a code and a message.
/// </summary>
public class ErrorInfo
{
    private readonly int errorClass;
    private readonly int errorCode;
    private readonly string message;

    public ErrorInfo(int errorClass, int errorCode, string message)
    {
        this.errorClass = errorClass;
        this.errorCode = errorCode;
        this.message = message;
    }

    public int GetErrorClass()
    {
        return errorClass;
    }

    public int GetErrorCode()
    {
        return errorCode;
    }

    public string GetMessage()
    {
        return message;
    }

    public override string ToString()
    {
        return message;
    }
}
