/*
 * Status codes for checking an order's postage; VALIDATED shares the value of OK.
 */
namespace talleNia.Classes
{
    public enum POSTAGE_ORDER_STATUS
    {
        OK = 0,
        VALIDATED = OK,
        POSTAL_SERVICE_NOT_DEFINED = 1,
        COUNTRY_NOT_KNOWN = 2,
        COUNTRY_NOT_IN_GROUP = 3,
        ITEM_NOT_LINKED = 501,
        ASSIGNED_TO_MULTIPLE_PACKAGING = 502,
        NO_APPROPRIATE_PACKAGING = 503,
        ORDER_NOT_FOUND = 1001,
        LABEL_PRINTED = 9001,
    }
}
