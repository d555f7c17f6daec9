/*
 * Carries a list of UserLevelReward items as optional protobuf field 1, behind a property that
 * reports changes through InvokePropertyChanged with the field number and name. Send puts a list
 * in a new message and passes it to Packet.Sender. Received messages go to subscribers of the
 * static Received event via InvokeReceivedEvent. GetPropertyAndValuePairs exposes the same list
 * under the key LevelRewardList.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using static ixtador.Packet;
using System.Data;
using System.Threading;
namespace ixtador
{
    [global::ProtoBuf.ProtoContract(Name=@"InitUserLevelRewards_S2C")]
    [Serializable]
    public  class InitUserLevelRewards_S2C:TFDateRowEntry,  IExtensible
    {
    
        private List<UserLevelReward> _LevelRewardList;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"LevelRewardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public  virtual List<UserLevelReward> LevelRewardList
        {
            get => _LevelRewardList;
            set
            {
                // This is a reference check only: replacing the list with another list holding the
                // same rewards still raises a notification, and mutating the current list raises
                // none.
                if (_LevelRewardList != value)
                {
                    _LevelRewardList = value;
        InvokePropertyChanged(1, "LevelRewardList", value);
                }
                
            }
        }
    

        public delegate void ReceiveHandler(InitUserLevelRewards_S2C obj, object data);
        private static ReceiveHandler _Received;
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler original, current;
                // Lock-free add: if another thread swapped _Received between the read and
                // CompareExchange, the loop rereads and combines again.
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
        public static void Send(List<UserLevelReward> levelrewardlist)
        {
            var rt = new InitUserLevelRewards_S2C();

            rt._LevelRewardList = levelrewardlist;
            Packet.Sender.Send(rt);
        }

        public static void InvokeReceivedEvent(InitUserLevelRewards_S2C obj,object data)
        {
            // _Received is read once, so a handler removed during the call still receives this
            // message.
            _Received?.Invoke(obj,data);
        }
        public void CopyBy(InitUserLevelRewards_S2C obj)
        {
            _LevelRewardList=obj._LevelRewardList;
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
            // The list goes in as stored, so the value may be null when nothing was assigned.
            rt.Add("LevelRewardList",LevelRewardList);
            return rt;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
