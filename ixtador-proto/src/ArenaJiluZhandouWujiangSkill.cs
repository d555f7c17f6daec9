/*
 * Carries an ID and a Level, both required int32 protobuf fields (tags 1 and 2), and is the
 * element type of the Skills list in ArenaJiluZhandouWujiang. Send packs the two ints into a new
 * instance for Packet.Sender, and InvokeReceivedEvent hands incoming ones to the static Received
 * subscribers. Both fields also map to DataRow columns named ID and Level. The setters raise
 * InvokePropertyChanged with the field's tag number.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace ixtador
{
    /// <summary>
    /// 武将技能
    ///
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"ArenaJiluZhandouWujiangSkill")]
    public class ArenaJiluZhandouWujiangSkill : TFDateRowEntry, IExtensible
    {
        public delegate void ReceiveHandler(ArenaJiluZhandouWujiangSkill obj, object data);
        static ReceiveHandler s_Received;
        public static event ReceiveHandler Received
        {
            // Uses a compare-and-swap loop: if another thread changed s_Received after it was
            // read, CompareExchange returns that newer value and the combine is redone on it.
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
            // Same loop for removal. Delegate.Remove of a handler that is not present returns the
            // list unchanged, so the first swap succeeds.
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
        public static void Send(global::System.Int32 id, global::System.Int32 level)
        {
            ArenaJiluZhandouWujiangSkill obj = new ArenaJiluZhandouWujiangSkill();
            // Assigns the fields without going through the setters, so no change notification
            // fires.
            obj._ID = id;
            obj._Level = level;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(ArenaJiluZhandouWujiangSkill obj, object data)
        {
            // A null check, because invoking a null delegate would throw NullReferenceException.
            if (s_Received == null)
                return;
            s_Received(obj, data);
        }
        public void CopyBy(ArenaJiluZhandouWujiangSkill obj)
        {
            // Both fields are value types, so after this copy the two objects are fully
            // independent.
            _ID = obj._ID;
            _Level = obj._Level;
        }
        private global::System.Int32 _ID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual global::System.Int32 ID
        {
            get { return _ID; }
            set
            {
                // Uses int equality, so assigning the same number raises nothing. Changing ID from
                // 3 to 4 calls InvokePropertyChanged(1, "ID", 4).
                if (_ID != value)
                {
                    _ID = value;
                    InvokePropertyChanged(1, "ID", value);
                }
            }
        }
        private global::System.Int32 _Level;
        /// <summary>
        /// Level is a TwosComplement varint: 1 encodes in one byte and 300 in two (0xAC 0x02).
        /// IsRequired writes it even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual global::System.Int32 Level
        {
            get { return _Level; }
            set
            {
                if (_Level != value)
                {
                    _Level = value;
                    InvokePropertyChanged(2, "Level", value);
                }
            }
        }

        public override void FillByDataRow(global::System.Data.DataRow _row)
        {
            global::System.Data.DataColumnCollection cols = _row.Table.Columns;
            // A missing column leaves that field unchanged. Both values go through ChangeType
            // before the unboxing cast to int.
            if (cols.Contains(@"ID"))
                _ID = (int)ChangeType(_row[@"ID"], typeof(int));
            if (cols.Contains(@"Level"))
                _Level = (int)ChangeType(_row[@"Level"], typeof(int));
        }

        public override void FillDataRowBySelf(ref global::System.Data.DataRow _row)
        {
            global::System.Data.DataColumnCollection cols = _row.Table.Columns;
            // Only columns present in the row's table are written; any other columns are left
            // untouched.
            if (cols.Contains(@"ID"))
                _row[@"ID"] = ID;
            if (cols.Contains(@"Level"))
                _row[@"Level"] = Level;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // The keys match the protobuf member names.
            var values = new Dictionary<string, object>();
            values.Add("ID", this.ID);
            values.Add("Level", this.Level);
            return values;
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
    }
}
