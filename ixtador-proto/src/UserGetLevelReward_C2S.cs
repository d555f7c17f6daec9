/*
 * Wraps a single required int ID in a protobuf message and offers it in wire, DataRow and
 * dictionary form. Send fills a new instance and passes it to Packet.Sender without raising change
 * events. Incoming copies reach subscribers of the static Received event through
 * InvokeReceivedEvent. Its invocation list can be changed from several threads by the
 * compare-and-swap loops in add and remove.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using static ixtador.Packet;
using System.Data;
using System.Threading;
namespace ixtador
{
    [global::ProtoBuf.ProtoContract(Name=@"UserGetLevelReward_C2S")]
    [Serializable]
    public  class UserGetLevelReward_C2S:TFDateRowEntry,  IExtensible
    {
    
        private int _ID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public  virtual int ID
        {
            get => _ID;
            set
            {
                // Only a differing value reaches InvokePropertyChanged; setting ID to 0 on a new
                // instance raises nothing, since the field starts at 0.
                if (_ID != value)
                {
                    _ID = value;
        InvokePropertyChanged(1, "ID", value);
                }
                
            }
        }
    

        public delegate void ReceiveHandler(UserGetLevelReward_C2S obj, object data);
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
        public static void Send(int id)
        {
            var rt = new UserGetLevelReward_C2S();

            // Any int is accepted, including 0 and negative values; nothing is checked here.
            rt._ID = id;
            Packet.Sender.Send(rt);
        }

        public static void InvokeReceivedEvent(UserGetLevelReward_C2S obj,object data)
        {
            _Received?.Invoke(obj,data);
        }
        public void CopyBy(UserGetLevelReward_C2S obj)
        {
            _ID=obj._ID;
        }

        public override void FillByDataRow(DataRow row)
        {
            var columns = row.Table.Columns;
            // With no ID column the field is left as it was; otherwise ChangeType's result must be
            // a boxed Int32 for the cast to succeed.
            if (columns.Contains("ID")) _ID = (global::System.Int32)ChangeType(row["ID"],typeof(global::System.Int32));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("ID")) row["ID"] = ID;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var rt = new Dictionary<string, object>();
            // The key matches the protobuf member name and the DataRow column name used above.
            rt.Add("ID",ID);
            return rt;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
