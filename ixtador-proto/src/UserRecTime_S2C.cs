/*
 * Carries a list of RecTime pairs as optional protobuf field 1 and hands it to Packet.Sender
 * through Send. Received messages are relayed to the static Received event by InvokeReceivedEvent.
 * The list is held by reference everywhere, so Send, CopyBy and the setter share the caller's list
 * rather than copying it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using static ixtador.Packet;
using System.Data;
using System.Threading;
namespace ixtador
{
    [global::ProtoBuf.ProtoContract(Name=@"UserRecTime_S2C")]
    [Serializable]
    public  class UserRecTime_S2C:TFDateRowEntry,  IExtensible
    {
    
        private List<RecTime> _RecTimes;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RecTimes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public  virtual List<RecTime> RecTimes
        {
            get => _RecTimes;
            set
            {
                // Assigning a new list with equal contents still notifies; changing items inside
                // the current list does not.
                if (_RecTimes != value)
                {
                    _RecTimes = value;
        InvokePropertyChanged(1, "RecTimes", value);
                }
                
            }
        }
    

        public delegate void ReceiveHandler(UserRecTime_S2C obj, object data);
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
                // A handler subscribed twice must be removed twice; each Delegate.Remove takes out
                // its last occurrence.
                do
                {
                    original = _Received;
                    var newValue = (ReceiveHandler)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref _Received, newValue, original);
                } while (current != original);
            }
        }
        public static void Send(List<RecTime> rectimes)
        {
            var rt = new UserRecTime_S2C();

            // A null list is accepted and stored as is.
            rt._RecTimes = rectimes;
            Packet.Sender.Send(rt);
        }

        public static void InvokeReceivedEvent(UserRecTime_S2C obj,object data)
        {
            _Received?.Invoke(obj,data);
        }
        public void CopyBy(UserRecTime_S2C obj)
        {
            // After this, both messages hold one list: a RecTime added through either one shows up
            // in the other.
            _RecTimes=obj._RecTimes;
        }

        public override void FillByDataRow(DataRow row)
        {
            var columns = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            var columns = row.Table.Columns;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var rt = new Dictionary<string, object>();
            // The value is the list object itself, or null if none was set.
            rt.Add("RecTimes",RecTimes);
            return rt;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // No extension object exists, whatever createIfMissing says.
            return null;
        }
    }
}
