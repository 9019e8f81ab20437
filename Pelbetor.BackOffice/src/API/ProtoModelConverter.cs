/*
 * Converts between the back office's packet and model objects and the protobuf messages of its
 * API, in both directions. ToPb(IPacket) picks a branch by packet type and builds the response
 * message, using the per-model ToPb overloads for list items. For commodity and exchange-rate
 * packets it inflates and reads binary reference data itself. Wrap and Unwrap put a message into,
 * or take it out of, the ProtoMessageWrapper oneof, and ToPacket turns an incoming message into a
 * request packet, reading date ranges through ToDateTime. Enum values cross between the two type
 * systems through ConvertEnum, which uses two static tables that the static constructor makes
 * two-way before any member runs; Merge combines partial Commodities or ExchangeRates results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.IO.Compression;
using System.Text;

using Google.Protobuf;
using Google.Protobuf.Collections;

using TradingPlatformCommons.Data;

using Pelbetor.BackOffice.Net.Packet;
using Pelbetor.BackOffice.Net.Packet.Impl;
using Pelbetor.BackOffice.API.Proto;
using SelvaRia.Serialization;
using System.Globalization;

namespace Pelbetor.BackOffice.API
{
    /// <summary>
    /// A static class, so its extension methods apply to any matching type in scope. Its shared
    /// state is the two enum tables and the en-US culture, which are filled once and then only
    /// read.
    /// </summary>
    static class ProtoModelConverter
    {
        /// <summary>
        /// Merges second into first in place and returns nothing. When first's map is empty, every
        /// entry of second is added. Otherwise keys that are new to first are added. For a key
        /// already in first, first's Commodity is kept and only second's APIID is appended after a
        /// newline, so the other fields of second's duplicate are dropped. Example: first has key K
        /// with APIID "A" and second has K with "B"; afterwards K's APIID is "A", a newline, then
        /// "B".
        /// </summary>
        public static void Merge(this Commodities first, Commodities second)
        {
            // An empty first can take all of second's map in one bulk add, because no key can
            // clash.
            if (first.CommodityMap == null || first.CommodityMap.Count == 0)
            {
                first.CommodityMap.Add(second.CommodityMap);
                return;
            }

            // There is nothing to add, so first is left unchanged.
            if (second.CommodityMap == null || second.CommodityMap.Count == 0)
            {
                return;
            }

            foreach (KeyValuePair<string, Commodity> p in second.CommodityMap)
            {
                string key = p.Key;
                Commodity item = p.Value;
                Commodity prev;
                // prev is the object held in first's map, so changing its APIID updates first
                // directly.
                if (!first.CommodityMap.TryGetValue(key, out prev))
                {
                    first.CommodityMap.Add(key, item);
                }
                else
                {
                    // This is the same joining rule that the CommoditiesPacket branch of ToPb uses
                    // for duplicate keys inside one packet. Merged results therefore look like
                    // single-packet results.
                    prev.APIID = prev.APIID + "\n" + item.APIID;
                }
            }
        }

        /// <summary>
        /// Merges second into first in place and also returns first, so calls can be chained.
        /// Unlike the Commodities merge, a key present in both maps takes second's rate. Example:
        /// first {X: 1.1} and second {X: 1.2, Y: 0.9} give {X: 1.2, Y: 0.9}.
        /// </summary>
        public static ExchangeRates Merge(this ExchangeRates first, ExchangeRates second)
        {
            if (first.ExchangeRateMap == null || first.ExchangeRateMap.Count == 0)
            {
                first.ExchangeRateMap.Add(second.ExchangeRateMap);
            }
            else
            {
                if (second.ExchangeRateMap == null || second.ExchangeRateMap.Count == 0)
                {
                    return first;
                }

                foreach (KeyValuePair<string, double> p in second.ExchangeRateMap)
                {
                    // Indexer assignment overwrites an existing key, where Add would throw on a
                    // duplicate.
                    first.ExchangeRateMap[p.Key] = p.Value;
                }
            }

            return first;
        }

        /// <summary>
        /// Outbound format with milliseconds, e.g. 9:30:05 and 250 ms give "... 09:30:05.250", in
        /// the invariant culture's calendar and separators. This differs from the inbound
        /// "yyyyMMdd HHmmss" that ToDateTime accepts, so these strings don't parse back through it.
        /// </summary>
        public static string ToString(DateTime dateTime)
        {
            return dateTime.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The inbound format has a four-digit year, two-digit month and day, one space, then
        /// 24-hour hours, minutes and seconds with no separators, fifteen characters in all.
        /// ParseExact needs exactly this shape.
        /// </summary>
        private const string DateTimeFormat = "yyyyMMdd HHmmss";
        /// <summary>
        /// The culture passed to ParseExact, so parsing doesn't depend on the thread's current
        /// culture.
        /// </summary>
        private static CultureInfo enUS = new CultureInfo("en-US");

        /// <summary>
        /// Parses str with DateTimeFormat and DateTimeStyles.None, so surrounding spaces, a missing
        /// field or extra characters make it fail. Any failure, including a null str, becomes an
        /// InvalidProtoStringException built from the input and typeof(DateTime), so callers see
        /// one exception type for bad input. ToPacket uses this for the Start and End of every
        /// history request. The result has DateTimeKind.Unspecified, since the format carries no
        /// offset.
        /// </summary>
        public static DateTime ToDateTime(this string str)
        {
            try
            {
                return DateTime.ParseExact(str, DateTimeFormat, enUS, DateTimeStyles.None);
            }
            catch (Exception)
            {
                throw new InvalidProtoStringException(str, typeof(DateTime));
            }
        }

        /// <summary>
        /// Copies every entry of dictionary into map through the indexer, so keys already in map
        /// are overwritten rather than causing an error. A null dictionary leaves map unchanged.
        /// The AccountBalance map fields are filled this way because generated protobuf map
        /// properties have no setter.
        /// </summary>
        private static void ToPb<TKey, TVal>(this Dictionary<TKey, TVal> dictionary, MapField<TKey, TVal> map)
        {
            if (dictionary != null)
            {
                foreach (KeyValuePair<TKey, TVal> p in dictionary)
                {
                    map[p.Key] = p.Value;
                }
            }
        }

        /// <summary>
        /// Pairs each enum type on one side with the enum type of the same role on the other side.
        /// Only one direction is written here; the static constructor adds each pair reversed, so
        /// ConvertEnum can look a type up in either direction. An enum type missing from this table
        /// makes ConvertEnum return null.
        /// </summary>
        public static readonly Dictionary<Type, Type> EnumTypeMap = new Dictionary<Type, Type>{
            {typeof(APIType), typeof(Lanverel.API.ProtoBufNet.APIType)},
	        {typeof(ClientStates), typeof(Lanverel.API.ProtoBufNet.ClientStates)},
            {typeof(OrderOpenOrClose), typeof(Lanverel.API.ProtoBufNet.OrderOpenOrClose)},
            {typeof(OrderSides), typeof(Lanverel.API.ProtoBufNet.OrderSides)},
	        {typeof(OrderStates), typeof(Lanverel.API.ProtoBufNet.OrderStates)},
	        {typeof(OrderTypes), typeof(Lanverel.API.ProtoBufNet.OrderTypes)},
            {typeof(PositionType), typeof(Lanverel.API.ProtoBufNet.PositionType)},
	        {typeof(AccountBalance.Types.Action), typeof(AccountBalancePacket.Action)},
            {typeof(OutstandingFills.Types.Action), typeof(OutstandingFillsPacket.Action)},
            {typeof(AccountBalance.Types.Type), typeof(AccountBalancePacket.Type)},
	        {typeof(UserPermission.Types.Action), typeof(UserPermissionPacket.Action)},
            {typeof(UserCommodities.Types.Action), typeof(UserCommodityPacket.Action)}
        };

        /// <summary>
        /// Value pairs whose member names differ between the two enum types, so the name matching
        /// in ConvertEnum cannot find them. Example: OrderTypes.GtcLimit pairs with LmtGtcType.
        /// Keys are boxed enums, and boxed enum equality compares both type and value, so members
        /// of different enum types with the same number do not collide. The static constructor adds
        /// the reverse of each pair.
        /// </summary>
        public static readonly Dictionary<Enum, Enum> EnumValueMapExceptions = new Dictionary<Enum, Enum>{ 
            { OrderStates.OtherState, Lanverel.API.ProtoBufNet.OrderStates.XomsSuspend },
            { OrderTypes.OtherType, Lanverel.API.ProtoBufNet.OrderTypes.FareListedType },
            { OrderTypes.GtcLimit, Lanverel.API.ProtoBufNet.OrderTypes.LmtGtcType },
            { OrderTypes.GtcStop, Lanverel.API.ProtoBufNet.OrderTypes.StpGtcType },
            { OrderTypes.GtcStopLimit, Lanverel.API.ProtoBufNet.OrderTypes.SpdGtcType },
            { OrderTypes.GtdLimit, Lanverel.API.ProtoBufNet.OrderTypes.LmtGtdType },
            { OrderTypes.GtdStop, Lanverel.API.ProtoBufNet.OrderTypes.StpGtdType },
            { OrderTypes.GtdStopLimit, Lanverel.API.ProtoBufNet.OrderTypes.SpdGtdType },
            { OrderTypes.FloatLimit, Lanverel.API.ProtoBufNet.OrderTypes.A3FloatType },
            { OutstandingFills.Types.Action.LoadAssign, OutstandingFillsPacket.Action.LOAD_ASSIGN}
        };

        /// <summary>
        /// Runs once, after both field initializers and before any member of the class is used, and
        /// makes both tables two-way. Each loop enumerates a copy, because adding to a Dictionary
        /// while enumerating it throws InvalidOperationException. Indexer assignment is used, so a
        /// reverse key that already exists is overwritten rather than rejected.
        /// </summary>
        static ProtoModelConverter()
        {
            Dictionary<Type, Type> typeMap = new Dictionary<Type, Type>(ProtoModelConverter.EnumTypeMap);
            foreach (KeyValuePair<Type, Type> p in typeMap)
            {
                ProtoModelConverter.EnumTypeMap[p.Value] = p.Key;
            }

            Dictionary<Enum, Enum> exMap = new Dictionary<Enum, Enum>(ProtoModelConverter.EnumValueMapExceptions);
            foreach (KeyValuePair<Enum, Enum> p in exMap)
            {
                ProtoModelConverter.EnumValueMapExceptions[p.Value] = p.Key;
            }
        }

        /// <summary>
        /// Converts an enum value to its paired enum type by member name and returns it boxed as
        /// object. The steps are: find the target type in EnumTypeMap, returning null if there is
        /// none; parse input's name into that type, ignoring case; if that throws
        /// ArgumentException, look the value up in EnumValueMapExceptions; if it is absent there
        /// too, return null. Callers unbox with a cast such as (OrderSides)ConvertEnum(x), and
        /// casting a null result to an enum type throws NullReferenceException.
        /// </summary>
        public static Object ConvertEnum(this Enum input)
        {
            Type from = input.GetType();
            Type to;
            if (!EnumTypeMap.TryGetValue(from, out to))
            {
                return null;
            }

            try
            {
                // A name match wins over the exception table whenever the target has a member with
                // the same name in any letter case. A value with no name of its own formats as
                // digits, and Enum.Parse accepts digit strings, so such a value passes through
                // with its number unchanged. Example: OrderTypes.GtdStop has no member of that
                // name in the target, so Parse throws and the table then gives StpGtdType.
                return Enum.Parse(to, input.ToString(), true);
            }
            catch(ArgumentException)
            {
                try
                {
                    // The indexer throws KeyNotFoundException for a missing key, which is caught
                    // below so the method returns null.
                    return EnumValueMapExceptions[input];
                }
                catch (KeyNotFoundException)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Builds the response message for a packet by testing its runtime type against each branch
        /// in order. The first branch that matches produces the message, and any other packet gives
        /// null. Optional string fields are copied only when non-null, because generated protobuf
        /// string setters reject null; a skipped field keeps its empty-string default. Repeated and
        /// map fields are read-only properties, so they are filled with Add or the dictionary
        /// helper instead of being assigned.
        /// </summary>
        public static IMessage ToPb(this IPacket pkt)
        {
            if (pkt is AccountBalancePacket)
            {
                AccountBalancePacket abp = (AccountBalancePacket)pkt;
                AccountBalance ret = new AccountBalance();
                // ConvertEnum maps the packet enums to the proto enums through EnumTypeMap; see
                // ConvertEnum for what happens when there is no match.
                ret.Act = (AccountBalance.Types.Action)ConvertEnum(abp.Act);
                ret.Balance = abp.Balance;
                ret.Cash = abp.Cash;
                if (abp.Currency != null) { ret.Currency = abp.Currency; }
                ret.CutLevel = abp.CutLevel;
                ret.EnableCutLevel = abp.EnableCutLevel;
                ret.Enabled = abp.Enabled;
                ret.EnableMarginCallLevel = abp.EnableMarginCallLevel;
                ret.EnableMarginLimit = abp.EnableMarginLimit;
                ret.Equity = abp.Equity;
                if (abp.EquityChanges != null)
                {
                    abp.EquityChanges.ToPb(ret.EquityChanges);
                }
                ret.Finance = abp.Finance;
                ret.HoldExternalFills = abp.HoldExternalFills;
                if (abp.IDB != null) { ret.IDB = abp.IDB; }
                if (abp.LinkedAccount != null) { ret.LinkedAccount = abp.LinkedAccount; }
                if (abp.LinkedAPI != null) { ret.LinkedAPI = abp.LinkedAPI; }
                ret.MarginCallLevel = abp.MarginCallLevel;
                ret.MarginLimit = abp.MarginLimit;
                if (abp.Remark != null) { ret.Remarks = abp.Remark; }
                ret.Status = (ClientStates)ConvertEnum(abp.Status);
                if (abp.StlGroup != null) { ret.StlGroup = abp.StlGroup; }
                ret.T = (AccountBalance.Types.Type)ConvertEnum(abp.T);
                ret.TotalMargin = abp.TotalMargin;
                if (abp.TraderAccount != null) { ret.TraderAccount = abp.TraderAccount; }
                // Recursive call: UserPack goes through this same method and must come back as a
                // UserPermission, which is what the UserPermissionPacket branch produces.
                if (abp.UserPack != null) { ret.UserPack = (UserPermission)ToPb(abp.UserPack); }

                if (abp.Equities != null)
                {
                    abp.Equities.ToPb(ret.Equities);
                }

                if (abp.Margins != null)
                {
                    abp.Margins.ToPb(ret.Margins);
                }

                return ret;
            }

            // Trader accounts and login users become the two repeated lists of one Accounts
            // message. A null list leaves its repeated field empty.
            if (pkt is ClientInitPacket)
            {
                ClientInitPacket cip = (ClientInitPacket)pkt;
                Accounts ret = new Accounts();
                if (cip.TraderAccounts != null)
                {
                    foreach (AccountModel am in cip.TraderAccounts)
                    {
                        ret.TraderAccounts.Add(am.ToPb());
                    }
                }

                if (cip.Users != null)
                {
                    foreach (UserModel um in cip.Users)
                    {
                        ret.LoginAccounts.Add(um.ToPb());
                    }
                }

                return ret;
            }

            if (pkt is AllContractsPacket)
            {
                AllContractsPacket acp = (AllContractsPacket)pkt;
                IList<ContractModel> contracts = null;
                Contracts ret = new Contracts();
                // Compressed takes precedence: when it is set, Contracts is not read. When both
                // are null, the returned Contracts message has an empty list.
                if (acp.Compressed != null)
                {
                    contracts = Compressor.Unpack<ContractModel, Lanverel.API.ProtoBufNet.pbContractInfo>(acp.Compressed);
                }
                else if (acp.Contracts != null)
                {
                    contracts = acp.Contracts;
                }

                if (contracts != null)
                {
                    foreach (ContractModel cm in contracts)
                    {
                        ret.ContractList.Add(cm.ToPb());
                    }
                }

                return ret;
            }

            // Reference data arrives as a list of Deflate-compressed blobs. Each blob is inflated,
            // and only blobs with Type 1 are decoded as commodity records. Records with the same
            // exchange and contract name collapse into one map entry.
            if (pkt is CommoditiesPacket)
            {
                LoadReferenceDataPacket dataPkt = ((CommoditiesPacket)pkt).Data;
                Commodities ret = new Commodities();
                if (dataPkt.DataList != null)
                {
                    foreach (CompressedReferenceData crd in dataPkt.DataList)
                    {
                        // Each blob gets a fixed 10,240,000-byte buffer; inflated output past that
                        // size is not read.
                        byte[] uncompressedData = new byte[10240000];
                        int payLoad = 0;
                        // DeflateStream reads raw Deflate data, with no zlib or gzip header.
                        DeflateStream decompress = new DeflateStream(new MemoryStream(crd.Data, 0, crd.Data.Length), CompressionMode.Decompress);
                        int read;
                        // Read can return fewer bytes than requested, so the loop keeps reading
                        // until Read returns 0 at end of stream or the buffer is full. payLoad
                        // ends up as the number of valid bytes.
                        while (payLoad < uncompressedData.Length && (read = decompress.Read(uncompressedData, payLoad, uncompressedData.Length - payLoad)) > 0)
                        {
                            payLoad += read;
                        }
                        decompress.Close();
                        // Inflation happens before this test, so blobs of other types are still
                        // decompressed and then discarded.
                        if (crd.Type != 1) continue;

                        // The reader sees only the first payLoad bytes, so unused buffer space is
                        // never parsed.
                        BinaryReader br = new BinaryReader(new MemoryStream(uncompressedData, 0, payLoad), Encoding.UTF8);
                        while (true)
                        {
                            try
                            {
                                // Each record holds, in order: ExchangeName, ContractName,
                                // Currency and PointValue as strings; TicksPerPoint as a 4-byte
                                // little-endian int; then TickSize and APIID as strings. Each
                                // string is a 7-bit-encoded length prefix followed by UTF-8 bytes.
                                // The item is added only after all seven reads succeed, so a
                                // truncated last record is not added.
                                Commodity item = new Commodity();
                                item.ExchangeName = br.ReadString();
                                item.ContractName = br.ReadString();
                                item.Currency = br.ReadString();
                                item.PointValue = br.ReadString();
                                item.TicksPerPoint = br.ReadInt32();
                                item.TickSize = br.ReadString();
                                item.APIID = br.ReadString();
                                // The key joins the two names with one backslash (the C# literal
                                // "\\"). Example: "EX" and "C1" give EX\C1.
                                string key = item.ExchangeName + "\\" + item.ContractName;
                                Commodity prev;
                                if (!ret.CommodityMap.TryGetValue(key, out prev))
                                {
                                    ret.CommodityMap.Add(key, item);
                                }
                                else
                                {
                                    // A later record with the same key keeps the earlier record's
                                    // other fields and appends its own APIID after a newline.
                                    // Example: "A" followed by "B" gives A, a newline, then B.
                                    prev.APIID = prev.APIID + "\n" + item.APIID;
                                }
                            }
                            catch (Exception)
                            {
                                break;
                            }
                        }

                        br.Close();
                    }
                }

                return ret;
            }

            // Follows the same inflate-and-read steps as the commodity branch, but only blobs with
            // Type 0 are decoded. Each record is a length-prefixed UTF-8 name followed by an
            // 8-byte double rate.
            if (pkt is ExchangeRatesPacket_)
            {
                LoadReferenceDataPacket dataPkt = ((ExchangeRatesPacket_)pkt).Data;
                ExchangeRates ret = new ExchangeRates();
                if (dataPkt.DataList != null)
                {
                    foreach (CompressedReferenceData crd in dataPkt.DataList)
                    {
                        byte[] uncompressedData = new byte[10240000];
                        int payLoad = 0;
                        DeflateStream decompress = new DeflateStream(new MemoryStream(crd.Data, 0, crd.Data.Length), CompressionMode.Decompress);
                        int read;
                        while (payLoad < uncompressedData.Length && (read = decompress.Read(uncompressedData, payLoad, uncompressedData.Length - payLoad)) > 0)
                        {
                            payLoad += read;
                        }
                        decompress.Close();
                        if (crd.Type != 0) continue;

                        BinaryReader br = new BinaryReader(new MemoryStream(uncompressedData, 0, payLoad), Encoding.UTF8);
                        while (true)
                        {
                            try
                            {
                                string item = br.ReadString();
                                double rate = br.ReadDouble();
                                // Indexer assignment: a repeated name, in the same blob or a later
                                // one, overwrites the earlier rate.
                                ret.ExchangeRateMap[item] = rate;
                            }
                            catch (Exception)
                            {
                                break;
                            }
                        }

                        br.Close();
                    }
                }

                return ret;
            }

            // Converts every fill. Unlike the OutstandingFillsPacket branch it sets no Act, so the
            // message's Act keeps its default.
            if (pkt is FillsPacket)
            {
                FillsPacket fp = (FillsPacket)pkt;
                OutstandingFills ret = new OutstandingFills();
                foreach (FillModel fm in fp.Fills)
                {
                    ret.Fills.Add(fm.ToPb());
                }

                return ret;
            }

            if (pkt is HistoryFillsPacket)
            {
                HistoryFillsPacket hfp = (HistoryFillsPacket)pkt;
                // Start and End go out in the millisecond format of ToString, not the yyyyMMdd
                // HHmmss format that ToPacket reads.
                HistoryFills ret = new HistoryFills()
                {
                    Start = ToString(hfp.Start),
                    End = ToString(hfp.End)
                };

                // Compressor.Unpack is given the model type and the proto type. Each unpacked
                // model is then converted with its own ToPb overload.
                foreach (HistoryFillsModel hfm in Compressor.Unpack<HistoryFillsModel, HistoryFill>(hfp.PackedFills))
                {
                    ret.Fills.Add(hfm.ToPb());
                }

                return ret;
            }

            if (pkt is HistoryOrdersPacket)
            {
                HistoryOrdersPacket hop = (HistoryOrdersPacket)pkt;
                HistoryOrders ret = new HistoryOrders()
                {
                    Start = ToString(hop.Start),
                    End = ToString(hop.End)
                };

                foreach (OrderHistoryModel ohm in Compressor.Unpack<OrderHistoryModel, HistoryOrder>(hop.PackedOrders))
                {
                    ret.Orders.Add(ohm.ToPb());
                }

                return ret;
            }

            if (pkt is HistoryPositionsPacket)
            {
                HistoryPositionsPacket hpp = (HistoryPositionsPacket)pkt;
                HistoryPositions ret = new HistoryPositions()
                {
                    Start = ToString(hpp.Start),
                    End = ToString(hpp.End)
                };

                foreach (HistoryPositionModel hpm in Compressor.Unpack<HistoryPositionModel, HistoryPosition>(hpp.PackedItems))
                {
                    ret.Positions.Add(hpm.ToPb());
                }

                // Positions and their details come from two separate packed arrays and fill two
                // separate repeated fields. Neither list is matched against the other here.
                foreach (HistoryPositionDetailsModel hpdm in Compressor.Unpack<HistoryPositionDetailsModel, HistoryPositionDetail>(hpp.PackedDetails))
                {
                    ret.PositionDetails.Add(hpdm.ToPb());
                }

                return ret;
            }

            if (pkt is HistoryUserAccountPacket)
            {
                HistoryUserAccountPacket hap = (HistoryUserAccountPacket)pkt;
                HistoryUserAccounts ret = new HistoryUserAccounts()
                {
                    Start = ToString(hap.Start),
                    End = ToString(hap.End)
                };

                foreach (HistoryUserAccountModel huam in Compressor.Unpack<HistoryUserAccountModel, HistoryUserAccount>(hap.PackedItems))
                {
                    ret.UserAccounts.Add(huam.ToPb());
                }

                return ret;
            }

            // Produces the same OutstandingFills message type as the FillsPacket branch, but also
            // carries Act. Its LOAD_ASSIGN value differs by an underscore from LoadAssign, so the
            // name parse fails and the reversed exception-table pair supplies the value.
            if (pkt is OutstandingFillsPacket)
            {
                OutstandingFillsPacket ofp_ = (OutstandingFillsPacket)pkt;
                OutstandingFills ret = new OutstandingFills();
                ret.Act = (OutstandingFills.Types.Action)ConvertEnum(ofp_.Act);
                foreach (FillModel fm in ofp_.Fills)
                {
                    ret.Fills.Add(fm.ToPb());
                }

                return ret;
            }


            // The full list and the insert, delete and update lists are each copied into their own
            // repeated field. Each list is skipped when null.
            if (pkt is UserCommodityPacket)
            {
                UserCommodityPacket ucp = (UserCommodityPacket)pkt;
                UserCommodities ret = new UserCommodities();
                ret.Act = (UserCommodities.Types.Action)ConvertEnum(ucp.Act);
                if (ucp.TraderAccount != null) { ret.TraderAccount = ucp.TraderAccount; }
                ret.IsGroup = ucp.IsGroup;
                if (ucp.Items != null)
                {
                    foreach (UserCommodityModel ucm in ucp.Items)
                    {
                        ret.Items.Add(ucm.ToPb());
                    }
                }

                if (ucp.InsertItems != null)
                {
                    foreach (UserCommodityModel ucm in ucp.InsertItems)
                    {
                        ret.InsertItems.Add(ucm.ToPb());
                    }
                }

                if (ucp.DeleteItems != null)
                {
                    foreach (UserCommodityModel ucm in ucp.DeleteItems)
                    {
                        ret.DeleteItems.Add(ucm.ToPb());
                    }
                }

                if (ucp.UpdateItems != null)
                {
                    foreach (UserCommodityModel ucm in ucp.UpdateItems)
                    {
                        ret.UpdateItems.Add(ucm.ToPb());
                    }
                }

                return ret;
            }

            // Copies the permission lists, the optional strings and Rights. The string fields are
            // guarded against null as elsewhere, and Rights entries are appended one by one to the
            // repeated string field.
            if (pkt is UserPermissionPacket)
            {
                UserPermissionPacket upp = (UserPermissionPacket)pkt;
                UserPermission ret = new UserPermission();
                ret.Act = (UserPermission.Types.Action)ConvertEnum(upp.Act);
                if (upp.DeleteItems != null)
                {
                    foreach (UserPermissionModel upm in upp.DeleteItems)
                    {
                        ret.DeleteItems.Add(upm.ToPb());
                    }
                }

                if (upp.InsertItems != null)
                {
                    foreach (UserPermissionModel upm in upp.InsertItems)
                    {
                        ret.InsertItems.Add(upm.ToPb());
                    }
                }

                if (upp.Items != null)
                {
                    foreach (UserPermissionModel upm in upp.Items)
                    {
                        ret.Items.Add(upm.ToPb());
                    }
                }

                if (upp.LastDuration != null) { ret.LastDuration = upp.LastDuration; }
                if (upp.LastIP != null) { ret.LastIP = upp.LastIP; }
                if (upp.LastTime != null) { ret.LastTime = upp.LastTime; }
                if (upp.Password != null) { ret.Password = upp.Password; }
                ret.RestrictCommodity = upp.RestrictCommodity;
                if (upp.Rights != null)
                {
                    foreach (string r in upp.Rights)
                    {
                        ret.Rights.Add(r);
                    }
                }

                if (upp.TotalDuration != null) { ret.TotalDuration = upp.TotalDuration; }
                if (upp.UpdateItems != null)
                {
                    foreach (UserPermissionModel upm in upp.UpdateItems)
                    {
                        ret.UpdateItems.Add(upm.ToPb());
                    }
                }

                if (upp.UserID != null) { ret.UserID = upp.UserID; }
                return ret;
            }

            // Any packet type not tested above gives null.
            return null;
        }
        /// <summary>
        /// Copies a contract model field by field. Each leg becomes a new Leg with its contract and
        /// volume. NumberOfLegs is copied from the model, not counted from Legs.
        /// </summary>
        public static Contract ToPb(this ContractModel model)
        {
            Contract c = new Contract();
            if (model.APIID != null) { c.APIID = model.APIID; }
            c.APIType = (APIType)ConvertEnum(model.APIType);
            if (model.ContractDate != null) { c.ContractDate = model.ContractDate; }
            if (model.ContractName != null) { c.ContractName = model.ContractName; }
            if (model.Currency != null) { c.Currency = model.Currency; }
            if (model.ExchangeName != null) { c.ExchangeName = model.ExchangeName; }
            c.ExchangeRate = model.ExchangeRate;
            if (model.ExpiryDate != null) { c.ExpiryDate = model.ExpiryDate; }
            c.GTStatus = model.GTStatus;
            if (model.LastTradeDate != null) { c.LastTradeDate = model.LastTradeDate; }
            if (model.Legs != null)
            {
                foreach (LegModel lm in model.Legs)
                {
                    c.Legs.Add(new Leg() { LegContract = lm.LegContract, LegVol = lm.LegVol });
                }
            }

            c.NumberOfLegs = model.NumberOfLegs;
            c.OnePoint = model.OnePoint;
            if (model.TickSize != null) { c.TickSize = model.TickSize; }
            c.TicksPerPoint = model.TicksPerPoint;
            return c;
        }

        /// <summary>
        /// FilledTime is formatted with ToString, and the flags ending in Specified are copied next
        /// to the values they accompany. SyradexBook and SyradexStrategy are written to CBook and
        /// CStrategy.
        /// </summary>
        public static Fill ToPb(this FillModel model)
        {
            Fill ret = new Fill();
            if (model.APIID != null) { ret.APIID = model.APIID; }
            if (model.ClientOrderID != null) { ret.ClientOrderID = model.ClientOrderID; }
            ret.CloseTargetID = model.CloseTargetID;
            ret.CloseTargetIDSpecified = model.CloseTargetIDSpecified;
            ret.Commission = model.Commission;
            if (model.ContractDate != null) { ret.ContractDate = model.ContractDate; }
            if (model.ContractName != null) { ret.ContractName = model.ContractName; }
            if (model.ExchangeName != null) { ret.ExchangeName = model.ExchangeName; }
            ret.FilledTime = ToString(model.FilledTime);
            if (model.FillID != null) { ret.FillID = model.FillID; }
            ret.HedgeFlag = (PositionType)ConvertEnum(model.HedgeFlag);
            if (model.IDB != null) { ret.IDB = model.IDB; }
            ret.IsHeld = model.IsHeld;
            ret.Lots = model.Lots;
            ret.MyID = model.MyID;
            ret.MyIDSpecified = model.MyIDSpecified;
            ret.OpenClose = (OrderOpenOrClose)ConvertEnum(model.OpenClose);
            if (model.OrderID != null) { ret.OrderID = model.OrderID; }
            ret.OverrideCommission = model.OverrideCommission;
            if (model.Price != null) { ret.Price = model.Price; }
            ret.Side = (OrderSides)ConvertEnum(model.Side);
            ret.Status = model.Status;
            if (model.TraderAccount != null) { ret.TraderAccount = model.TraderAccount; }
            if (model.UserID != null) { ret.UserID = model.UserID; }
            if (model.SyradexBook != null)
            {
                ret.CBook = model.SyradexBook;
            }
            if (model.SyradexStrategy != null)
            {
                ret.CStrategy = model.SyradexStrategy;
            }
            return ret;
        }

        /// <summary>
        /// Follows the same pattern as the Fill conversion, plus RecordID and RecordTime.
        /// UnitQuantity is converted explicitly to double for the proto field.
        /// </summary>
        public static HistoryFill ToPb(this HistoryFillsModel model)
        {
            HistoryFill ret = new HistoryFill();
            if (model.APIID != null) { ret.APIID = model.APIID; }
            ret.BuyOrSell = (OrderSides)ConvertEnum(model.BuyOrSell);
            if (model.ClientOrderID != null) { ret.ClientOrderID = model.ClientOrderID; }
            ret.Commission = model.Commission;
            if (model.ContractDate != null) { ret.ContractDate = model.ContractDate; }
            if (model.ContractName != null) { ret.ContractName = model.ContractName; }
            if (model.ExchangeName != null) { ret.ExchangeName = model.ExchangeName; }
            ret.FilledTime = ToString(model.FilledTime);
            if (model.FillID != null) { ret.FillID = model.FillID; }
            ret.HedgeFlag = (PositionType)ConvertEnum(model.HedgeFlag);
            if (model.IDB != null) { ret.IDB = model.IDB; }
            ret.Lots = model.Lots;
            ret.OpenClose = (OrderOpenOrClose)ConvertEnum(model.OpenClose);
            if (model.OrderID != null) { ret.OrderID = model.OrderID; }
            if (model.Price != null) { ret.Price = model.Price; }
            ret.RecordID = model.RecordID;
            ret.RecordTime = ToString(model.RecordTime);
            ret.Status = model.Status;
            if (model.TraderAccount != null) { ret.TraderAccount = model.TraderAccount; }
            ret.UnitQuantity = (double)model.UnitQuantity;
            ret.UnPL = model.UnPL;
            if (model.UserID != null) { ret.UserID = model.UserID; }
            if (model.SyradexBook != null)
            {
                ret.CBook = model.SyradexBook;
            }
            if (model.SyradexStrategy != null)
            {
                ret.CStrategy = model.SyradexStrategy;
            }
            return ret;
        }

        /// <summary>
        /// Copies an order history record. OrderStatus and OrderType are the conversions that can
        /// fall back on EnumValueMapExceptions when names differ between the two enum types.
        /// SubmitTime and RecordTime use the millisecond format.
        /// </summary>
        public static HistoryOrder ToPb(this OrderHistoryModel model)
        {
            HistoryOrder ret = new HistoryOrder();
            ret.AmountFilled = model.AmountFilled;
            ret.AmountPending = model.AmountPending;
            ret.AmountRejected = model.AmountRejected;
            if (model.APIID != null) { ret.APIID = model.APIID; }
            if (model.AveragePrice != null) { ret.AveragePrice = model.AveragePrice; }
            ret.BuyOrSell = (OrderSides)ConvertEnum(model.BuyOrSell);
            if (model.ClientOrderID != null) { ret.ClientOrderID = model.ClientOrderID; }
            if (model.ContractDate != null) { ret.ContractDate = model.ContractDate; }
            if (model.ContractName != null) { ret.ContractName = model.ContractName; }
            if (model.ExchangeName != null) { ret.ExchangeName = model.ExchangeName; }
            ret.HedgeFlag = (PositionType)ConvertEnum(model.HedgeFlag);
            if (model.IDB != null) { ret.IDB = model.IDB; }
            ret.Lots = model.Lots;
            if (model.NonExecReason != null) { ret.NonExecReason = model.NonExecReason; }
            if (model.OldAPIID != null) { ret.OldAPIID = model.OldAPIID; }
            if (model.OldOrderID != null) { ret.OldOrderID = model.OldOrderID; }
            ret.OpenClose = (OrderOpenOrClose)ConvertEnum(model.OpenClose);
            if (model.OrderID != null) { ret.OrderID = model.OrderID; }
            ret.OrderStatus = (OrderStates)ConvertEnum(model.OrderStatus);
            ret.OrderType = (OrderTypes)ConvertEnum(model.OrderType);
            if (model.PendingAveragePrice != null) { ret.PendingAveragePrice = model.PendingAveragePrice; }
            if (model.Price1 != null) { ret.Price1 = model.Price1; }
            if (model.Price2 != null) { ret.Price2 = model.Price2; }
            ret.RecordID = model.RecordID;
            ret.RecordTime = ToString(model.RecordTime);
            if (model.RejectedAveragePrice != null) { ret.RejectedAveragePrice = model.RejectedAveragePrice; }
            ret.SubmitTime = ToString(model.SubmitTime);
            ret.SystemOrder = model.SystemOrder;
            if (model.TraderAccount != null) { ret.TraderAccount = model.TraderAccount; }
            // The proto property is spelled UserId, unlike the UserID used by the other messages.
            if (model.UserID != null) { ret.UserId = model.UserID; }
            return ret;
        }

        /// <summary>
        /// Copies the values as they are. UnitBuys and UnitSells are converted explicitly to
        /// double, and RecordTime uses the millisecond format.
        /// </summary>
        public static HistoryPosition ToPb(this HistoryPositionModel model)
        {
            HistoryPosition ret = new HistoryPosition();
            ret.BuyAvgPrice = model.BuyAvgPrice;
            ret.Buys = model.Buys;
            ret.ClosedPL = model.ClosedPL;
            ret.Commission = model.Commission;
            if (model.ContractDate != null) { ret.ContractDate = model.ContractDate; }
            if (model.ContractName != null) { ret.ContractName = model.ContractName; }
            if (model.Currency != null) { ret.Currency = model.Currency; }
            ret.DeltaStlUnPL = model.DeltaStlUnPL;
            ret.DeltaTotalPL = model.DeltaTotalPL;
            ret.DeltaTotalStlPL = model.DeltaTotalStlPL;
            ret.DeltaUnPL = model.DeltaUnPL;
            if (model.ExchangeName != null) { ret.ExchangeName = model.ExchangeName; }
            ret.HedgeFlag = (PositionType)ConvertEnum(model.HedgeFlag);
            if (model.IDB != null) { ret.IDB = model.IDB; }
            if (model.LastPrice != null) { ret.LastPrice = model.LastPrice; }
            if (model.LastStlPrice != null) { ret.LastStlPrice = model.LastStlPrice; }
            if (model.MtmPrice != null) { ret.MtmPrice = model.MtmPrice; }
            ret.RecordID = model.RecordID;
            ret.RecordTime = ToString(model.RecordTime);
            ret.SellAvgPrice = model.SellAvgPrice;
            ret.Sells = model.Sells;
            if (model.SettlementPrice != null) { ret.SettlementPrice = model.SettlementPrice; }
            ret.StlUnPL = model.StlUnPL;
            ret.TotalHistoricClosedPL = model.TotalHistoricClosedPL;
            if (model.TraderAccount != null) { ret.TraderAccount = model.TraderAccount; }
            ret.UnitBuys = (double)model.UnitBuys;
            ret.UnitSells = (double)model.UnitSells;
            ret.UnPL = model.UnPL;
            ret.UsedMargin = model.UsedMargin;
            return ret;
        }

        /// <summary>
        /// Converts the plain fields and their Close-prefixed counterparts separately. FilledTime
        /// and CloseFilledTime are each formatted with ToString, and both hedge flags and both
        /// open/close values go through ConvertEnum on their own.
        /// </summary>
        public static HistoryPositionDetail ToPb(this HistoryPositionDetailsModel model)
        {
            HistoryPositionDetail ret = new HistoryPositionDetail();
            if (model.APIID != null) { ret.APIID = model.APIID; }
            ret.BuyOrSell = (OrderSides)ConvertEnum(model.BuyOrSell);
            // CloseAPIID is written to the proto property spelled CloseAPIId.
            if (model.CloseAPIID != null) { ret.CloseAPIId = model.CloseAPIID; }
            ret.ClosedPL = model.ClosedPL;
            ret.CloseFilledTime = ToString(model.CloseFilledTime);
            if (model.CloseFillID != null) { ret.CloseFillID = model.CloseFillID; }
            ret.CloseHedgeFlag = (PositionType)ConvertEnum(model.CloseHedgeFlag);
            ret.CloseID = model.CloseID;
            ret.CloseOpenClose = (OrderOpenOrClose)ConvertEnum(model.CloseOpenClose);
            if (model.ClosePrice != null) { ret.ClosePrice = model.ClosePrice; }
            if (model.Comment != null) { ret.Comment = model.Comment; }
            if (model.ContractDate != null) { ret.ContractDate = model.ContractDate; }
            if (model.ContractName != null) { ret.ContractName = model.ContractName; }
            if (model.ExchangeName != null) { ret.ExchangeName = model.ExchangeName; }
            ret.FilledTime = ToString(model.FilledTime);
            if (model.FillID != null) { ret.FillID = model.FillID; }
            ret.HedgeFlag = (PositionType)ConvertEnum(model.HedgeFlag);
            ret.ID = model.ID;
            if (model.IDB != null) { ret.IDB = model.IDB; }
            ret.IsOld = model.IsOld;
            ret.Lots = model.Lots;
            ret.OpenClose = (OrderOpenOrClose)ConvertEnum(model.OpenClose);
            if (model.Price != null) { ret.Price = model.Price; }
            ret.RecordID = model.RecordID;
            ret.RecordTime = ToString(model.RecordTime);
            ret.StlUnPL = model.StlUnPL;
            if (model.TraderAccount != null) { ret.TraderAccount = model.TraderAccount; }
            ret.UnitQuantity = (double)model.UnitQuantity;
            ret.UnPL = model.UnPL;
            return ret;
        }

        /// <summary>
        /// Copies account history figures as they are. Only the null-guarded fields can be skipped,
        /// and RecordTime uses the millisecond format.
        /// </summary>
        public static HistoryUserAccount ToPb(this HistoryUserAccountModel model)
        {
            HistoryUserAccount ret = new HistoryUserAccount();
            ret.Balance = model.Balance;
            ret.Cash = model.Cash;
            if (model.Currency != null) { ret.Currency = model.Currency; }
            ret.DeltaStlUnPL = model.DeltaStlUnPL;
            ret.DeltaTotalPL = model.DeltaTotalPL;
            ret.DeltaTotalStlPL = model.DeltaTotalStlPL;
            ret.DeltaUnPL = model.DeltaUnPL;
            ret.Deposit = model.Deposit;
            ret.Equity = model.Equity;
            ret.Finance = model.Finance;
            if (model.IDB != null) { ret.IDB = model.IDB; }
            ret.LMECurrentPL = model.LMECurrentPL;
            if (model.LMEDate != null) { ret.LMEDate = model.LMEDate; }
            ret.LMEForwardPL = model.LMEForwardPL;
            ret.RecordID = model.RecordID;
            ret.RecordTime = ToString(model.RecordTime);
            ret.TotalClosedPL = model.TotalClosedPL;
            ret.TotalCommission = model.TotalCommission;
            ret.TotalDayBuys = model.TotalDayBuys;
            ret.TotalDaySells = model.TotalDaySells;
            ret.TotalHistoricClosedPL = model.TotalHistoricClosedPL;
            ret.TotalMargin = model.TotalMargin;
            ret.TotalNetPosition = model.TotalNetPosition;
            ret.TotalUnPL = model.TotalUnPL;
            if (model.TraderAccount != null) { ret.TraderAccount = model.TraderAccount; }
            ret.UnPLAtStl = model.UnPLAtStl;
            return ret;
        }

        /// <summary>
        /// Only the ID and the online flag carry over, with UserID becoming ID.
        /// </summary>
        public static LoginAccount ToPb(this UserModel model)
        {
            LoginAccount ret = new LoginAccount();
            if (model.UserID != null) { ret.ID = model.UserID; }
            ret.IsOnline = model.IsOnline;
            return ret;
        }

        /// <summary>
        /// TraderAccount becomes ID, together with the warning flag and the linked API and account.
        /// </summary>
        public static TraderAccount ToPb(this AccountModel model)
        {
            TraderAccount ret = new TraderAccount();
            if (model.TraderAccount != null) { ret.ID = model.TraderAccount; }
            ret.IsWarning = model.IsWarning;
            if (model.LinkedAPI != null) { ret.LinkedAPI = model.LinkedAPI; }
            if (model.LinkedAccount != null) { ret.LinkedAccount = model.LinkedAccount; }
            return ret;
        }

        /// <summary>
        /// Copies one permission entry: the access value, plus Location, Tag50 and TraderAccount
        /// when they are non-null.
        /// </summary>
        public static UserPermissionSingle ToPb(this UserPermissionModel model)
        {
            UserPermissionSingle ret = new UserPermissionSingle();
            ret.Access = model.Access;
            if (model.Location != null) { ret.Location = model.Location; }
            if (model.Tag50 != null) { ret.Tag50 = model.Tag50; }
            if (model.TraderAccount != null) { ret.TraderAccount = model.TraderAccount; }
            return ret;
        }

        /// <summary>
        /// Copies commission, margin and contract settings. Scalar fields are copied as they are,
        /// and only the guarded fields may be skipped.
        /// </summary>
        public static UserCommodity ToPb(this UserCommodityModel model)
        {
            UserCommodity ret = new UserCommodity();
            if (model.APIID != null) { ret.APIID = model.APIID; }
            ret.CloseCommissionPerLot = model.CloseCommissionPerLot;
            ret.CloseCommissionRate = model.CloseCommissionRate;
            ret.CommissionMode = model.CommissionMode;
            if (model.ContractDate != null) { ret.ContractDate = model.ContractDate; }
            if (model.ContractName != null) { ret.ContractName = model.ContractName; }
            ret.ContractPositionLimit = model.ContractPositionLimit;
            ret.CTCommissionPerLot = model.CTCommissionPerLot;
            ret.CTCommissionRate = model.CTCommissionRate;
            if (model.Currency != null) { ret.Currency = model.Currency; }
            ret.Enabled = model.Enabled;
            ret.EnableLargerSideMargin = model.EnableLargerSideMargin;
            if (model.ExchangeName != null) { ret.ExchangeName = model.ExchangeName; }
            ret.LongMarginPerLot = model.LongMarginPerLot;
            ret.LongMarginRate = model.LongMarginRate;
            ret.MarginMode = model.MarginMode;
            ret.OpenCommissionPerLot = model.OpenCommissionPerLot;
            ret.OpenCommissionRate = model.OpenCommissionRate;
            if (model.PointValue != null) { ret.PointValue = model.PointValue; }
            ret.ShortMarginPerLot = model.ShortMarginPerLot;
            ret.ShortMarginRate = model.ShortMarginRate;
            if (model.TickSize != null) { ret.TickSize = model.TickSize; }
            ret.TicksPerPoint = model.TicksPerPoint;
            if (model.UpTraderAccount != null) { ret.UpTraderAccount = model.UpTraderAccount; }
            return ret;
        }

        /// <summary>
        /// Returns the message held in the wrapper's oneof, typed as IMessage. None and any case
        /// not listed give null. The listed cases are the same fourteen message types that Wrap
        /// accepts, so unwrapping a wrapper made by Wrap gives back the message that was put in.
        /// </summary>
        public static IMessage Unwrap(this ProtoMessageWrapper wrapper)
        {
            switch (wrapper.PacketCase)
            {
                case ProtoMessageWrapper.PacketOneofCase.AccountBalance: return wrapper.AccountBalance;
                case ProtoMessageWrapper.PacketOneofCase.Accounts: return wrapper.Accounts;
                case ProtoMessageWrapper.PacketOneofCase.Commodities: return wrapper.Commodities;
                case ProtoMessageWrapper.PacketOneofCase.Contracts: return wrapper.Contracts;
                case ProtoMessageWrapper.PacketOneofCase.ErrorMessage: return wrapper.ErrorMessage;
                case ProtoMessageWrapper.PacketOneofCase.ExchangeRates: return wrapper.ExchangeRates;
                case ProtoMessageWrapper.PacketOneofCase.HistoryFills: return wrapper.HistoryFills;
                case ProtoMessageWrapper.PacketOneofCase.HistoryOrders: return wrapper.HistoryOrders;
                case ProtoMessageWrapper.PacketOneofCase.HistoryPositions: return wrapper.HistoryPositions;
                case ProtoMessageWrapper.PacketOneofCase.HistoryUserAccounts: return wrapper.HistoryUserAccounts;
                case ProtoMessageWrapper.PacketOneofCase.Login: return wrapper.Login;
                case ProtoMessageWrapper.PacketOneofCase.LogonStatus: return wrapper.LogonStatus;
                case ProtoMessageWrapper.PacketOneofCase.None: return null;
                case ProtoMessageWrapper.PacketOneofCase.OutstandingFills: return wrapper.OutstandingFills;
                case ProtoMessageWrapper.PacketOneofCase.UserCommodities: return wrapper.UserCommodities;
                default: return null;
            }
        }

        /// <summary>
        /// Puts pb into the matching oneof property of a new wrapper, and setting that property
        /// also sets PacketCase. Types are tested in turn and the first match wins. Other messages,
        /// such as UserPermission or Fill, give null, and so does a null pb, because an is test
        /// fails on null.
        /// </summary>
        public static ProtoMessageWrapper Wrap(this IMessage pb)
        {
            if (pb is AccountBalance) { return new ProtoMessageWrapper () { AccountBalance = (AccountBalance)pb }; }
            if (pb is Accounts) { return new ProtoMessageWrapper() { Accounts = (Accounts)pb }; }
            if (pb is Commodities) { return new ProtoMessageWrapper() { Commodities = (Commodities)pb }; }
            if (pb is Contracts) { return new ProtoMessageWrapper() { Contracts = (Contracts)pb }; }
            if (pb is ErrorMessage) { return new ProtoMessageWrapper() { ErrorMessage = (ErrorMessage)pb }; }
            if (pb is ExchangeRates) { return new ProtoMessageWrapper() { ExchangeRates = (ExchangeRates)pb }; }
            if (pb is HistoryFills) { return new ProtoMessageWrapper() { HistoryFills = (HistoryFills)pb }; }
            if (pb is HistoryOrders) { return new ProtoMessageWrapper() { HistoryOrders = (HistoryOrders)pb }; }
            if (pb is HistoryPositions) { return new ProtoMessageWrapper() { HistoryPositions = (HistoryPositions)pb }; }
            if (pb is HistoryUserAccounts) { return new ProtoMessageWrapper() { HistoryUserAccounts = (HistoryUserAccounts)pb }; }
            if (pb is Login) { return new ProtoMessageWrapper() { Login = (Login)pb }; }
            if (pb is LogonStatus) { return new ProtoMessageWrapper() { LogonStatus = (LogonStatus)pb }; }
            if (pb is OutstandingFills) { return new ProtoMessageWrapper() { OutstandingFills = (OutstandingFills)pb }; }
            if (pb is UserCommodities) { return new ProtoMessageWrapper() { UserCommodities = (UserCommodities)pb }; }
            return null;
        }
        /// <summary>
        /// Turns an incoming request message into the packet to send on, copying only what the
        /// request needs. AccountBalance keeps its trader account with Act LOAD, the history
        /// queries keep their Start and End range, and UserCommodities keeps its Act and trader
        /// account. The other handled types produce empty packets. ErrorMessage, Login, LogonStatus
        /// and any type not listed give null.
        /// </summary>
        public static IPacket ToPacket(this IMessage protoMessage)
        {
            if (null == protoMessage)
            {
                return null;
            }
            else if (protoMessage is AccountBalance)
            {
                AccountBalance ab = (AccountBalance)protoMessage;
                AccountBalancePacket packet = new AccountBalancePacket();
                packet.Act = AccountBalancePacket.Action.LOAD;
                packet.TraderAccount = ab.TraderAccount;
                return packet;
            }
            else if (protoMessage is Accounts)
            {
                return new ClientInitPacket();
            }
            else if (protoMessage is Commodities || protoMessage is ExchangeRates)
            {
                // Both message types map to one request packet, built with the values -1 and null.
                return new LoadReferenceDataPacket(-1, null);
            }
            else if (protoMessage is Contracts)
            {
                return new AllContractsPacket();
            }
            else if (protoMessage is HistoryFills)
            {
                HistoryFills hf = (HistoryFills)protoMessage;
                HistoryFillsPacket packet = new HistoryFillsPacket();
                // Start and End must be in the yyyyMMdd HHmmss format; anything else makes
                // ToDateTime throw InvalidProtoStringException out of ToPacket. The packed byte
                // arrays are set to empty arrays rather than left null.
                packet.Start = hf.Start.ToDateTime();
                packet.End = hf.End.ToDateTime();
                packet.PackedFills = new byte[0];
                return packet;
            }
            else if (protoMessage is HistoryOrders)
            {
                HistoryOrders ho = (HistoryOrders)protoMessage;
                HistoryOrdersPacket packet = new HistoryOrdersPacket();
                packet.Start = ho.Start.ToDateTime();
                packet.End = ho.End.ToDateTime();
                packet.PackedOrders = new byte[0];
                return packet;
            }
            else if (protoMessage is HistoryPositions)
            {
                HistoryPositions hp = (HistoryPositions)protoMessage;
                HistoryPositionsPacket packet = new HistoryPositionsPacket();
                packet.Start = hp.Start.ToDateTime();
                packet.End = hp.End.ToDateTime();
                packet.PackedItems = new byte[0];
                packet.PackedDetails = new byte[0];
                return packet;
            }
            else if (protoMessage is HistoryUserAccounts)
            {
                HistoryUserAccounts hua = (HistoryUserAccounts)protoMessage;
                HistoryUserAccountPacket packet = new HistoryUserAccountPacket();
                packet.Start = hua.Start.ToDateTime();
                packet.End = hua.End.ToDateTime();
                packet.PackedItems = new byte[0];
                return packet;
            }
            else if (protoMessage is OutstandingFills)
            {
                return new OutstandingFillsPacket();
            }
            else if (protoMessage is UserCommodities)
            {
                UserCommodities uc = (UserCommodities)protoMessage;
                UserCommodityPacket packet = new UserCommodityPacket();
                // Relies on the reversed EnumTypeMap entry added in the static constructor to map
                // the proto Act back to UserCommodityPacket.Action.
                packet.Act = (UserCommodityPacket.Action)ConvertEnum(uc.Act);
                if (uc.TraderAccount != null) { packet.TraderAccount = uc.TraderAccount; }
                return packet;
            }
            return null;
        }

        /// <summary>
        /// Maps null to an empty string and returns any other string unchanged.
        /// </summary>
        private static String ToNonNull(String str)
        {
            return (str == null) ? "" : str;
        }
    }
}
