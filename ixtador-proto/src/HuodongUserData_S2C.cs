/*
 * Wraps a list of HuodongUserData in one protobuf message under tag 1. Send puts the caller's list
 * into a new instance and passes it to Packet.Sender. InvokeReceivedEvent forwards arrivals to the
 * static Received event. The DataRow overrides leave the row and the list untouched, so only the
 * property and GetPropertyAndValuePairs expose the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HuodongUserData_S2C")]
    public class HuodongUserData_S2C : global::TFDateRowEntry, global::ProtoBuf.IExtensible
    {
		public delegate void ReceiveHandler(HuodongUserData_S2C obj, object data);
		public static event ReceiveHandler Received;
		
		public static void Send(System.Collections.Generic.List<HuodongUserData> huodonguserdatalist)
		{
		    var obj = new HuodongUserData_S2C();
		    
		    // The caller's List object is stored as is, not copied.
		    obj._HuodongUserDataList = huodonguserdatalist;
			
            Packet.Sender.Send(obj);
		}
		
		public static void InvokeReceivedEvent(HuodongUserData_S2C obj, object data)
		{
			if (Received != null) Received(obj, data);
		}
		
		public void CopyBy(HuodongUserData_S2C obj)
		{
		    // Both instances end up sharing one list, so changes to its items or length through
		    // either are seen by both.
		    this._HuodongUserDataList = obj._HuodongUserDataList;
		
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
            // Adds the list reference itself, which may be null if no list was set.
            dict.Add("HuodongUserDataList", this.HuodongUserDataList);
            return dict;
        }


        private global::System.Collections.Generic.List<HuodongUserData> _HuodongUserDataList;
        /// <summary>
        /// IsRequired false means a null or empty list adds nothing to the encoded message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HuodongUserDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual global::System.Collections.Generic.List<HuodongUserData> HuodongUserDataList
        {
            get
            {
                return this._HuodongUserDataList; 
            }
            set
            {
                // Reference comparison: a new list with identical contents still notifies, the
                // same list object does not.
                if (this._HuodongUserDataList != value)
                {
                    this._HuodongUserDataList = value;
                    this.InvokePropertyChanged((int)1, "HuodongUserDataList", (object)value);
                }
            }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

}
