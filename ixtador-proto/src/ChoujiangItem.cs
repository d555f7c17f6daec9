/*
 * Carries six integer values as one protobuf message and moves them between instances and DataRow
 * columns through the TFDateRowEntry base. Send fills a new instance's fields and passes it to
 * Packet.Sender. Received instances reach listeners through InvokeReceivedEvent and the static
 * Received event. Property setters report changes via InvokePropertyChanged, but Send, CopyBy and
 * FillByDataRow write the fields directly and report nothing. InitChoujiangItem_S2C carries lists
 * of these objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChoujiangItem")]
    public class ChoujiangItem : global::TFDateRowEntry, global::ProtoBuf.IExtensible
    {
		/// <summary>
		/// Handlers get the message plus an untyped data object, chosen by whoever calls
		/// InvokeReceivedEvent.
		/// </summary>
		public delegate void ReceiveHandler(ChoujiangItem obj, object data);
		/// <summary>
		/// Static, so one subscriber list serves every ChoujiangItem in the process, and a handler
		/// stays attached until it is removed.
		/// </summary>
		public static event ReceiveHandler Received;
		
		/// <summary>
		/// The arguments land on the fields in protobuf tag order 1 to 6, and the new object is
		/// handed on without being kept here.
		/// </summary>
		public static void Send(int templateid, int count, int level, int quality, int wujiangid, int huobiid)
		{
		    var obj = new ChoujiangItem();
		    
		    obj._TemplateID = templateid;
		    obj._Count = count;
		    obj._Level = level;
		    obj._Quality = quality;
		    obj._WujiangID = wujiangid;
		    obj._HuobiID = huobiid;
			
            Packet.Sender.Send(obj);
		}
		
		public static void InvokeReceivedEvent(ChoujiangItem obj, object data)
		{
			// With no subscribers nothing happens. Otherwise handlers run synchronously on the
			// calling thread in subscription order, and an exception from one stops those after
			// it.
			if (Received != null) Received(obj, data);
		}
		
		/// <summary>
		/// Overwrites all six fields from obj without change notifications; a null obj throws
		/// NullReferenceException on the first read.
		/// </summary>
		public void CopyBy(ChoujiangItem obj)
		{
		    this._TemplateID = obj._TemplateID;
		    this._Count = obj._Count;
		    this._Level = obj._Level;
		    this._Quality = obj._Quality;
		    this._WujiangID = obj._WujiangID;
		    this._HuobiID = obj._HuobiID;
		
		}
		
		/// <summary>
		/// Every column is optional: a missing one leaves its field untouched. So a row holding
		/// only Count = 4 and Level = 2 changes just those two fields, and no notifications fire
		/// because fields are set directly.
		/// </summary>
		public override void FillByDataRow(global::System.Data.DataRow row)
        {
            var collection = row.Table.Columns;
            {
                bool found = collection.Contains("TemplateID");
                // The (int) unboxing cast needs ChangeType to return a boxed int; any other boxed
                // type throws InvalidCastException.
                if (found) this._TemplateID = (int)global::TFDateRowEntry.ChangeType(row["TemplateID"], typeof(int));
            }
            {
                bool found = collection.Contains("Count");
                if (found) this._Count = (int)global::TFDateRowEntry.ChangeType(row["Count"], typeof(int));
            }
            {
                bool found = collection.Contains("Level");
                if (found) this._Level = (int)global::TFDateRowEntry.ChangeType(row["Level"], typeof(int));
            }
            {
                bool found = collection.Contains("Quality");
                if (found) this._Quality = (int)global::TFDateRowEntry.ChangeType(row["Quality"], typeof(int));
            }
            {
                bool found = collection.Contains("WujiangID");
                if (found) this._WujiangID = (int)global::TFDateRowEntry.ChangeType(row["WujiangID"], typeof(int));
            }
            {
                bool found = collection.Contains("HuobiID");
                if (found) this._HuobiID = (int)global::TFDateRowEntry.ChangeType(row["HuobiID"], typeof(int));
            }
        }
        
        /// <summary>
        /// Columns the table lacks are skipped, and values are read through the getters, so
        /// overrides of these virtual properties decide what lands in the row.
        /// </summary>
        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            var collection = row.Table.Columns;

            {
                bool found = collection.Contains("TemplateID");
                if (found) row["TemplateID"] = this.TemplateID;
            }
            {
                bool found = collection.Contains("Count");
                if (found) row["Count"] = this.Count;
            }
            {
                bool found = collection.Contains("Level");
                if (found) row["Level"] = this.Level;
            }
            {
                bool found = collection.Contains("Quality");
                if (found) row["Quality"] = this.Quality;
            }
            {
                bool found = collection.Contains("WujiangID");
                if (found) row["WujiangID"] = this.WujiangID;
            }
            {
                bool found = collection.Contains("HuobiID");
                if (found) row["HuobiID"] = this.HuobiID;
            }
        }
        
        /// <summary>
        /// Each call builds a new dictionary holding boxed copies of the current values, so later
        /// property changes leave an earlier result as it was.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var dict = new Dictionary<string, object>();
            dict.Add("TemplateID", this.TemplateID);
            dict.Add("Count", this.Count);
            dict.Add("Level", this.Level);
            dict.Add("Quality", this.Quality);
            dict.Add("WujiangID", this.WujiangID);
            dict.Add("HuobiID", this.HuobiID);
            return dict;
        }


        /// <summary>
        /// The ProtoMember tag on each property below matches the number its setter passes to
        /// InvokePropertyChanged; keep both in step if tags change.
        /// </summary>
        private int _TemplateID;
        /// <summary>
        /// IsRequired makes protobuf-net write the field even when it is 0. TwosComplement uses a
        /// plain varint, so a negative value such as -1 costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TemplateID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int TemplateID
        {
            get
            {
                return this._TemplateID; 
            }
            set
            {
                // Equal values are ignored: setting TemplateID from 7 to 7 raises nothing, while 7
                // to 9 raises InvokePropertyChanged(1, "TemplateID", 9). The other five setters
                // follow the same rule with their own tags.
                if (this._TemplateID != value)
                {
                    this._TemplateID = value;
                    this.InvokePropertyChanged((int)1, "TemplateID", (object)value);
                }
            }
        }
        private int _Count;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Count
        {
            get
            {
                return this._Count; 
            }
            set
            {
                if (this._Count != value)
                {
                    this._Count = value;
                    this.InvokePropertyChanged((int)2, "Count", (object)value);
                }
            }
        }
        private int _Level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Level
        {
            get
            {
                return this._Level; 
            }
            set
            {
                if (this._Level != value)
                {
                    this._Level = value;
                    this.InvokePropertyChanged((int)3, "Level", (object)value);
                }
            }
        }
        private int _Quality;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Quality
        {
            get
            {
                return this._Quality; 
            }
            set
            {
                if (this._Quality != value)
                {
                    this._Quality = value;
                    this.InvokePropertyChanged((int)4, "Quality", (object)value);
                }
            }
        }
        private int _WujiangID;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"WujiangID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int WujiangID
        {
            get
            {
                return this._WujiangID; 
            }
            set
            {
                if (this._WujiangID != value)
                {
                    this._WujiangID = value;
                    this.InvokePropertyChanged((int)5, "WujiangID", (object)value);
                }
            }
        }
        private int _HuobiID;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"HuobiID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int HuobiID
        {
            get
            {
                return this._HuobiID; 
            }
            set
            {
                if (this._HuobiID != value)
                {
                    this._HuobiID = value;
                    this.InvokePropertyChanged((int)6, "HuobiID", (object)value);
                }
            }
        }

        /// <summary>
        /// Returns null for either createIfMissing value, so this message never supplies an
        /// extension object.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

}
