/*
 * Carries the parts of a SQL statement as separate strings, plus fields for the success flag,
 * result column names and result bytes. Here the enum is named Act and the field is named Action,
 * the reverse of the other packets.
 */
using System;
using System.Collections.Generic;
using Lanverel.API.ProtoBufNet;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class SQLQueryPacket : IPacket
    {
        public enum Act { SELECT, UPDATE, INSERT, DELETE }
        public Act Action;

        public string Columns;
        public string Tables;
        public string Where;
        public string OrderBy;

        public bool IsSuccess;
    
        public List<string> ResponseColumns;

        public byte[] Response;

        /// <summary>
        /// Declaring this constructor leaves the class without a parameterless one. The response
        /// fields start as false and null.
        /// </summary>
        public SQLQueryPacket(Act act, string columns, string tables, string where, string orderBy)
        {
            Action = act;
            Columns = columns;
            Tables = tables;
            Where = where;
            OrderBy = orderBy;
        }
    }
}
