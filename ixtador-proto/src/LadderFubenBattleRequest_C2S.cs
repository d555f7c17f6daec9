/*
 * Defines the client-to-server battle request, which carries FuBenID under tag 1 and SaodangCishu
 * under tag 3, both required 32-bit integers. Send(fubenid, saodangcishu) fills a new instance's
 * backing fields directly and passes it to the shared packet sender, so no property-changed
 * notification is raised. InvokeReceivedEvent delivers an instance to the static Received
 * subscribers. The DataRow methods map each field by its own column name, and each field is read
 * or written only when that column exists.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    /// <summary>
    /// 客户端请求俩德尔副本战斗
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name="LadderFubenBattleRequest_C2S")]
    public class LadderFubenBattleRequest_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        #region Property

        /// <summary>
        /// Backing field for tag 1; the setter's notification also uses 1, so the two numbers stay
        /// in step.
        /// </summary>
        private int _FuBenID;
        /// <summary>
        /// IsRequired means the field is always written, including a value of 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="FuBenID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int FuBenID
        {
            get { return _FuBenID; }
            set
            {
                // Re-assigning the current FuBenID returns before the notification; changing it
                // from 3 to 4 notifies once with tag 1.
                if (_FuBenID == value)
                    return;
                _FuBenID = value;
                InvokePropertyChanged(1, "FuBenID", value);
            }
        }

        /// <summary>
        /// Backing field for tag 3; the notification call below passes the same 3, not the field's
        /// position in the class.
        /// </summary>
        private int _SaodangCishu;
        /// <summary>
        /// Tag 3 is this field's wire identity, so the peer's contract must also use 3 for it.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name="SaodangCishu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int SaodangCishu
        {
            get { return _SaodangCishu; }
            set
            {
                // Setting SaodangCishu to 2 when it is already 2 raises nothing.
                if (_SaodangCishu == value)
                    return;
                _SaodangCishu = value;
                InvokePropertyChanged(3, "SaodangCishu", value);
            }
        }

        #endregion
        #region Event
        /// <summary>
        /// 客户端请求俩德尔副本战斗 - 事件
        /// </summary>
        public static event ReceiveHandler Received;
        /// <summary>
        /// Arguments map in order: fubenid to tag 1 and saodangcishu to tag 3.
        /// </summary>
        public static void Send(int fubenid, int saodangcishu)
        {
            LadderFubenBattleRequest_C2S r = new LadderFubenBattleRequest_C2S();
            r._FuBenID = fubenid;
            r._SaodangCishu = saodangcishu;
            ixtador.Packet.Sender.Send(r);
        }
        #endregion
        public delegate void ReceiveHandler(LadderFubenBattleRequest_C2S obj, object data);
        public static void InvokeReceivedEvent(LadderFubenBattleRequest_C2S obj, object data)
        {
            ReceiveHandler handler = Received;
            if (handler != null) handler(obj, data);
        }
        public void CopyBy(LadderFubenBattleRequest_C2S obj)
        {
            // Both values are copied, so later changes to obj do not affect this instance.
            this._FuBenID = obj._FuBenID;
            this._SaodangCishu = obj._SaodangCishu;
        }
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if(columns.Contains("FuBenID")) {
                // Without a FuBenID column, the current value stays; otherwise the cell is
                // converted and unboxed to Int32.
                this._FuBenID = (Int32)ChangeType(row["FuBenID"], typeof(Int32));
            }
            if(columns.Contains("SaodangCishu")) {
                // Checked separately, so a row with only SaodangCishu leaves FuBenID unchanged.
                this._SaodangCishu = (Int32)ChangeType(row["SaodangCishu"], typeof(Int32));
            }
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            // Only existing columns receive values; a table without SaodangCishu gets just
            // FuBenID.
            if(columns.Contains("FuBenID")) {
                row["FuBenID"] = this.FuBenID;
            }
            if(columns.Contains("SaodangCishu")) {
                row["SaodangCishu"] = this.SaodangCishu;
            }
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> valuePair = new Dictionary<string, object>();
            // The keys use the same spelling as the column names in the row methods.
            valuePair.Add("FuBenID", this.FuBenID);
            valuePair.Add("SaodangCishu", this.SaodangCishu);
            return valuePair;
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
