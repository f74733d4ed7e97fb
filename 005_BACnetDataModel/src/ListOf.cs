/*
 * Internal type with no fields and no behaviour beyond an empty public constructor.
 */
namespace BACnetDataModel
{
    internal class ListOf
    {
        public ListOf()
        {

        }
    }

}
