/// <summary>
/// Value type holding 35 independent public boolean switches, with no behavior of its own. Because
/// it is a struct, a default instance has every flag false. Assignment copies all fields, so
/// changing a copy leaves the original unchanged.
/// </summary>
internal struct FeatureFlags
{
    public bool Flag1;
    public bool Flag2;
    public bool Flag3;
    public bool Flag4;
    public bool Flag5;
    public bool Flag6;
    public bool Flag7;
    public bool Flag8;
    public bool Flag9;
    public bool Flag10;
    public bool Flag11;
    public bool Flag12;
    public bool Flag13;
    public bool Flag14;
    public bool Flag15;
    public bool Flag16;
    public bool Flag17;
    public bool Flag18;
    public bool Flag19;
    public bool Flag20;
    public bool Flag21;
    public bool Flag22;
    public bool Flag23;
    public bool Flag24;
    public bool Flag25;
    public bool Flag26;
    public bool Flag27;
    public bool Flag28;
    public bool Flag29;
    public bool Flag30;
    public bool Flag31;
    public bool Flag32;
    public bool Flag33;
    public bool Flag34;
    public bool Flag35;
}
