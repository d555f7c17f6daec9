/*
 * Pairs an int TimeType with a long Time as two required protobuf fields and converts the pair to
 * and from DataRow columns and a name-value dictionary. Property setters notify through
 * InvokePropertyChanged only when the value differs. Send fills a new instance's fields directly
 * and gives it to Packet.Sender. UserRecTime_S2C carries lists of these, and received single
 * instances reach the static Received event via InvokeReceivedEvent.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using static ixtador.Packet;
using System.Data;
using System.Threading;
namespace ixtador
{
    [global::ProtoBuf.ProtoContract(Name=@"RecTime")]
    [Serializable]
    public  class RecTime:TFDateRowEntry,  IExtensible
    {
    
        private int _TimeType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TimeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public  virtual int TimeType
        {
            get => _TimeType;
            set
            {
                if (_TimeType != value)
                {
                    _TimeType = value;
        InvokePropertyChanged(1, "TimeType", value);
                }
                
            }
        }
    
        private long _Time;
        /// <summary>
        /// Time is a 64-bit varint without zigzag, so zero and small positive values are short, but
        /// any negative value costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public  virtual long Time
        {
            get => _Time;
            set
            {
                if (_Time != value)
                {
                    _Time = value;
        InvokePropertyChanged(2, "Time", value);
                }
                
            }
        }
    

        public delegate void ReceiveHandler(RecTime obj, object data);
        private static ReceiveHandler _Received;
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler original, current;
                do
                {
                    original = _Received;
                    var newValue = (ReceiveHandler)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref _Received, newValue, original);
                } while (current != original);
            }
            remove
            {
                ReceiveHandler original, current;
                do
                {
                    original = _Received;
                    var newValue = (ReceiveHandler)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref _Received, newValue, original);
                } while (current != original);
            }
        }
        public static void Send(int timetype,long time)
        {
            var rt = new RecTime();

            rt._TimeType = timetype;
            // Fields are assigned directly, so no change notification fires for this short-lived
            // message.
            rt._Time = time;
            Packet.Sender.Send(rt);
        }

        public static void InvokeReceivedEvent(RecTime obj,object data)
        {
            // Every handler sees the same obj instance, so a change one handler makes is visible
            // to the next.
            _Received?.Invoke(obj,data);
        }
        public void CopyBy(RecTime obj)
        {
            // Copies both values and leaves the source untouched; a null obj throws
            // NullReferenceException before either field changes.
            _TimeType=obj._TimeType;
            _Time=obj._Time;
        }

        public override void FillByDataRow(DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("TimeType")) _TimeType = (global::System.Int32)ChangeType(row["TimeType"],typeof(global::System.Int32));
            // Each column is read independently: a table with Time but no TimeType updates Time
            // alone. The unboxing cast needs ChangeType to return exactly a boxed Int64; a boxed
            // Int32 would throw InvalidCastException.
            if (columns.Contains("Time")) _Time = (global::System.Int64)ChangeType(row["Time"],typeof(global::System.Int64));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("TimeType")) row["TimeType"] = TimeType;
            // Columns the table lacks are skipped, not added.
            if (columns.Contains("Time")) row["Time"] = Time;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var rt = new Dictionary<string, object>();
            rt.Add("TimeType",TimeType);
            rt.Add("Time",Time);
            return rt;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
