/*
 * Declares an empty attribute with no members, so it can only serve as a marker.
 */
using System;

namespace TradingPlatformCommons.Data.BachOfficeScope {
    public class NoRecordDeltaCostAttribute : Attribute {
    }
}
