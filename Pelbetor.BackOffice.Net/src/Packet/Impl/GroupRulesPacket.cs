/*
 * Serializable time rules for one group. Each rule is an sbyte enable flag paired with a time
 * string, split into China and Global, and the auto-cancel rules further into outright and algo;
 * Act says whether the packet loads or updates.
 */
using System;
using Lanverel.API.ProtoBufNet;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class GroupRulesPacket : Net.Packet.IPacket
    {
        public enum Action
        {
            LOAD,
            UPDATE
        }
        public Action Act { set; get; }
        public string GroupID { get; set; }
        /// <summary>
        /// Time strings are kept as plain text; no format is checked here.
        /// </summary>
        public sbyte EnableTimedCutChina { get; set; }
        public string CutTimesChina { get; set; }

        public sbyte EnableTimedCutGlobal { get; set; }
        public string CutTimesGlobal { get; set; }

        public sbyte EnableForbidTimesChina { get; set; }
        public string ForbidTimesChina { get; set; }

        public sbyte EnableForbidTimesGlobal { get; set; }
        public string ForbidTimesGlobal { get; set; }

        public sbyte EnableTimedAutoCancelChinaOutright { get; set; }
        public string AutoCancelTimesChinaOutright { get; set; }

        public sbyte EnableTimedAutoCancelGlobalOutright { get; set; }
        public string AutoCancelTimesGlobalOutright { get; set; }

        public sbyte EnableTimedAutoCancelChinaAlgo { get; set; }
        public string AutoCancelTimesChinaAlgo { get; set; }

        public sbyte EnableTimedAutoCancelGlobalAlgo { get; set; }
        public string AutoCancelTimesGlobalAlgo { get; set; }

        /// <summary>
        /// A new packet is LOAD, which is also the default value of Action.
        /// </summary>
        public GroupRulesPacket()
        {
            this.Act = Action.LOAD;
        }
    }
}
