/*
 * Wraps a list of ChoujiangItem in one protobuf message under tag 1. Send stores the caller's list
 * in a new instance and passes it to Packet.Sender. InvokeReceivedEvent raises the static Received
 * event for received messages. The list takes no part in the DataRow overrides; each element is
 * encoded with the ChoujiangItem contract.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InitChoujiangItem_S2C")]
    public class InitChoujiangItem_S2C : global::TFDateRowEntry, global::ProtoBuf.IExtensible
    {
		public delegate void ReceiveHandler(InitChoujiangItem_S2C obj, object data);
		public static event ReceiveHandler Received;
		
		public static void Send(System.Collections.Generic.List<ChoujiangItem> itemlist)
		{
		    var obj = new InitChoujiangItem_S2C();
		    
		    // Keeps the caller's list reference rather than a copy.
		    obj._ItemList = itemlist;
			
            Packet.Sender.Send(obj);
		}
		
		public static void InvokeReceivedEvent(InitChoujiangItem_S2C obj, object data)
		{
			if (Received != null) Received(obj, data);
		}
		
		public void CopyBy(InitChoujiangItem_S2C obj)
		{
		    // Shares obj's list instead of copying it, so later edits to that list show through
		    // both instances.
		    this._ItemList = obj._ItemList;
		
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
            // The dictionary holds the same list object, or null when none was set.
            dict.Add("ItemList", this.ItemList);
            return dict;
        }


        private global::System.Collections.Generic.List<ChoujiangItem> _ItemList;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ItemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual global::System.Collections.Generic.List<ChoujiangItem> ItemList
        {
            get
            {
                return this._ItemList; 
            }
            set
            {
                // Compares references, so a different list with equal items still raises
                // InvokePropertyChanged(1, "ItemList", list).
                if (this._ItemList != value)
                {
                    this._ItemList = value;
                    this.InvokePropertyChanged((int)1, "ItemList", (object)value);
                }
            }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

}
