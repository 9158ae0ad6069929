/// <summary>
/// Stores the Payload passed to the constructor and returns it from GetPayload; nothing else
/// reassigns it.
/// </summary>
internal class PayloadHolder
{
    private Payload payload;

    public PayloadHolder(Payload payload)
    {
        SetPayload(payload);
    }

    public Payload GetPayload()
    {
        return payload;
    }

    private void SetPayload(Payload value)
    {
        payload = value;
    }
}
