/*
 * Describes a record of PlayerID, LastPaiMing and PlayerName, encoded as protobuf fields 1 to 3;
 * the damage-info messages carry it as their element type. Each property setter raises
 * InvokePropertyChanged with its field number and name, while Send and CopyBy assign the backing
 * fields directly. FillByDataRow and FillDataRowBySelf move each value to or from the DataRow
 * column of the same name, skipping columns the table lacks. InvokeReceivedEvent passes an
 * instance to the static Received handlers.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using static ixtador.Packet;

#endregion

namespace ixtador
{
    [ProtoContract(Name = @"ShiJieBossGeRenDamageInfo")]
    [Serializable]
    public class ShiJieBossGeRenDamageInfo : TFDateRowEntry, IExtensible
    {
        public delegate void ReceiveHandler(ShiJieBossGeRenDamageInfo obj, object data);

        private string _PlayerID;

        [ProtoMember(1, IsRequired = true, Name = @"PlayerID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string PlayerID
        {
            get { return _PlayerID; }
            set
            {
                // For strings, != compares contents, so assigning an equal but separate string
                // raises no notice.
                if (_PlayerID != value)
                {
                    this._PlayerID = value;
                    base.InvokePropertyChanged(1, "PlayerID", value);
                }
            }
        }

        private int _LastPaiMing;

        /// <summary>
        /// Required, so 0 is still written; TwosComplement means a negative value such as -1 takes
        /// ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"LastPaiMing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement
            )]
        public virtual int LastPaiMing
        {
            get { return _LastPaiMing; }
            set
            {
                if (!_LastPaiMing.Equals(value))
                {
                    this._LastPaiMing = value;
                    // Reports field number 2 with the name, matching the ProtoMember attribute
                    // above.
                    base.InvokePropertyChanged(2, "LastPaiMing", value);
                }
            }
        }

        private string _PlayerName;

        [ProtoMember(3, IsRequired = true, Name = @"PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string PlayerName
        {
            get { return _PlayerName; }
            set
            {
                if (_PlayerName != value)
                {
                    this._PlayerName = value;
                    base.InvokePropertyChanged(3, "PlayerName", value);
                }
            }
        }

        private static ReceiveHandler m_Received;

        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler oldReceived;
                ReceiveHandler curReceived = m_Received;
                do
                {
                    oldReceived = curReceived;
                    var newReceived = (ReceiveHandler) Delegate.Combine(oldReceived, value);
                    // Loops until m_Received is swapped from exactly the chain that was read, so
                    // handlers added concurrently are not overwritten.
                    curReceived = System.Threading.Interlocked.CompareExchange(ref m_Received, newReceived,
                        oldReceived);
                } while (curReceived != oldReceived);
            }
            remove
            {
                ReceiveHandler oldReceived;
                ReceiveHandler curReceived = m_Received;
                do
                {
                    oldReceived = curReceived;
                    var newReceived = (ReceiveHandler) Delegate.Remove(oldReceived, value);
                    curReceived = System.Threading.Interlocked.CompareExchange(ref m_Received, newReceived,
                        oldReceived);
                } while (curReceived != oldReceived);
            }
        }

        /// <summary>
        /// The three arguments go straight to the fields in ProtoMember order, with no change
        /// notices.
        /// </summary>
        public static void Send(string playerid, int lastpaiming, string playername)
        {
            var obj = new ShiJieBossGeRenDamageInfo();
            obj._PlayerID = playerid;
            obj._LastPaiMing = lastpaiming;
            obj._PlayerName = playername;
            Sender.Send(obj);
        }

        public static void InvokeReceivedEvent(ShiJieBossGeRenDamageInfo obj, System.Object data)
        {
            if (m_Received != null) m_Received(obj, data);
        }

        public void CopyBy(ShiJieBossGeRenDamageInfo obj)
        {
            // Strings are immutable and the int is a value, so after copying the two objects
            // change independently.
            _PlayerID = obj._PlayerID;
            _LastPaiMing = obj._LastPaiMing;
            _PlayerName = obj._PlayerName;
        }


        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection collection = row.Table.Columns;
            // Each column is checked on its own: a row with only a PlayerName column updates just
            // that field and leaves the other two as they were.
            if (collection.Contains(@"PlayerID")) _PlayerID = (string) ChangeType(row[@"PlayerID"], typeof (string));
            // The cast unboxes, so ChangeType must return a boxed int here.
            if (collection.Contains(@"LastPaiMing")) _LastPaiMing = (int) ChangeType(row[@"LastPaiMing"], typeof (int));
            if (collection.Contains(@"PlayerName")) _PlayerName = (string) ChangeType(row[@"PlayerName"], typeof (string))
                ;
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection collection = row.Table.Columns;
            // Values come through the property getters; columns the table lacks are skipped.
            if (collection.Contains(@"PlayerID")) row[@"PlayerID"] = this.PlayerID;
            if (collection.Contains(@"LastPaiMing")) row[@"LastPaiMing"] = this.LastPaiMing;
            if (collection.Contains(@"PlayerName")) row[@"PlayerName"] = this.PlayerName;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var result = new Dictionary<string, object>();
            // Keys match the ProtoMember names, one entry per property, three in all.
            result.Add("PlayerID", this.PlayerID);
            result.Add("LastPaiMing", this.LastPaiMing);
            result.Add("PlayerName", this.PlayerName);

            return result;
        }


        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Null for any createIfMissing, so fields outside these three have nowhere to be kept.
            return null;
        }
    }
}
