/*
 * Checks every case of the packet oneof in ProtoMessageWrapper through the binary form, the JSON
 * text and the readable form. Wrappers yields one row per case, with a text the readable form must
 * contain. Each row is serialized, parsed back and compared for equality. Its ToString output is
 * then parsed by the JSON parser and compared again.
 */
using System.Collections.Generic;
using Google.Protobuf;
using Pelbetor.BackOffice.API;
using Pelbetor.BackOffice.API.Proto;
using Xunit;
using Case = Pelbetor.BackOffice.API.Proto.ProtoMessageWrapper.PacketOneofCase;

namespace BackOffice.Tests
{
    public class ProtoTests
    {
        // One wrapper per packet case, with nested messages, maps and non-default enums set.
        public static IEnumerable<object[]> Wrappers()
        {
            // Proto3 does not write default values, so every row sets values that differ from the
            // defaults. That way each field takes part in the equality checks.
            yield return Row(Case.AccountBalance, "Cut", new ProtoMessageWrapper { AccountBalance = new AccountBalance { TraderAccount = "T1", Status = ClientStates.Cut, Equities = { ["USD"] = 1.5 } } });
            yield return Row(Case.Accounts, "L1", new ProtoMessageWrapper { Accounts = new Accounts { TraderAccounts = { new TraderAccount { ID = "T1", IsWarning = true, LinkedAPI = "L1" } }, LoginAccounts = { new LoginAccount { ID = "U1", IsOnline = true } } } });
            yield return Row(Case.Commodities, "SGXOTC", new ProtoMessageWrapper { Commodities = new Commodities { CommodityMap = { ["C1"] = new Commodity { APIID = "A1", APIType = APIType.Sgxotc } } } });
            // A negative LegVol checks that signed values come through.
            yield return Row(Case.Contracts, "LEG1", new ProtoMessageWrapper { Contracts = new Contracts { ContractList = { new Contract { ContractName = "C1", APIType = APIType.Cqg, Legs = { new Leg { LegContract = "LEG1", LegVol = -1 } } } } } });
            yield return Row(Case.ErrorMessage, "Accounts", new ProtoMessageWrapper { ErrorMessage = new ErrorMessage { ErrorType = ErrorMessage.Types.Error.Notloggedin, CustomMessage = typeof(Accounts).FullName } });
            yield return Row(Case.ExchangeRates, "7.8", new ProtoMessageWrapper { ExchangeRates = new ExchangeRates { ExchangeRateMap = { ["HKD"] = 7.8 } } });
            // ulong.MaxValue checks that the largest unsigned value survives both the wire and the
            // JSON text, where 64-bit integers are written as strings.
            yield return Row(Case.HistoryFills, "F1", new ProtoMessageWrapper { HistoryFills = new HistoryFills { Start = "20240101 000000", Fills = { new HistoryFill { FillID = "F1", BuyOrSell = OrderSides.Sell, RecordID = ulong.MaxValue } } } });
            yield return Row(Case.HistoryOrders, "CANCELLED", new ProtoMessageWrapper { HistoryOrders = new HistoryOrders { End = "e", Orders = { new HistoryOrder { OrderID = "O1", OrderStatus = OrderStates.Cancelled, OrderType = OrderTypes.GtcLimit } } } });
            yield return Row(Case.HistoryPositions, "Hedge", new ProtoMessageWrapper { HistoryPositions = new HistoryPositions { Positions = { new HistoryPosition { HedgeFlag = PositionType.Hedge, RecordID = 1 } }, PositionDetails = { new HistoryPositionDetail { FillID = "D1", CloseOpenClose = OrderOpenOrClose.CloseToday } } } });
            yield return Row(Case.HistoryUserAccounts, "T1", new ProtoMessageWrapper { HistoryUserAccounts = new HistoryUserAccounts { UserAccounts = { new HistoryUserAccount { TraderAccount = "T1", Balance = 2 } } } });
            yield return Row(Case.Login, "1.2.3.4", new ProtoMessageWrapper { Login = new Login { IP = "1.2.3.4", Port = 5, Username = "u" } });
            yield return Row(Case.LogonStatus, "up", new ProtoMessageWrapper { LogonStatus = new LogonStatus { StatusUp = true, ErrorMessage = "up" } });
            yield return Row(Case.OutstandingFills, "Arbitrage", new ProtoMessageWrapper { OutstandingFills = new OutstandingFills { Act = OutstandingFills.Types.Action.Confirm, Fills = { new Fill { FillID = "F2", HedgeFlag = PositionType.Arbitrage } } } });
            yield return Row(Case.UserCommodities, "UPDATE", new ProtoMessageWrapper { UserCommodities = new UserCommodities { Act = UserCommodities.Types.Action.Update, Items = { new UserCommodity { ContractName = "C1", Enabled = true } } } });
        }

        /// <summary>
        /// Puts the arguments in the order the theory method takes them.
        /// </summary>
        static object[] Row(Case c, string text, ProtoMessageWrapper w) => new object[] { c, text, w };

        [Theory]
        [MemberData(nameof(Wrappers))]
        public void EachMessageGoesThroughTheWrapperAndReadsAsText(Case c, string text, ProtoMessageWrapper w)
        {
            var back = ProtoMessageWrapper.Parser.ParseFrom(w.ToByteArray());
            Assert.Equal(c, back.PacketCase);
            // Generated messages compare by value, so this checks every field, including maps and
            // repeated fields.
            Assert.Equal(w, back);
            // The text form names enum values as the descriptor does, so it parses back.
            Assert.Equal(w, JsonParser.Default.Parse<ProtoMessageWrapper>(back.ToString()));
            // The readable form must show the text chosen for the row, such as an enum name or a
            // string field.
            Assert.Contains(text, back.ToReadableString());
        }
    }
}
