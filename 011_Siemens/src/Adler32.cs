using System;

/// <summary>
/// Adler-32 checksum implementation.
/// </summary>
internal sealed class Adler32
{

    private uint sum2;
    private uint sum1 = 1;

    private static readonly uint BASE = 65521;
    public static readonly uint InitialValue = 1;

    /**
     * Gets the checksum as the two components (s2 then s1) as an unsigned int
     * 
     * @return The checksum
     */
    public uint GetChecksum()
    {
        // Packs s2 into the high 16 bits and s1 into the low 16; the initial state gives 1.
        return (sum2 << 16) + sum1;
    }

    /**
     * Updates the two checksum components (s1 and s2)
     * 
     * @param bytes
     * @param start
     * @param length
     */
    
    public void Update(byte[] bytes, int start, int length)
    {
        if (bytes == null)
        {
            throw new ArgumentNullException("bytes");
        }
        // Each step reduces mod 65521, so sums stay below 2^17 and never overflow. Bounds are not
        // checked beyond the array's own range check.
        for (int i = 0; i < length; i++)
        {
            sum1 = (sum1 + bytes[start + i]) % BASE;
            sum2 = (sum2 + sum1) % BASE;
        }
    }
    
    

    public static uint Compute(byte[] bytes, int start, int length, uint seed)
    {
        if (bytes == null)
        {
            throw new ArgumentNullException("bytes");
        }
        // Unpacks a previous checksum so a computation can continue; seed 1 is a fresh start. For
        // bytes {1,2} and seed 1: s1 is 2, then 4; s2 is 2, then 6; the result is 0x00060004.
        uint s1 = seed & 0xFFFF;
        uint s2 = (seed >> 16) & 0xFFFF;
        for (int i = 0; i < length; i++)
        {
            s1 = (s1 + bytes[start + i]) % BASE;
            s2 = (s2 + s1) % BASE;
        }
        return (s2 << 16) + s1;
    }
}
