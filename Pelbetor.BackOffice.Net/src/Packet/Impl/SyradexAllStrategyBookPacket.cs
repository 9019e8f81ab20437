/*
 * Serializable packet for the strategy book list. Act starts as LOAD and picks insert, update,
 * delete or change; the four lists all start null.
 */
using System;
using System.Collections.Generic;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class SyradexAllStrategyBookPacket : IPacket
    {
        public Action Act { set; get; }

        public List<SyradexStrategyBookModel> InsertItems { set; get; }
        public List<SyradexStrategyBookModel> UpdateItems { set; get; }
        public List<SyradexStrategyBookModel> DeleteItems { set; get; }
        public List<SyradexStrategyBookModel> Items { set; get; }


        public SyradexAllStrategyBookPacket()
        {
            this.Act = Action.LOAD;
        }


        public enum Action
        {
            LOAD,
            INSERT,
            UPDATE,
            DELETE,
            CHANGE
        }
    }

    /// <summary>
    /// Each field has a New counterpart, so one entry can carry both the current and the
    /// replacement book, strategy ID and IDB.
    /// </summary>
    [Serializable]
    public class SyradexStrategyBookModel
    {
        public string StrategyBook;
        public string NewStrategyBook;
        public string StrategyID;
        public string NewStrategyID;
        public string IDB;
        public string NewIDB;
    }


    /// <summary>
    /// Links a user to a book and strategy, with an integer Rank.
    /// </summary>
    [Serializable]
    public class SyradexUserStrategyBookModel
    {
        public string UserID;
        public string SyradexBook;
        public string SyradexStrategy;
        public int Rank;
    }
}
