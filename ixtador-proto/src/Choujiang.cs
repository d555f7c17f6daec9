/*
 * Defines a protobuf-net message with an int Type (tag 1), a long Time (tag 2) and an int Count
 * (tag 3). InitChoujiang_S2C carries a list of these. Send builds one from its arguments and sends
 * it, and InvokeReceivedEvent forwards a received instance to the static Received handlers. The
 * DataRow methods copy each field to or from a column of the same name when that column exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;

namespace ixtador
{
    [Serializable, ProtoContract(Name = @"Choujiang")]
    public class Choujiang : TFDateRowEntry, IExtensible
    {
        public delegate void ReceiveHandler(Choujiang obj, object data);
        public static event ReceiveHandler Received;

        private int _Type;
        /// <summary>
        /// All three tags are required, so protobuf-net writes them even when they are zero. Type
        /// and Count use two's-complement varints, so a negative int still takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = DataFormat.TwosComplement)]
        public virtual int Type
        {
            get
            {
                return _Type;
            }
            set
            {
                // Reassigning an equal value skips InvokePropertyChanged. A real change passes tag
                // 1, the name and the new value.
                if (this._Type != value)
                {
                    this._Type = value;
                    InvokePropertyChanged(1, @"Type", value);
                }
            }
        }

        private long _Time;
        [ProtoMember(2, IsRequired = true, Name = @"Time", DataFormat = DataFormat.TwosComplement)]
        public virtual long Time
        {
            get
            {
                return _Time;
            }
            set
            {
                if (this._Time != value)
                {
                    this._Time = value;
                    InvokePropertyChanged(2, @"Time", value);
                }
            }
        }

        private int _Count;
        [ProtoMember(3, IsRequired = true, Name = @"Count", DataFormat = DataFormat.TwosComplement)]
        public virtual int Count
        {
            get
            {
                return _Count;
            }
            set
            {
                if (this._Count != value)
                {
                    this._Count = value;
                    InvokePropertyChanged(3, @"Count", value);
                }
            }
        }
        public static void Send(int type, long time, int count)
        {
            Choujiang obj = new Choujiang();
            obj._Type = type;
            obj._Time = time;
            obj._Count = count;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(Choujiang obj, object data)
        {
            // Handlers run in subscription order on the caller's thread. With no subscribers the
            // call does nothing.
            if (Received != null)
                Received(obj, data);
        }

        public void CopyBy(Choujiang obj)
        {
            this._Type = obj._Type;
            this._Time = obj._Time;
            this._Count = obj._Count;
        }
        public override void FillByDataRow(DataRow row)
        {
            var cols = row.Table.Columns;
            // Each field is read only if its column exists, so a row holding just Count updates
            // Count and leaves Type and Time unchanged. Values are converted with ChangeType
            // before the cast.
            if (cols.Contains(@"Type")) _Type = (int)ChangeType(row["Type"], typeof(int));
            if (cols.Contains(@"Time")) _Time = (long)ChangeType(row["Time"], typeof(long));
            if (cols.Contains(@"Count")) _Count = (int)ChangeType(row["Count"], typeof(int));
        }
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var cols = row.Table.Columns;
            if (cols.Contains(@"Type")) row["Type"] = this.Type;
            if (cols.Contains(@"Time")) row["Time"] = this.Time;
            if (cols.Contains(@"Count")) row["Count"] = this.Count;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var rst = new Dictionary<string, object>();
            rst.Add(@"Type", this.Type);
            rst.Add(@"Time", this.Time);
            rst.Add(@"Count", this.Count);
            return rst;
        }

        #region Implementation of IExtensible
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
        #endregion
    }
}
