/*
 * Event data carrying one DeviceSearchResult; ToString returns the payload's own text and throws
 * if the payload is null.
 */
using System;
using System.Text;

internal sealed class PayloadEventArgs2 :
    EventArgs
{
    private DeviceSearchResult m_payload;

    public PayloadEventArgs2(DeviceSearchResult payload)
    {
        Payload = payload;
    }

    public DeviceSearchResult Payload
    {
        get { return m_payload; }
        private set { m_payload = value; }
    }

    public override string ToString()
    {
        StringBuilder builder = new StringBuilder();
        builder.Append(Payload.ToString());
        return builder.ToString();
    }
}
