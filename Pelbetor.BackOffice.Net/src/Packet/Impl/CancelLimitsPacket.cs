/*
 * Serializable packet for per-contract cancel limits, with separate insert, update and delete
 * lists beside a plain item list. Act starts as LOAD and all lists start null.
 */
using System;
using System.Collections.Generic;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class CancelLimitsPacket : IPacket
    {
        public Action Act { get; set; }

        public List<CancelLimitsModel> InsertItems { get; set; }
        public List<CancelLimitsModel> UpdateItems { get; set; }
        public List<CancelLimitsModel> DeleteItems { get; set; }
        public List<CancelLimitsModel> Items { get; set; }

        public CancelLimitsPacket()
        {
            this.Act = Action.LOAD;
        }

        public enum Action
        {
            LOAD,
            UPDATE
        }
    }

    [Serializable]
    public class CancelLimitsModel
    {
        public string ExchangeName { set; get; }
        public string ContractName { set; get; }
        public string ContractDate { set; get; }

        /// <summary>
        /// Each entry names a contract by exchange, name and date and stores two integers,
        /// OrderSize and Limit.
        /// </summary>
        public int OrderSize { set; get; }
        public int Limit { set; get; }
    }
}
