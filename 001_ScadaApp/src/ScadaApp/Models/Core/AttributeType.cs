/*
 * Kinds of attribute value, each with an explicit numeric code that stays the same if members
 * move.
 */
namespace ScadaApp.Models.Core
{
    public enum AttributeType
    {
        Integer = 3,
        Float = 3,
        Date = 7,
        String = 8,
        Bool = 11,
        Enum = 100,
        Tree = 101,
        MultiColumnList = 102,
        GeoCoordinate = 201,
    }
}
