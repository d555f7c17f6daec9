/*
 * Defines a server-to-client message that returns a list of LadderFuben entries in Fubens, encoded
 * by protobuf-net as repeated tag 1. Send puts the caller's list into a new instance and passes it
 * to the shared packet sender. InvokeReceivedEvent delivers an instance to the static Received
 * subscribers. The list never passes through a DataRow, and CopyBy and GetPropertyAndValuePairs
 * keep the same list object, so every holder sees the same entries.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    /// <summary>
    /// 返回可以挑战的难度列表
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name="InitLadderFuben_S2C")]
    public class InitLadderFuben_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        #region Property

        /// <summary>
        /// Null until a list is assigned by Send, CopyBy or the setter, so callers should check
        /// before enumerating.
        /// </summary>
        private List<global::ixtador.LadderFuben> _Fubens;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="Fubens", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual List<global::ixtador.LadderFuben> Fubens
        {
            get { return _Fubens; }
            set
            {
                // Reference equality only: re-assigning the identical list object is skipped,
                // while any other list object raises the notification.
                if (_Fubens == value)
                    return;
                _Fubens = value;
                InvokePropertyChanged(1, "Fubens", value);
            }
        }

        #endregion
        #region Event
        /// <summary>
        /// 返回可以挑战的难度列表 - 事件
        /// </summary>
        public static event ReceiveHandler Received;
        public static void Send(List<LadderFuben> fubens)
        {
            InitLadderFuben_S2C r = new InitLadderFuben_S2C();
            // Bypasses the setter, so no notification fires while the outgoing message is being
            // built.
            r._Fubens = fubens;
            ixtador.Packet.Sender.Send(r);
        }
        #endregion
        public delegate void ReceiveHandler(InitLadderFuben_S2C obj, object data);
        public static void InvokeReceivedEvent(InitLadderFuben_S2C obj, object data)
        {
            // The local copy keeps the null check and the call consistent if Received changes
            // concurrently.
            ReceiveHandler handler = Received;
            if (handler != null) handler(obj, data);
        }
        public void CopyBy(InitLadderFuben_S2C obj)
        {
            // Afterwards both instances point at one list, so a later Add through either one
            // affects both.
            this._Fubens = obj._Fubens;
        }
        public override void FillByDataRow(DataRow row)
        {
            // The row is not consulted, so the current Fubens value is kept.
            DataColumnCollection columns = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> valuePair = new Dictionary<string, object>();
            // The dictionary holds the list reference itself, which may be null.
            valuePair.Add("Fubens", this.Fubens);
            return valuePair;
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
