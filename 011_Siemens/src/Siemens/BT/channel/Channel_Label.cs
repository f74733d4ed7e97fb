/*
 * Declares an internal enumeration that has no named members.
 */
namespace Siemens.BT.channel
{
  internal enum Channel_Label
  {
  }
}
