/*
 * Carries two integers, Seq and HunposhiID, as a protobuf message and maps them to and from
 * DataRow columns through the TFDateRowEntry base. Send builds a new instance from its arguments
 * and passes it to Packet.Sender. InvokeReceivedEvent raises the static Received event for
 * instances that arrive. Setters raise InvokePropertyChanged with the field's tag only on a real
 * change, while Send, CopyBy and FillByDataRow bypass them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HunxiaWujiangHunposhi")]
    public class HunxiaWujiangHunposhi : global::TFDateRowEntry, global::ProtoBuf.IExtensible
    {
		public delegate void ReceiveHandler(HunxiaWujiangHunposhi obj, object data);
		/// <summary>
		/// Static event shared by every instance of this class, so any subscriber sees every
		/// message passed to InvokeReceivedEvent.
		/// </summary>
		public static event ReceiveHandler Received;
		
		/// <summary>
		/// seq goes to tag 1 and hunposhiid to tag 2; the fields are set directly, so no change
		/// notification fires.
		/// </summary>
		public static void Send(int seq, int hunposhiid)
		{
		    var obj = new HunxiaWujiangHunposhi();
		    
		    obj._Seq = seq;
		    obj._HunposhiID = hunposhiid;
			
            Packet.Sender.Send(obj);
		}
		
		public static void InvokeReceivedEvent(HunxiaWujiangHunposhi obj, object data)
		{
			// Does nothing without subscribers; otherwise handlers run synchronously in
			// subscription order.
			if (Received != null) Received(obj, data);
		}
		
		public void CopyBy(HunxiaWujiangHunposhi obj)
		{
		    this._Seq = obj._Seq;
		    this._HunposhiID = obj._HunposhiID;
		
		}
		
		/// <summary>
		/// A column absent from the table leaves its field as it was. Present values must come back
		/// from ChangeType as a boxed int, or the cast throws InvalidCastException.
		/// </summary>
		public override void FillByDataRow(global::System.Data.DataRow row)
        {
            var collection = row.Table.Columns;
            {
                bool found = collection.Contains("Seq");
                if (found) this._Seq = (int)global::TFDateRowEntry.ChangeType(row["Seq"], typeof(int));
            }
            {
                bool found = collection.Contains("HunposhiID");
                if (found) this._HunposhiID = (int)global::TFDateRowEntry.ChangeType(row["HunposhiID"], typeof(int));
            }
        }
        
        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            var collection = row.Table.Columns;

            {
                bool found = collection.Contains("Seq");
                // Reads through the virtual getters and writes only columns the table already has.
                if (found) row["Seq"] = this.Seq;
            }
            {
                bool found = collection.Contains("HunposhiID");
                if (found) row["HunposhiID"] = this.HunposhiID;
            }
        }
        
        /// <summary>
        /// Returns a new dictionary of boxed current values on each call.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var dict = new Dictionary<string, object>();
            dict.Add("Seq", this.Seq);
            dict.Add("HunposhiID", this.HunposhiID);
            return dict;
        }


        private int _Seq;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Seq
        {
            get
            {
                return this._Seq; 
            }
            set
            {
                // Assigning the current value is a no-op: Seq 3 to 3 raises nothing, while 3 to 4
                // raises InvokePropertyChanged(1, "Seq", 4).
                if (this._Seq != value)
                {
                    this._Seq = value;
                    this.InvokePropertyChanged((int)1, "Seq", (object)value);
                }
            }
        }
        private int _HunposhiID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"HunposhiID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int HunposhiID
        {
            get
            {
                return this._HunposhiID; 
            }
            set
            {
                if (this._HunposhiID != value)
                {
                    this._HunposhiID = value;
                    this.InvokePropertyChanged((int)2, "HunposhiID", (object)value);
                }
            }
        }

        /// <summary>
        /// Returns null whatever createIfMissing is, so no extension object is supplied.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

}
