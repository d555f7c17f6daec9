/*
 * Requests a battle with three values: an integer FuBenID, a list of integers WujiangIDList and an
 * integer SaodangCishu. Send stores the arguments straight into the fields and passes the object
 * to Packet.Sender, and receipt is signalled through the static Received event. The list travels
 * in protobuf and in GetPropertyAndValuePairs but is skipped by both DataRow methods. A round trip
 * through a row therefore carries only the two integers.
 */
namespace ixtador {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    [Serializable, ProtoBuf.ProtoContract(Name="BattleRequest_C2S")]
    public class BattleRequest_C2S : TFDateRowEntry, ProtoBuf.IExtensible
    {
        private int _FuBenID;
        private List<int> _WujiangIDList;
        private int _SaodangCishu;
        [ProtoBuf.ProtoMember(1, IsRequired=true, Name="FuBenID", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public virtual int FuBenID
        {
            get
            {
                return this._FuBenID;
            }
            set
            {
                if (this._FuBenID != value)
                {
                    this._FuBenID = value;
                    base.InvokePropertyChanged(1, "FuBenID", value);
                }
            }
        }

        /// <summary>
        /// Not required, unlike tags 1 and 3, which must be present.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired=false, Name="WujiangIDList", DataFormat=ProtoBuf.DataFormat.Default)]
        public virtual List<int> WujiangIDList
        {
            get
            {
                return this._WujiangIDList;
            }
            set
            {
                // Compares references, so only assigning a different list object notifies. Editing
                // items in the current list, or setting the same list again, is silent.
                if (this._WujiangIDList != value)
                {
                    this._WujiangIDList = value;
                    base.InvokePropertyChanged(2, "WujiangIDList", value);
                }
            }
        }

        /// <summary>
        /// Required like tag 1; with TwosComplement both are written as plain varints.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired=true, Name="SaodangCishu", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public virtual int SaodangCishu
        {
            get
            {
                return this._SaodangCishu;
            }
            set
            {
                if (this._SaodangCishu != value)
                {
                    this._SaodangCishu = value;
                    base.InvokePropertyChanged(3, "SaodangCishu", value);
                }
            }
        }

        public static event ReceiveHandler Received;

        public static void Send(int fubenid, List<int> wujiangidlist, int saodangcishu)
        {
            BattleRequest_C2S sendObj = new BattleRequest_C2S();
            sendObj._FuBenID = fubenid;
            // The message holds the caller's list object itself, not a copy.
            sendObj._WujiangIDList = wujiangidlist;
            sendObj._SaodangCishu = saodangcishu;
            Packet.Sender.Send(sendObj);
        }

        public static void InvokeReceivedEvent(BattleRequest_C2S obj, object data)
        {
            if (Received != null)
            {
                Received(obj, data);
            }
        }

        public void CopyBy(BattleRequest_C2S obj)
        {
            this._FuBenID = obj._FuBenID;
            // Afterward the list is shared with obj, so both messages see the same items.
            this._WujiangIDList = obj._WujiangIDList;
            this._SaodangCishu = obj._SaodangCishu;
        }

        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            // Only the integer columns are read, and WujiangIDList keeps whatever list it held
            // before.
            if (columns.Contains("FuBenID"))
            {
                this._FuBenID = (int) ChangeType(row["FuBenID"], typeof(int));
            }
            if (columns.Contains("SaodangCishu"))
            {
                this._SaodangCishu = (int) ChangeType(row["SaodangCishu"], typeof(int));
            }
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if (columns.Contains("FuBenID"))
            {
                row["FuBenID"] = this.FuBenID;
            }
            if (columns.Contains("SaodangCishu"))
            {
                row["SaodangCishu"] = this.SaodangCishu;
            }
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("FuBenID", this.FuBenID);
            // The list object itself is the value, which is null if no list was ever set.
            dictionary.Add("WujiangIDList", this.WujiangIDList);
            dictionary.Add("SaodangCishu", this.SaodangCishu);
            return dictionary;
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }

        public delegate void ReceiveHandler(ixtador.BattleRequest_C2S obj, object data);
    }
    
}
