/*
 * Defines a one-field protobuf-net message whose int ChoujiangType travels under tag 2. Send wraps
 * an int into an instance for Packet.Sender, and the other members follow the same
 * change-reporting, copy and DataRow pattern as the sibling messages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;

namespace ixtador
{
    [Serializable, ProtoContract(Name = @"Choujiang_C2S")]
    public class Choujiang_C2S : TFDateRowEntry, IExtensible
    {
        public delegate void ReceiveHandler(Choujiang_C2S obj, object data);
        public static event ReceiveHandler Received;

        private int _ChoujiangType;
        /// <summary>
        /// Tag 2 is the only field number. A peer must use the same tag, because protobuf-net
        /// matches fields by number, not by name.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"ChoujiangType", DataFormat = DataFormat.TwosComplement)]
        public virtual int ChoujiangType
        {
            get
            {
                return _ChoujiangType;
            }
            set
            {
                // Only a value that differs from the current one reaches InvokePropertyChanged, so
                // repeated equal assignments report nothing.
                if (this._ChoujiangType != value)
                {
                    this._ChoujiangType = value;
                    InvokePropertyChanged(2, @"ChoujiangType", value);
                }
            }
        }
        public static void Send(int choujiangtype)
        {
            Choujiang_C2S obj = new Choujiang_C2S();
            // Sets the backing field, not the property, so the new instance reports no change
            // before it is sent.
            obj._ChoujiangType = choujiangtype;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(Choujiang_C2S obj, object data)
        {
            if (Received != null)
                Received(obj, data);
        }

        public void CopyBy(Choujiang_C2S obj)
        {
            this._ChoujiangType = obj._ChoujiangType;
        }
        public override void FillByDataRow(DataRow row)
        {
            var cols = row.Table.Columns;
            // If there is no ChoujiangType column, the field keeps its current value.
            if (cols.Contains(@"ChoujiangType")) _ChoujiangType = (int)ChangeType(row["ChoujiangType"], typeof(int));
        }
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var cols = row.Table.Columns;
            // Writes through the getter, and a table without the column is left untouched.
            if (cols.Contains(@"ChoujiangType")) row["ChoujiangType"] = this.ChoujiangType;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var rst = new Dictionary<string, object>();
            rst.Add(@"ChoujiangType", this.ChoujiangType);
            return rst;
        }

        #region Implementation of IExtensible
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
        #endregion
    }
}
