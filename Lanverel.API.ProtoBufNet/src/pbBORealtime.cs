using System.Collections.Generic;
using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    /// <summary>
    /// The positions belong to TraderAccount. Both tags are optional, so a null account or list is
    /// simply not written.
    /// </summary>
    [ProtoContract]
    public class pbBORealtime : pbMessage //API send to ASEAPI
    {
        /// <summary>
        /// TraderAccount (match in APIClient._LocalAccounts.TraderAccount)
        /// </summary>
        [ProtoMember(1)]
        public string TraderAccount { get; set; }

        [ProtoMember(2)]
        public List<pbPositionInfo> Positions { get; set; }
    }
}
