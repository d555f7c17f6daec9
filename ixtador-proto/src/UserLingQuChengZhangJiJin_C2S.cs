/*
 * Sends one required int LingQuID from client to server in a protobuf message; the same field name
 * appears in Jijinlingqu, where it is paired with LingQuTag. The class also maps the id onto a
 * DataRow column and a dictionary entry, and its setter calls InvokePropertyChanged with field
 * number 1 only on change. Send creates the message and passes it to Packet.Sender.
 * InvokeReceivedEvent relays received copies to the static Received event.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using static ixtador.Packet;
using System.Data;
using System.Threading;
namespace ixtador
{
    [global::ProtoBuf.ProtoContract(Name=@"UserLingQuChengZhangJiJin_C2S")]
    [Serializable]
    public  class UserLingQuChengZhangJiJin_C2S:TFDateRowEntry,  IExtensible
    {
    
        private int _LingQuID;
        /// <summary>
        /// TwosComplement encodes the id as a plain varint: 300 takes two bytes and -1 takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"LingQuID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public  virtual int LingQuID
        {
            get => _LingQuID;
            set
            {
                if (_LingQuID != value)
                {
                    _LingQuID = value;
        InvokePropertyChanged(1, "LingQuID", value);
                }
                
            }
        }
    

        public delegate void ReceiveHandler(UserLingQuChengZhangJiJin_C2S obj, object data);
        private static ReceiveHandler _Received;
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler original, current;
                // original and current are compared by reference; if they are equal, no other
                // thread stored a new chain during Combine.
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
        public static void Send(int lingquid)
        {
            var rt = new UserLingQuChengZhangJiJin_C2S();

            rt._LingQuID = lingquid;
            Packet.Sender.Send(rt);
        }

        public static void InvokeReceivedEvent(UserLingQuChengZhangJiJin_C2S obj,object data)
        {
            // Any exception from a handler propagates out of this call and stops the handlers
            // after it.
            _Received?.Invoke(obj,data);
        }
        public void CopyBy(UserLingQuChengZhangJiJin_C2S obj)
        {
            _LingQuID=obj._LingQuID;
        }

        public override void FillByDataRow(DataRow row)
        {
            var columns = row.Table.Columns;
            // If the column holds a value that ChangeType cannot turn into a boxed Int32, the cast
            // throws and _LingQuID keeps its old value.
            if (columns.Contains("LingQuID")) _LingQuID = (global::System.Int32)ChangeType(row["LingQuID"],typeof(global::System.Int32));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("LingQuID")) row["LingQuID"] = LingQuID;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var rt = new Dictionary<string, object>();
            rt.Add("LingQuID",LingQuID);
            return rt;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
