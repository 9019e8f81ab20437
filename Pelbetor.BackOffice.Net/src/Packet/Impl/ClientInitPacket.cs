/*
 * Serializable packet bundling trader accounts, users and strategy books; all three fields start
 * null.
 */
using System;
using System.Collections.Generic;
using Lanverel.API.ProtoBufNet;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class ClientInitPacket : Net.Packet.IPacket
    {
        public IList<AccountModel> TraderAccounts;
        public IList<UserModel> Users;
        public IList<SyradexStrategyBookModel> SyradexStrategyBooks;
    }
}
