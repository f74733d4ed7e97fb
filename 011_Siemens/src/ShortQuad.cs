/// <summary>
/// Mutable holder of four short values, each read and written through its own Get/Set pair; a new
/// instance starts with all four at zero.
/// </summary>
internal sealed class ShortQuad
{
    private short firstPart;
    private short secondPart;
    private short thirdPart;
    private short fourthPart;

    public ShortQuad()
    {
        
    }

    public short GetFirstPart()
    {
        return firstPart;
    }

    public void SetFirstPart(short value)
    {
        firstPart = value;
    }

    public short GetSecondPart()
    {
        return secondPart;
    }

    public void SetSecondPart(short value)
    {
        secondPart = value;
    }

    public short GetThirdPart()
    {
        return thirdPart;
    }

    public void SetThirdPart(short value)
    {
        thirdPart = value;
    }

    public short GetFourthPart()
    {
        return fourthPart;
    }

    public void SetFourthPart(short value)
    {
        fourthPart = value;
    }
}
