/*
 * Defines LueduoZhizaoPaihangbang_S2C, a protobuf-net message whose only field is an optional
 * repeated list of LueduoZhizaoPaiming entries under tag 1. The setter notifies through
 * InvokePropertyChanged only when a different list instance is assigned. Send wraps a list and
 * hands it to Packet.Sender.Send, and received messages reach handlers of the static Received
 * event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using static ixtador.Packet;

namespace ixtador
{
    using ListLueduoZhizaoPaiming = global::System.Collections.Generic.List<LueduoZhizaoPaiming>;

    #region LueduoZhizaoPaihangbang_S2C
    [global::System.Serializable, ProtoContract(Name = @"LueduoZhizaoPaihangbang_S2C")]
    public class LueduoZhizaoPaihangbang_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The element type LueduoZhizaoPaiming is encoded by its own contract. An empty list
        /// writes no bytes, so on the wire it looks the same as null.
        /// </summary>
        private ListLueduoZhizaoPaiming _LueduoZhizaoPaimingList;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"LueduoZhizaoPaimingList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual ListLueduoZhizaoPaiming LueduoZhizaoPaimingList
        {
            get { return _LueduoZhizaoPaimingList; }
            set
            {
                if (this._LueduoZhizaoPaimingList != value)
                {
                    this._LueduoZhizaoPaimingList = value;
                    InvokePropertyChanged(1, "LueduoZhizaoPaimingList", value);
                }
            }
        }


        public delegate void ReceiveHandler(LueduoZhizaoPaihangbang_S2C obj, object data);
        public static event ReceiveHandler Received;
        public static void Send(ListLueduoZhizaoPaiming LueduoZhizaoPaimingList)
        {
            var obj = new LueduoZhizaoPaihangbang_S2C();
            // The list is stored by reference, not copied.
            obj._LueduoZhizaoPaimingList = LueduoZhizaoPaimingList;
            Packet.Sender.Send(obj);
        }

        public static void InvokeReceivedEvent(LueduoZhizaoPaihangbang_S2C obj, object data)
        {
            if(Received != null)
                Received(obj, data);
        }

        public void CopyBy(LueduoZhizaoPaihangbang_S2C obj)
        {
            // Afterwards both messages share one list instance.
            _LueduoZhizaoPaimingList = obj._LueduoZhizaoPaimingList;
        }

        public override void FillByDataRow(System.Data.DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref System.Data.DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
        }

        /// <summary>
        /// GetPropertyPairs
        /// </summary>
        public override System.Collections.Generic.IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var pairList = new Dictionary<string, object>();
            // The value is the list itself, which may be null.
            pairList.Add("LueduoZhizaoPaimingList", LueduoZhizaoPaimingList);
            return pairList;
        }

        /// <summary>
        /// Null means protobuf-net has no extension object in which to keep fields with unknown
        /// tags on this instance.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }
    #endregion
            
}
namespace mw_cln
{
}
