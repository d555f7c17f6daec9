/*
 * Packs four required values into one protobuf message, tags 1 to 4: a long ZhandouTime, an int
 * Seed, and two byte arrays, AttackData and DefenceData. Send assembles them for Packet.Sender,
 * and InvokeReceivedEvent dispatches received instances to the static Received subscribers. All
 * four fields also map to DataRow columns of the same names. Each setter reports changes through
 * InvokePropertyChanged using the field's tag. The byte arrays are held as they are, and nothing
 * here reads their contents.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace ixtador
{
    /// <summary>
    /// 下发战斗详情
    ///
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"ArenaJiluZhandou_S2C")]
    public class ArenaJiluZhandou_S2C : TFDateRowEntry, IExtensible
    {
        public delegate void ReceiveHandler(ArenaJiluZhandou_S2C obj, object data);
        static ReceiveHandler s_Received;
        public static event ReceiveHandler Received
        {
            // Lock-free add: CompareExchange publishes the combined delegate only if s_Received is
            // still the value read. A concurrent change makes the loop retry against the value it
            // returned.
            add
            {
                ReceiveHandler handler;
                ReceiveHandler receiveHandler = s_Received;
                do
                {
                    handler = receiveHandler;
                    ReceiveHandler value2 = (ReceiveHandler)Delegate.Combine(handler, value);
                    receiveHandler = System.Threading.Interlocked.CompareExchange(ref s_Received, value2, handler);
                }
                while ((object)receiveHandler != handler);
            }
            // Same retry pattern for removal. Removing the only handler sets s_Received back to
            // null.
            remove
            {
                ReceiveHandler handler;
                ReceiveHandler receiveHandler = s_Received;
                do
                {
                    handler = receiveHandler;
                    ReceiveHandler value2 = (ReceiveHandler)Delegate.Remove(handler, value);
                    receiveHandler = System.Threading.Interlocked.CompareExchange(ref s_Received, value2, handler);
                }
                while ((object)receiveHandler != handler);
            }
        }
        public static void Send(global::System.Int64 zhandoutime, global::System.Int32 seed, global::System.Byte[] attackdata, global::System.Byte[] defencedata)
        {
            ArenaJiluZhandou_S2C obj = new ArenaJiluZhandou_S2C();
            // Fields are assigned directly, so no change events fire. The two arrays are stored by
            // reference.
            obj._ZhandouTime = zhandoutime;
            obj._Seed = seed;
            obj._AttackData = attackdata;
            obj._DefenceData = defencedata;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(ArenaJiluZhandou_S2C obj, object data)
        {
            // Nothing is raised when no handler is attached.
            if (s_Received == null)
                return;
            s_Received(obj, data);
        }
        public void CopyBy(ArenaJiluZhandou_S2C obj)
        {
            // Shallow copy: the two numbers are copied by value, but both arrays are shared with
            // obj.
            _ZhandouTime = obj._ZhandouTime;
            _Seed = obj._Seed;
            _AttackData = obj._AttackData;
            _DefenceData = obj._DefenceData;
        }
        private global::System.Int64 _ZhandouTime;
        /// <summary>
        /// An Int64 with TwosComplement is written as a plain varint: small positive values are
        /// short, and negatives always take ten bytes. IsRequired writes the field even when it is
        /// 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ZhandouTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual global::System.Int64 ZhandouTime
        {
            get { return _ZhandouTime; }
            set
            {
                if (_ZhandouTime != value)
                {
                    _ZhandouTime = value;
                    InvokePropertyChanged(1, "ZhandouTime", value);
                }
            }
        }
        private global::System.Int32 _Seed;
        /// <summary>
        /// Seed uses the same varint encoding and is written even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual global::System.Int32 Seed
        {
            get { return _Seed; }
            set
            {
                if (_Seed != value)
                {
                    _Seed = value;
                    InvokePropertyChanged(2, "Seed", value);
                }
            }
        }
        private byte[] _AttackData;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"AttackData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual global::System.Byte[] AttackData
        {
            get { return _AttackData; }
            set
            {
                // Compares arrays by reference, so an in-place edit of the AttackData bytes raises
                // no notification. The same holds for DefenceData.
                if (_AttackData != value)
                {
                    _AttackData = value;
                    InvokePropertyChanged(3, "AttackData", value);
                }
            }
        }
        /// <summary>
        /// Without an access modifier the field is still private, like the other backing fields.
        /// </summary>
        byte[] _DefenceData;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"DefenceData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual global::System.Byte[] DefenceData
        {
            get { return _DefenceData; }
            set
            {
                if (_DefenceData != value)
                {
                    _DefenceData = value;
                    InvokePropertyChanged(4, "DefenceData", value);
                }
            }
        }

        public override void FillByDataRow(global::System.Data.DataRow _row)
        {
            global::System.Data.DataColumnCollection cols = _row.Table.Columns;
            // The numeric columns go through ChangeType. The byte-array columns are cast directly
            // and must already hold byte[], so a DBNull cell fails with InvalidCastException. A
            // missing column leaves its field as it was.
            if (cols.Contains(@"ZhandouTime"))
                _ZhandouTime = (long)ChangeType(_row[@"ZhandouTime"], typeof(long));
            if (cols.Contains(@"Seed"))
                _Seed = (int)ChangeType(_row[@"Seed"], typeof(int));
            if (cols.Contains(@"AttackData"))
                _AttackData = (byte[])(_row[@"AttackData"]);
            if (cols.Contains(@"DefenceData"))
                _DefenceData = (byte[])(_row[@"DefenceData"]);
        }

        public override void FillDataRowBySelf(ref global::System.Data.DataRow _row)
        {
            global::System.Data.DataColumnCollection cols = _row.Table.Columns;
            // Only columns that exist in the row's table are written. The row passed by ref is
            // modified in place and is not replaced.
            if (cols.Contains(@"ZhandouTime"))
                _row[@"ZhandouTime"] = ZhandouTime;
            if (cols.Contains(@"Seed"))
                _row[@"Seed"] = Seed;
            if (cols.Contains(@"AttackData"))
                _row[@"AttackData"] = AttackData;
            if (cols.Contains(@"DefenceData"))
                _row[@"DefenceData"] = DefenceData;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // The keys match the protobuf member names, and all four fields are included.
            var values = new Dictionary<string, object>();
            values.Add("ZhandouTime", this.ZhandouTime);
            values.Add("Seed", this.Seed);
            values.Add("AttackData", this.AttackData);
            values.Add("DefenceData", this.DefenceData);
            return values;
        }
        /// <summary>
        /// Returns null for every call, even when createIfMissing is true, so no extension object
        /// is ever supplied.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
    }
}
