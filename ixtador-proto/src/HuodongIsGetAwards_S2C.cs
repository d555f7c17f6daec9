/*
 * Wraps a list of HuodongIsGetAwards in one protobuf message under tag 1. Send stores the caller's
 * list in a new instance and passes it to Packet.Sender. Received messages reach the static
 * Received event through InvokeReceivedEvent. The DataRow overrides read and write no columns, so
 * the list appears only through its property and GetPropertyAndValuePairs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HuodongIsGetAwards_S2C")]
    public class HuodongIsGetAwards_S2C : global::TFDateRowEntry, global::ProtoBuf.IExtensible
    {
		public delegate void ReceiveHandler(HuodongIsGetAwards_S2C obj, object data);
		public static event ReceiveHandler Received;
		
		public static void Send(System.Collections.Generic.List<HuodongIsGetAwards> huodongisgetawardslist)
		{
		    var obj = new HuodongIsGetAwards_S2C();
		    
		    // Stores the caller's list itself, not a copy, so the message and the caller share one
		    // List object.
		    obj._HuodongIsGetAwardsList = huodongisgetawardslist;
			
            Packet.Sender.Send(obj);
		}
		
		public static void InvokeReceivedEvent(HuodongIsGetAwards_S2C obj, object data)
		{
			if (Received != null) Received(obj, data);
		}
		
		public void CopyBy(HuodongIsGetAwards_S2C obj)
		{
		    // Shares the list with obj rather than copying it, so an item added through either
		    // instance shows in both.
		    this._HuodongIsGetAwardsList = obj._HuodongIsGetAwardsList;
		
		}
		
		public override void FillByDataRow(global::System.Data.DataRow row)
        {
            var collection = row.Table.Columns;
        }
        
        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            var collection = row.Table.Columns;

        }
        
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var dict = new Dictionary<string, object>();
            // The entry holds the list reference itself, which is null when no list was ever set.
            dict.Add("HuodongIsGetAwardsList", this.HuodongIsGetAwardsList);
            return dict;
        }


        private global::System.Collections.Generic.List<HuodongIsGetAwards> _HuodongIsGetAwardsList;
        /// <summary>
        /// With IsRequired false, a null or empty list writes nothing for tag 1; each element is
        /// encoded under the HuodongIsGetAwards contract.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HuodongIsGetAwardsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual global::System.Collections.Generic.List<HuodongIsGetAwards> HuodongIsGetAwardsList
        {
            get
            {
                return this._HuodongIsGetAwardsList; 
            }
            set
            {
                // Comparison is by reference: a different list with equal contents still raises
                // InvokePropertyChanged, while re-assigning the same list object raises nothing.
                if (this._HuodongIsGetAwardsList != value)
                {
                    this._HuodongIsGetAwardsList = value;
                    this.InvokePropertyChanged((int)1, "HuodongIsGetAwardsList", (object)value);
                }
            }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

}
