/*
 * Defines one buff entry with two integers, BuyID under tag 1 and BuffID under tag 2, and it is
 * also the element type of the Buffs list in InitLadderBuff_S2C. Each property setter passes its
 * own tag number to the property-changed call. The class has the same static Send, Received and
 * InvokeReceivedEvent plumbing as the message types, plus DataRow and key-value mapping. In
 * FillByDataRow each column is matched on its own, so a row that has only some of the columns
 * updates only those fields.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    /// <summary>
    /// 购买的俩德尔Buff
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name="LadderBuff")]
    public class LadderBuff : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        #region Property

        /// <summary>
        /// Backing field for tag 1; Send and CopyBy assign it directly and skip the setter's
        /// notification.
        /// </summary>
        private int _BuyID;
        /// <summary>
        /// TwosComplement writes the int as a plain varint: 1 takes one byte, while a negative
        /// value such as -1 takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="BuyID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int BuyID
        {
            get { return _BuyID; }
            set
            {
                // An unchanged value returns early; changing it from 7 to 9 raises the
                // notification with tag 1 and the value 9.
                if (_BuyID == value)
                    return;
                _BuyID = value;
                InvokePropertyChanged(1, "BuyID", value);
            }
        }

        /// <summary>
        /// Backing field for tag 2; tag numbers are the wire identity and must not be reused for
        /// another field.
        /// </summary>
        private int _BuffID;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name="BuffID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int BuffID
        {
            get { return _BuffID; }
            set
            {
                // An unchanged value is skipped, so setting BuffID to 9 when it is already 9
                // notifies nothing.
                if (_BuffID == value)
                    return;
                _BuffID = value;
                InvokePropertyChanged(2, "BuffID", value);
            }
        }

        #endregion
        #region Event
        /// <summary>
        /// 俩德尔Buff - 事件
        /// </summary>
        public static event ReceiveHandler Received;
        public static void Send(int buyid, int buffid)
        {
            LadderBuff r = new LadderBuff();
            r._BuyID = buyid;
            r._BuffID = buffid;
            ixtador.Packet.Sender.Send(r);
        }
        #endregion
        public delegate void ReceiveHandler(LadderBuff obj, object data);
        public static void InvokeReceivedEvent(LadderBuff obj, object data)
        {
            ReceiveHandler handler = Received;
            if (handler != null) handler(obj, data);
        }
        public void CopyBy(LadderBuff obj)
        {
            // Copies both value fields, so the instances stay independent afterwards.
            this._BuyID = obj._BuyID;
            this._BuffID = obj._BuffID;
        }
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            // With a row holding only BuffID, BuyID keeps its old value and only BuffID is
            // converted and assigned.
            if(columns.Contains("BuyID")) {
                this._BuyID = (Int32)ChangeType(row["BuyID"], typeof(Int32));
            }
            if(columns.Contains("BuffID")) {
                this._BuffID = (Int32)ChangeType(row["BuffID"], typeof(Int32));
            }
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            // Values are written through the getters, and only into columns the table already has;
            // no column is added.
            if(columns.Contains("BuyID")) {
                row["BuyID"] = this.BuyID;
            }
            if(columns.Contains("BuffID")) {
                row["BuffID"] = this.BuffID;
            }
        }

        /// <summary>
        /// Returns a new dictionary on each call with exactly the keys BuyID and BuffID.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> valuePair = new Dictionary<string, object>();
            valuePair.Add("BuyID", this.BuyID);
            valuePair.Add("BuffID", this.BuffID);
            return valuePair;
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
