/*
 * Declares an empty class with no members of its own beyond the default constructor.
 */
namespace TradingPlatformCommons.Data {
    public class ReturnedStatus {
    }
}
