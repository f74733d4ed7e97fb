/// <summary>
/// Address assignment modes 0 and 1, plus an outlying 65535 member.
/// </summary>
internal enum IpAddressMode
{
    DHCP = 0,
    STATIC = 1,
    IFAM_AnyOrDummyValue = 65535,
}
