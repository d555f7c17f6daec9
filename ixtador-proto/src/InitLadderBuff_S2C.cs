/*
 * Defines a server-to-client message that carries a list of LadderBuff entries in Buffs,
 * serialized by protobuf-net under tag 1 as a repeated nested message. Send stores the caller's
 * list in a new instance and passes it to the shared packet sender. InvokeReceivedEvent hands an
 * instance to the static Received subscribers. The DataRow methods skip the list entirely. CopyBy
 * and GetPropertyAndValuePairs pass on the same list reference, so no step here copies the
 * LadderBuff items.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    /// <summary>
    /// 初始化俩德尔Buff的列表
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name="InitLadderBuff_S2C")]
    public class InitLadderBuff_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        #region Property

        /// <summary>
        /// Starts as null; every element is a LadderBuff, so each one carries a BuyID and a BuffID.
        /// </summary>
        private List<global::ixtador.LadderBuff> _Buffs;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="Buffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual List<global::ixtador.LadderBuff> Buffs
        {
            get { return _Buffs; }
            set
            {
                // This is a reference comparison: assigning the same list object again is ignored,
                // but an equal copy raises the notification.
                if (_Buffs == value)
                    return;
                _Buffs = value;
                InvokePropertyChanged(1, "Buffs", value);
            }
        }

        #endregion
        #region Event
        /// <summary>
        /// 初始化俩德尔Buff的列表 - 事件
        /// </summary>
        public static event ReceiveHandler Received;
        public static void Send(List<LadderBuff> buffs)
        {
            InitLadderBuff_S2C r = new InitLadderBuff_S2C();
            // Writes the field directly, so building the message raises no property-changed
            // notification.
            r._Buffs = buffs;
            ixtador.Packet.Sender.Send(r);
        }
        #endregion
        public delegate void ReceiveHandler(InitLadderBuff_S2C obj, object data);
        public static void InvokeReceivedEvent(InitLadderBuff_S2C obj, object data)
        {
            ReceiveHandler handler = Received;
            if (handler != null) handler(obj, data);
        }
        public void CopyBy(InitLadderBuff_S2C obj)
        {
            // Shares the list with obj rather than cloning it or its LadderBuff items.
            this._Buffs = obj._Buffs;
        }
        public override void FillByDataRow(DataRow row)
        {
            // Nothing is read from the row, because a list of nested entries has no column mapping
            // here.
            DataColumnCollection columns = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> valuePair = new Dictionary<string, object>();
            // The value may be null when no list was ever assigned.
            valuePair.Add("Buffs", this.Buffs);
            return valuePair;
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
