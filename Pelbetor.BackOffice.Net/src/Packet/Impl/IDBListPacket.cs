/*
 * Carries IDB login entries for LOAD or UPDATE, as a full list plus separate delete, insert and
 * update lists. The constructor sets Act to LOAD.
 */
using System;
using System.Collections.Generic;
using Lanverel.API.ProtoBufNet;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class IDBListPacket : IPacket
    {
        public enum Action { LOAD, UPDATE };
        
        public Action Act { get; set; }

        public List<IDBModel> IDBList { get; set; }
        public List<IDBModel> DeleteIDBList { get; set; }
        public List<IDBModel> InsertIDBList { get; set; }
        public List<IDBModel> UpdateIDBList { get; set; }

        public IDBListPacket()
        {
            Act = Action.LOAD;
        }
    }

    [Serializable]
    public class IDBModel
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string IDB { get; set; }

        /// <summary>
        /// Each flag is a distinct bit, and flags are combined with OR into Permission. For
        /// example, 0x01 | 0x04 = 0x05 allows finance and deposit, and (Permission &amp;
        /// ALLOW_DEPOSIT) != 0 tests a single flag.
        /// </summary>
        public const uint ALLOW_FINANCE = 0x01;
        public const uint ALLOW_MARGIN_CALL_CUT = 0x02;
        public const uint ALLOW_DEPOSIT = 0x04;
        public const uint ALLOW_EXCHANGE_RATE = 0x08;
        public const uint ALLOW_CREATE_DELETE_TRADER = 0x10;
        public const uint ALLOW_CREATE_DELETE_LOGIN = 0x20;
        public const uint ALLOW_LINK_TRADER_TO_LOGIN = 0x40;


        public uint Permission { get; set; }

        public bool Enable2FA { get; set; }
    }
}
