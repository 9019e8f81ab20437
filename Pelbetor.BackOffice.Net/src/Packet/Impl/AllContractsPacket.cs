/*
 * Serializable contract list: ContractModel copies a protobuf contract record field by field into
 * a plain serializable object, and LegModel does the same for each leg. The packet has a model
 * list and a byte array field, both null until set.
 */
using System;
using System.Collections.Generic;
using Lanverel.API.ProtoBufNet;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class AllContractsPacket : IPacket
    {
        public IList<ContractModel> Contracts;
        public byte[] Compressed;
    }

    [Serializable]
    public class ContractModel
    {
        public string APIID { set; get; }
        public APIType APIType { set; get; }
        public string ExchangeName { set; get; }
        public string ContractName { set; get; }
        public string ContractDate { set; get; }
        public string Currency { set; get; }
        public double ExchangeRate { set; get; }
        public double OnePoint { set; get; }
        public string TickSize { set; get; }
        public int TicksPerPoint { set; get; }
        public string LastTradeDate { set; get; }
        public string ExpiryDate { set; get; }
        public int GTStatus { set; get; }
        public int NumberOfLegs { set; get; }
        public IList<LegModel> Legs { set; get; }

        /// <summary>
        /// A null source string is skipped and leaves the property null; value fields such as
        /// OnePoint and GTStatus copy directly.
        /// </summary>
        public ContractModel(pbContractInfo pb)
        {
            if (pb.APIID != null)
            {
                this.APIID = pb.APIID;
            }
            this.APIType = pb.APIType;

            if (pb.ExchangeName != null)
            {
                this.ExchangeName = pb.ExchangeName;
            }
            if (pb.ContractName != null)
            {
                this.ContractName = pb.ContractName;
            }
            if (pb.ContractDate != null)
            {
                this.ContractDate = pb.ContractDate;
            }
            // Currency and ExchangeRate both come from the nested currency object; when it is
            // null, Currency stays null and ExchangeRate stays 0.
            if (pb.Currency != null && pb.Currency.Currency != null)
            {
                this.Currency = pb.Currency.Currency;
            }
            if (pb.Currency != null)
            {
                this.ExchangeRate = pb.Currency.ExchangeRate;
            }
            this.OnePoint = pb.OnePoint;
            if (pb.TickSize != null)
            {
                this.TickSize = pb.TickSize;
            }
            this.TicksPerPoint = pb.TicksPerPoint;
            if (pb.LastTradeDate != null)
            {
                this.LastTradeDate = pb.LastTradeDate;
            }
            if (pb.ExpiryDate != null)
            {
                this.ExpiryDate = pb.ExpiryDate;
            }
            this.GTStatus = pb.GTStatus;

            // NumberOfLegs is copied as sent, not counted from Legs, so the two may differ.
            this.NumberOfLegs = pb.NumberOfLegs;

            // Legs stays null when the source has no legs or an empty list, so readers must test
            // for null rather than expect an empty list.
            if (pb.Legs != null && pb.Legs.Count > 0)
            {
                this.Legs = new List<LegModel>();
                foreach (Leg leg in pb.Legs)
                {
                    this.Legs.Add(new LegModel(leg));
                }
            }
        }
    }


    [Serializable]
    public class LegModel
    {
        public string LegContract { set; get; }
        public int LegVol { set; get; }

        /// <summary>
        /// Copies the leg's contract name and volume; a null leg throws here.
        /// </summary>
        public LegModel(Leg leg)
        {
            this.LegContract = leg.LegContract;
            this.LegVol = leg.LegVol;
        }
    }
}
