/*
 * Callback type for reporting a progress number with a text message.
 */
namespace talleNia
{
    public delegate void DelegatePasteMessage(int progress, string message);
}
