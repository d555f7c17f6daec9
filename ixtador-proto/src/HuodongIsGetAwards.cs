/*
 * Carries two long values, HuodongID and Batch, as a protobuf message, and serves as the element
 * type of HuodongIsGetAwards_S2C.HuodongIsGetAwardsList. Send builds an instance from its
 * arguments and passes it to Packet.Sender. InvokeReceivedEvent forwards received instances to the
 * static Received event. DataRow mapping goes through the TFDateRowEntry overrides, and setters
 * raise InvokePropertyChanged only when a value changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HuodongIsGetAwards")]
    public class HuodongIsGetAwards : global::TFDateRowEntry, global::ProtoBuf.IExtensible
    {
		public delegate void ReceiveHandler(HuodongIsGetAwards obj, object data);
		/// <summary>
		/// One static subscriber list serves all instances; handlers stay attached until removed.
		/// </summary>
		public static event ReceiveHandler Received;
		
		/// <summary>
		/// Fields are written directly, so the new object raises no change notification before
		/// Packet.Sender gets it.
		/// </summary>
		public static void Send(long huodongid, long batch)
		{
		    var obj = new HuodongIsGetAwards();
		    
		    obj._HuodongID = huodongid;
		    obj._Batch = batch;
			
            Packet.Sender.Send(obj);
		}
		
		public static void InvokeReceivedEvent(HuodongIsGetAwards obj, object data)
		{
			// With no subscribers there is no call; otherwise each handler runs on the caller's
			// thread in subscription order.
			if (Received != null) Received(obj, data);
		}
		
		public void CopyBy(HuodongIsGetAwards obj)
		{
		    this._HuodongID = obj._HuodongID;
		    this._Batch = obj._Batch;
		
		}
		
		/// <summary>
		/// Missing columns leave their fields unchanged. The (long) unboxing cast requires
		/// ChangeType to return a boxed long, so a boxed int here would throw InvalidCastException.
		/// </summary>
		public override void FillByDataRow(global::System.Data.DataRow row)
        {
            var collection = row.Table.Columns;
            {
                bool found = collection.Contains("HuodongID");
                if (found) this._HuodongID = (long)global::TFDateRowEntry.ChangeType(row["HuodongID"], typeof(long));
            }
            {
                bool found = collection.Contains("Batch");
                if (found) this._Batch = (long)global::TFDateRowEntry.ChangeType(row["Batch"], typeof(long));
            }
        }
        
        /// <summary>
        /// Writes through the virtual getters and skips any column the table lacks.
        /// </summary>
        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            var collection = row.Table.Columns;

            {
                bool found = collection.Contains("HuodongID");
                if (found) row["HuodongID"] = this.HuodongID;
            }
            {
                bool found = collection.Contains("Batch");
                if (found) row["Batch"] = this.Batch;
            }
        }
        
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // A fresh dictionary per call, holding boxed copies of both values as they stand now.
            var dict = new Dictionary<string, object>();
            dict.Add("HuodongID", this.HuodongID);
            dict.Add("Batch", this.Batch);
            return dict;
        }


        private long _HuodongID;
        /// <summary>
        /// TwosComplement stores the long as a plain varint, so negative values take ten bytes;
        /// IsRequired makes a 0 still get written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"HuodongID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long HuodongID
        {
            get
            {
                return this._HuodongID; 
            }
            set
            {
                // Only a real change notifies: HuodongID 5 to 5 raises nothing, while 5 to 8
                // raises InvokePropertyChanged(1, "HuodongID", 8).
                if (this._HuodongID != value)
                {
                    this._HuodongID = value;
                    this.InvokePropertyChanged((int)1, "HuodongID", (object)value);
                }
            }
        }
        private long _Batch;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Batch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long Batch
        {
            get
            {
                return this._Batch; 
            }
            set
            {
                if (this._Batch != value)
                {
                    this._Batch = value;
                    this.InvokePropertyChanged((int)2, "Batch", (object)value);
                }
            }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

}
