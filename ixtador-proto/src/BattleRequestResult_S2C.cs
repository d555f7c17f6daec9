/*
 * Pairs two integers, Result and DropSeed, in one message. Send fills the private fields directly
 * and passes the object to Packet.Sender, and incoming objects reach subscribers through
 * InvokeReceivedEvent. The setters, CopyBy, the DataRow methods and the dictionary all move the
 * same two values. Protobuf tags 1 and 2 match the numbers the setters pass with change
 * notifications.
 */
namespace ixtador {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    [Serializable, ProtoBuf.ProtoContract(Name="BattleRequestResult_S2C")]
    public class BattleRequestResult_S2C : TFDateRowEntry, ProtoBuf.IExtensible
    {
        private int _Result;
        private int _DropSeed;
        /// <summary>
        /// Required and, because of TwosComplement, encoded as a plain varint, so a negative value
        /// takes ten bytes on the wire.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired=true, Name="Result", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                // The notification fires only on a real change; assigning the same value again is
                // silent.
                if (this._Result != value)
                {
                    this._Result = value;
                    base.InvokePropertyChanged(1, "Result", value);
                }
            }
        }

        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="DropSeed", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public virtual int DropSeed
        {
            get
            {
                return this._DropSeed;
            }
            set
            {
                if (this._DropSeed != value)
                {
                    this._DropSeed = value;
                    base.InvokePropertyChanged(2, "DropSeed", value);
                }
            }
        }

        public static event ReceiveHandler Received;

        public static void Send(int result, int dropseed)
        {
            BattleRequestResult_S2C sendObj = new BattleRequestResult_S2C();
            // Writing the fields rather than the properties skips InvokePropertyChanged, so a
            // message built here raises no change events before it is sent.
            sendObj._Result = result;
            sendObj._DropSeed = dropseed;
            Packet.Sender.Send(sendObj);
        }

        public static void InvokeReceivedEvent(BattleRequestResult_S2C obj, object data)
        {
            if (Received != null)
            {
                Received(obj, data);
            }
        }

        /// <summary>
        /// Overwrites both values from obj without raising any notifications.
        /// </summary>
        public void CopyBy(BattleRequestResult_S2C obj)
        {
            this._Result = obj._Result;
            this._DropSeed = obj._DropSeed;
        }

        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            // A column missing from the table leaves the matching field as it was instead of
            // failing. A row holding only Result therefore keeps the earlier DropSeed.
            if (columns.Contains("Result"))
            {
                this._Result = (int) ChangeType(row["Result"], typeof(int));
            }
            if (columns.Contains("DropSeed"))
            {
                this._DropSeed = (int) ChangeType(row["DropSeed"], typeof(int));
            }
        }

        /// <summary>
        /// Writes through the getters, and only into columns the table already has. The row is
        /// never replaced, even though it is passed by reference.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if (columns.Contains("Result"))
            {
                row["Result"] = this.Result;
            }
            if (columns.Contains("DropSeed"))
            {
                row["DropSeed"] = this.DropSeed;
            }
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("Result", this.Result);
            dictionary.Add("DropSeed", this.DropSeed);
            return dictionary;
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }

        public delegate void ReceiveHandler(ixtador.BattleRequestResult_S2C obj, object data);
    }
    
}
