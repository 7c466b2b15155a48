/*
 * Declares a callback type that takes one text message and returns nothing.
 */
namespace RalsaVik.Domain {
    public delegate void EventStatusHandler(string msg);
}
