/*
 * Carries rollback rows for APPLY or CHECK_LAST in three lists: group rows, account rows and
 * last-log rows. Every RollbackPacket member is a public field, and Act starts as APPLY.
 */
using System;
using System.Collections.Generic;
using Lanverel.API.ProtoBufNet;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class RollbackPacket : IPacket
    {
        public enum Action { APPLY, CHECK_LAST}
        public Action Act;
        public List<RollbackRow> GroupRows;
        public List<RollbackRow> AccountRows;
        public List<RollbackRow> LastLogRows;
    }

    [Serializable]
    public class RollbackRow
    {
        public string ID { get; set; }
        /// <summary>
        /// This is a plain int that shares only its name with the RollbackPacket.Action enum.
        /// </summary>
        public int Action { get; set; }
        public string ActionText { get; set; }
        public string RecordTime { get; set; }
        public bool IsSuccess { get; set; }
        public string Reason { get; set; }
    }
}
