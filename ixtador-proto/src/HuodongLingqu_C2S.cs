/*
 * Carries HuodongID and Batch as longs, the same two fields as HuodongIsGetAwards, under the
 * separate contract name HuodongLingqu_C2S. Send fills a new instance and passes it to
 * Packet.Sender. InvokeReceivedEvent hands received instances to the static Received event. The
 * TFDateRowEntry overrides map both fields to DataRow columns of the same names. Setters notify
 * through InvokePropertyChanged only when a value differs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HuodongLingqu_C2S")]
    public class HuodongLingqu_C2S : global::TFDateRowEntry, global::ProtoBuf.IExtensible
    {
		public delegate void ReceiveHandler(HuodongLingqu_C2S obj, object data);
		/// <summary>
		/// Static, so every subscriber hears about every HuodongLingqu_C2S passed to
		/// InvokeReceivedEvent.
		/// </summary>
		public static event ReceiveHandler Received;
		
		/// <summary>
		/// huodongid fills tag 1 and batch tag 2; direct field writes mean no change notification
		/// for the new object.
		/// </summary>
		public static void Send(long huodongid, long batch)
		{
		    var obj = new HuodongLingqu_C2S();
		    
		    obj._HuodongID = huodongid;
		    obj._Batch = batch;
			
            Packet.Sender.Send(obj);
		}
		
		public static void InvokeReceivedEvent(HuodongLingqu_C2S obj, object data)
		{
			// A null check guards the no-subscriber case; handlers then run synchronously in the
			// order they were added.
			if (Received != null) Received(obj, data);
		}
		
		public void CopyBy(HuodongLingqu_C2S obj)
		{
		    this._HuodongID = obj._HuodongID;
		    this._Batch = obj._Batch;
		
		}
		
		/// <summary>
		/// A column missing from the table leaves its field as it was. A present value must unbox
		/// as long after ChangeType, or InvalidCastException is thrown.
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
        /// Only columns the table already has are written, using the virtual getters.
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
        
        /// <summary>
        /// Each call returns a new dictionary with boxed copies of the current values.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var dict = new Dictionary<string, object>();
            dict.Add("HuodongID", this.HuodongID);
            dict.Add("Batch", this.Batch);
            return dict;
        }


        private long _HuodongID;
        /// <summary>
        /// IsRequired forces the field onto the wire even at 0; TwosComplement varint encoding
        /// makes negative longs ten bytes long.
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
                // Batch 2 to 2 raises nothing; 2 to 3 raises InvokePropertyChanged(2, "Batch", 3).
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
