/*
 * Describes one entry as a protobuf message with three fields: an int ID (tag 1), a byte array Att
 * (tag 2) and an optional list of ArenaJiluZhandouWujiangSkill (tag 3). It is the element type of
 * ArenaJiluZhandouData's list. Send builds an instance from its three arguments and passes it to
 * Packet.Sender, and received objects are dispatched through the static Received event. ID and Att
 * round-trip through DataRow columns of the same names. Skills is carried only by protobuf, CopyBy
 * and GetPropertyAndValuePairs.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace ixtador
{
    /// <summary>
    /// 战斗武将属性
    ///
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"ArenaJiluZhandouWujiang")]
    public class ArenaJiluZhandouWujiang : TFDateRowEntry, IExtensible
    {
        public delegate void ReceiveHandler(ArenaJiluZhandouWujiang obj, object data);
        static ReceiveHandler s_Received;
        public static event ReceiveHandler Received
        {
            // Retries until CompareExchange confirms that s_Received was not replaced between the
            // read and the write. Each pass rebuilds the combined delegate from the value most
            // recently seen.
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
            // Mirrors add. Removing a handler that is absent leaves s_Received as it was.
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
        public static void Send(global::System.Int32 id, global::System.Byte[] att, global::System.Collections.Generic.List<ArenaJiluZhandouWujiangSkill> skills)
        {
            ArenaJiluZhandouWujiang obj = new ArenaJiluZhandouWujiang();
            // Fields are set directly, bypassing InvokePropertyChanged. att and skills are stored
            // as given, not copied.
            obj._ID = id;
            obj._Att = att;
            obj._Skills = skills;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(ArenaJiluZhandouWujiang obj, object data)
        {
            // Returns without doing anything when no handler is subscribed.
            if (s_Received == null)
                return;
            s_Received(obj, data);
        }
        public void CopyBy(ArenaJiluZhandouWujiang obj)
        {
            // Shallow copy: afterwards the Att array and the Skills list are shared with obj.
            _ID = obj._ID;
            _Att = obj._Att;
            _Skills = obj._Skills;
        }
        private global::System.Int32 _ID;
        /// <summary>
        /// TwosComplement writes ID as a plain varint: 150 takes two bytes (0x96 0x01), while any
        /// negative value takes ten. IsRequired makes it be written even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual global::System.Int32 ID
        {
            get { return _ID; }
            set
            {
                if (_ID != value)
                {
                    _ID = value;
                    InvokePropertyChanged(1, "ID", value);
                }
            }
        }
        private byte[] _Att;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Att", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual global::System.Byte[] Att
        {
            get { return _Att; }
            set
            {
                // Compares the array by reference, so changing bytes inside the current array is
                // not reported.
                if (_Att != value)
                {
                    _Att = value;
                    InvokePropertyChanged(2, "Att", value);
                }
            }
        }
        private List<ArenaJiluZhandouWujiangSkill> _Skills;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Skills", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual global::System.Collections.Generic.List<ArenaJiluZhandouWujiangSkill> Skills
        {
            get { return _Skills; }
            set
            {
                if (_Skills != value)
                {
                    _Skills = value;
                    InvokePropertyChanged(3, "Skills", value);
                }
            }
        }

        public override void FillByDataRow(global::System.Data.DataRow _row)
        {
            global::System.Data.DataColumnCollection cols = _row.Table.Columns;
            // Each column is optional; a missing column leaves that field's current value in
            // place.
            if (cols.Contains(@"ID"))
                _ID = (int)ChangeType(_row[@"ID"], typeof(int));
            // ID goes through ChangeType, but Att is cast directly. The Att cell must already hold
            // a byte[], or the cast throws InvalidCastException, as it does for a DBNull cell.
            if (cols.Contains(@"Att"))
                _Att = (byte[])(_row[@"Att"]);
        }

        public override void FillDataRowBySelf(ref global::System.Data.DataRow _row)
        {
            global::System.Data.DataColumnCollection cols = _row.Table.Columns;
            // Writes through the getters. Skills has no column and is never written to the row.
            if (cols.Contains(@"ID"))
                _row[@"ID"] = ID;
            if (cols.Contains(@"Att"))
                _row[@"Att"] = Att;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // Keys match the protobuf member names. Skills is included here even though the
            // DataRow methods skip it.
            var values = new Dictionary<string, object>();
            values.Add("ID", this.ID);
            values.Add("Att", this.Att);
            values.Add("Skills", this.Skills);
            return values;
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
    }
}
