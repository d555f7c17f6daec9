/*
 * Describes one reward by a required int RewardID, which InitUserLevelRewards_S2C sends as a list.
 * The value can be written to the wire, filled from or into a DataRow, or listed as a name-value
 * pair. The property setter notifies through InvokePropertyChanged only when RewardID really
 * changes. Send builds and dispatches a standalone instance, and InvokeReceivedEvent passes
 * received ones to the static Received handlers.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using static ixtador.Packet;
using System.Data;
using System.Threading;
namespace ixtador
{
    [global::ProtoBuf.ProtoContract(Name=@"UserLevelReward")]
    [Serializable]
    public  class UserLevelReward:TFDateRowEntry,  IExtensible
    {
    
        private int _RewardID;
        /// <summary>
        /// Because it is required, RewardID is always written to the wire, even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RewardID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public  virtual int RewardID
        {
            get => _RewardID;
            set
            {
                if (_RewardID != value)
                {
                    _RewardID = value;
        InvokePropertyChanged(1, "RewardID", value);
                }
                
            }
        }
    

        public delegate void ReceiveHandler(UserLevelReward obj, object data);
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
                // Retries until the swap lands on the value it read, so a remove racing an add on
                // another thread keeps the added handler.
                do
                {
                    original = _Received;
                    var newValue = (ReceiveHandler)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref _Received, newValue, original);
                } while (current != original);
            }
        }
        public static void Send(int rewardid)
        {
            var rt = new UserLevelReward();

            rt._RewardID = rewardid;
            Packet.Sender.Send(rt);
        }

        public static void InvokeReceivedEvent(UserLevelReward obj,object data)
        {
            _Received?.Invoke(obj,data);
        }
        public void CopyBy(UserLevelReward obj)
        {
            // Copies the id only; no notification is raised on this instance.
            _RewardID=obj._RewardID;
        }

        public override void FillByDataRow(DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("RewardID")) _RewardID = (global::System.Int32)ChangeType(row["RewardID"],typeof(global::System.Int32));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            var columns = row.Table.Columns;
            // Uses the getter, so a subclass overriding the virtual RewardID controls what lands
            // in the row.
            if (columns.Contains("RewardID")) row["RewardID"] = RewardID;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var rt = new Dictionary<string, object>();
            // Each call returns a new one-entry dictionary with the id boxed.
            rt.Add("RewardID",RewardID);
            return rt;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
