/*
 * Carries a list of Jijinlingqu entries as protobuf field 1 and exposes it through a
 * change-notifying property. Send wraps a list in a new message and passes it to Packet.Sender;
 * received messages reach handlers through InvokeReceivedEvent and the static Received event. The
 * list is never copied: Send, CopyBy and the setter all keep the caller's reference.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using static ixtador.Packet;
using System.Data;
using System.Threading;
namespace ixtador
{
    [global::ProtoBuf.ProtoContract(Name=@"InitJijinlingqu_S2C")]
    [Serializable]
    public  class InitJijinlingqu_S2C:TFDateRowEntry,  IExtensible
    {
    
        private List<Jijinlingqu> _JijinlingquList;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"JijinlingquList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public  virtual List<Jijinlingqu> JijinlingquList
        {
            get => _JijinlingquList;
            set
            {
                // The comparison is by reference, so assigning the same list again, or adding
                // items to it in place, raises no InvokePropertyChanged.
                if (_JijinlingquList != value)
                {
                    _JijinlingquList = value;
        InvokePropertyChanged(1, "JijinlingquList", value);
                }
                
            }
        }
    

        public delegate void ReceiveHandler(InitJijinlingqu_S2C obj, object data);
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
                // Delegate.Remove leaves the chain unchanged when the handler is not in it, and
                // yields null once the last handler goes, so removing an unknown handler is a
                // no-op.
                do
                {
                    original = _Received;
                    var newValue = (ReceiveHandler)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref _Received, newValue, original);
                } while (current != original);
            }
        }
        public static void Send(List<Jijinlingqu> jijinlingqulist)
        {
            var rt = new InitJijinlingqu_S2C();

            // Writes the backing field, not the property, so building a message to send triggers
            // no change notification.
            rt._JijinlingquList = jijinlingqulist;
            Packet.Sender.Send(rt);
        }

        public static void InvokeReceivedEvent(InitJijinlingqu_S2C obj,object data)
        {
            _Received?.Invoke(obj,data);
        }
        public void CopyBy(InitJijinlingqu_S2C obj)
        {
            // Shallow copy: afterwards both messages share one list object, and a null obj throws
            // NullReferenceException.
            _JijinlingquList=obj._JijinlingquList;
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
            rt.Add("JijinlingquList",JijinlingquList);
            return rt;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
