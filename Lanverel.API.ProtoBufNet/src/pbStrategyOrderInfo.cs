/*
 * Holds the full state of one strategy order as a protobuf-net message: identity, contract, type,
 * side, lots, fill amount, prices, times and free-form options. Fields 1 to 33 travel on the wire.
 * IsPrimaryOrder, FilledValue and Index have no ProtoMember, so they stay local to whichever
 * process sets them. GetCopy gives a shallow copy, and ToString renders the order as one log line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    [ProtoContract]
    public class pbStrategyOrderInfo : pbMessage
    {
        [ProtoMember(1, IsRequired = true)]
        public string Group { get; set; }

        [ProtoMember(2, IsRequired = true)]
        public APIType APIType { get; set; }
        
        [ProtoMember(3, IsRequired = false)]
        public string UserName { get; set; }

        [ProtoMember(4, IsRequired = false)]
        public string TraderAccount { get; set; }

        [ProtoMember(5, IsRequired = false)]
        public string ExchangeName { get; set; }

        [ProtoMember(6, IsRequired = false)]
        public string ContractName { get; set; }

        [ProtoMember(7, IsRequired = false)]
        public string ContractDate { get; set; }//.ToString("yyyyMM")

        [ProtoMember(8, IsRequired = true)]
        public string OrderID { get; set; }

        [ProtoMember(9, IsRequired = false)]
        public string OldOrderID { get; set; }//OrderID of old order which is modified

        [ProtoMember(10, IsRequired = false)]
        public OrderStates Status { get; set; }

        [ProtoMember(11, IsRequired = true)]
        public OrderTypes Type { get; set; }

        [ProtoMember(12, IsRequired = true)]
        public OrderSides Side { get; set; }

        [ProtoMember(13, IsRequired = true)]
        public int Lots { get; set; }

        [ProtoMember(14, IsRequired = false)]
        public int AmountFilled { get; set; }

        [ProtoMember(15, IsRequired = false)]
        public string Price1 { get; set; }

        [ProtoMember(16, IsRequired = false)]
        public string Price2 { get; set; }

        [ProtoMember(17, IsRequired = false)]
        public string AveragePrice { get; set; }

        [ProtoMember(18, IsRequired = false)]
        public string NonExecReason { get; set; }

        [ProtoMember(19, IsRequired = false)]
        public DateTime LastUpdateTime { get; set; }

        [ProtoMember(20, IsRequired = false)]
        public DateTime SubmitTime { get; set; }

        [ProtoMember(21, IsRequired = false)]
        public DateTime GoodTillDate { get; set; }

        [ProtoMember(22, IsRequired = false)]
        public long SeqNo { get; set; }

        [ProtoMember(23, IsRequired = false)]
        public string ClientOrderID { get; set; }

        [ProtoMember(24, IsRequired = false)]
        public string OpenClose { get; set; }

        [ProtoMember(25, IsRequired = false)]
        public string HedgeFlag { get; set; }

        [ProtoMember(26, IsRequired = false)]
        public int SystemOrder { get; set; }

        [ProtoMember(27, IsRequired = false)]
        public string IDB { get; set; }

        [ProtoMember(28, IsRequired = false)]
        public string Condition { get; set; }

        /// <summary>
        /// Options is a reference type, so GetCopy hands the same dictionary to the copy, and keys
        /// added or removed on one are seen by the other. ToString prints its entries in the
        /// dictionary's enumeration order.
        /// </summary>
        [ProtoMember(29, IsRequired = false)]
        public Dictionary<string, string> Options { get; set; }

        [ProtoMember(30, IsRequired = false)]
        public string AutoClosePrice { get; set; }

        [ProtoMember(31, IsRequired = false)]
        public DateTime AutoCancelTime { get; set; }

        [ProtoMember(32, IsRequired = false)]
        public string SyradexBook { get; set; }

        [ProtoMember(33, IsRequired = false)]
        public string SyradexStrategy { get; set; }


        /// <summary>
        /// These three properties are not ProtoMembers. They are lost in serialization and read
        /// back as false, 0 and 0 on the receiving side, but GetCopy does copy them.
        /// </summary>
        public bool IsPrimaryOrder { get; set; }
        public double FilledValue { get; set; }
        public int Index { get; set; }//index in order blotter grid

        /// <summary>
        /// MemberwiseClone makes a shallow copy: strings, enums, numbers and DateTimes are
        /// independent afterwards, but Options is shared with the original.
        /// </summary>
        public pbStrategyOrderInfo GetCopy()
        {
            return (pbStrategyOrderInfo)this.MemberwiseClone();
        }

        /// <summary>
        /// Log text only. Null strings print as empty because Append(null) appends nothing.
        /// SyradexBook and SyradexStrategy are not printed. Times use the current culture's long
        /// formats.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("OrderInfo: ");
            // Enum fields are written by name through ToString, and a value with no named member
            // prints as its number. Doubles such as FilledValue use the current culture, so they
            // may show a comma as the decimal separator.
            sb.Append("Group=").Append(this.Group).Append(", APIType=").Append(this.APIType.ToString()).Append(", UserName=").Append(this.UserName).Append(", TraderAccount=").Append(this.TraderAccount).Append(", ExchangeName=").Append(this.ExchangeName).Append(", ContractName=").Append(this.ContractName).Append(", ContractDate=").Append(this.ContractDate).Append(", OrderID=").Append(this.OrderID).Append(", OldOrderID=").Append(this.OldOrderID).Append(", Status=").Append(this.Status.ToString()).Append(", Type=").Append(this.Type.ToString()).Append(", Side=").Append(this.Side.ToString()).Append(", Lots=").Append(this.Lots).Append(", AmountFilled=").Append(this.AmountFilled).Append(", Price1=").Append(this.Price1).Append(", Price2=").Append(this.Price2).Append(", AveragePrice=").Append(this.AveragePrice)
                .Append(", NonExecReason=").Append(this.NonExecReason).Append(", SeqNo=").Append(this.SeqNo).Append(", ClientOrderID=").Append(this.ClientOrderID).Append(", OpenClose=").Append(this.OpenClose).Append(", HedgeFlag=").Append(this.HedgeFlag).Append(", SystemOrder=").Append(this.SystemOrder).Append(", IDB=").Append(this.IDB).Append(", Condition=").Append(this.Condition)
                .Append(", AutoClosePrice=").Append(this.AutoClosePrice)
                .Append(", IsPrimaryOrder=").Append(this.IsPrimaryOrder)
                .Append(", FilledValue=").Append(this.FilledValue)
                .Append(", Index=").Append(this.Index);
            // This one variable is reused for each time field to shorten the calls below.
            DateTime t;
            // Only AutoCancelTime gets its date, and the long date and time strings are joined
            // with no separator. An unset time under en-US prints as Monday, January 1,
            // 000112:00:00 AM.
            t = this.AutoCancelTime; sb.Append(", AutoCancelTime=").Append(t.ToLongDateString() + t.ToLongTimeString());
            // These three lines print only the time of day, so a SubmitTime or GoodTillDate on one
            // day reads the same as one at the same hour on any other day.
            t = this.LastUpdateTime; sb.Append(", LastUpdateTime=").Append(t.ToLongTimeString());
            t = this.SubmitTime; sb.Append(", SubmitTime=").Append(t.ToLongTimeString());
            t = this.GoodTillDate; sb.Append(", GoodTillDate=").Append(t.ToLongTimeString());
            // The null check lets an order that was deserialized without options still be logged,
            // and an empty dictionary adds nothing. Each entry becomes its own
            // OptionKey/OptionValue pair.
            if (this.Options != null && this.Options.Count > 0)
            {
                foreach (KeyValuePair<string, string> item in this.Options)
                {
                    sb.Append(", OptionKey=").Append(item.Key).Append(", OptionValue=").Append(item.Value);
                }
            }
            return sb.ToString();
        }
    }
}
