/*
 * Reports a battle outcome as a flag, a list of integers and a star count. Send sets the fields
 * directly and hands the message to Packet.Sender, and InvokeReceivedEvent passes received ones to
 * subscribers of Received. Setters notify the base type with the protobuf tag and name, and only
 * on real changes. DataRow mapping covers Result and StarNum, while the list appears only in
 * protobuf and in GetPropertyAndValuePairs.
 */
namespace ixtador {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    [Serializable, ProtoBuf.ProtoContract(Name="BattleResult_C2S")]
    public class BattleResult_C2S : TFDateRowEntry, ProtoBuf.IExtensible
    {
        private bool _Result;
        private List<int> _DropIndexList;
        /// <summary>
        /// Starts at 0, matching DefaultValue(0) on the property, so a new object already holds the
        /// value the serializer treats as the default.
        /// </summary>
        private int _StarNum = 0;
        /// <summary>
        /// A required bool with default encoding, written on the wire as a 0 or 1 varint.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired=true, Name="Result", DataFormat=ProtoBuf.DataFormat.Default)]
        public virtual bool Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                if (this._Result != value)
                {
                    this._Result = value;
                    base.InvokePropertyChanged(1, "Result", value);
                }
            }
        }

        [ProtoBuf.ProtoMember(2, IsRequired=false, Name="DropIndexList", DataFormat=ProtoBuf.DataFormat.Default)]
        public virtual List<int> DropIndexList
        {
            get
            {
                return this._DropIndexList;
            }
            set
            {
                // Reference comparison, so adding or removing items in the current list raises
                // nothing.
                if (this._DropIndexList != value)
                {
                    this._DropIndexList = value;
                    base.InvokePropertyChanged(2, "DropIndexList", value);
                }
            }
        }

        /// <summary>
        /// Optional with a declared default of 0. protobuf-net can leave the field out when StarNum
        /// is 0, and a reader that finds it absent gets 0.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired=false, Name="StarNum", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public virtual int StarNum
        {
            get
            {
                return this._StarNum;
            }
            set
            {
                if (this._StarNum != value)
                {
                    this._StarNum = value;
                    base.InvokePropertyChanged(3, "StarNum", value);
                }
            }
        }

        public static event ReceiveHandler Received;

        public static void Send(bool result, List<int> dropindexlist, int starnum)
        {
            BattleResult_C2S sendObj = new BattleResult_C2S();
            sendObj._Result = result;
            // The caller's list object is stored directly rather than copied.
            sendObj._DropIndexList = dropindexlist;
            sendObj._StarNum = starnum;
            Packet.Sender.Send(sendObj);
        }

        public static void InvokeReceivedEvent(BattleResult_C2S obj, object data)
        {
            if (Received != null)
            {
                Received(obj, data);
            }
        }

        public void CopyBy(BattleResult_C2S obj)
        {
            this._Result = obj._Result;
            this._DropIndexList = obj._DropIndexList;
            this._StarNum = obj._StarNum;
        }

        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if (columns.Contains("Result"))
            {
                // The cast needs ChangeType to return a boxed bool, or it throws
                // InvalidCastException. A missing Result column leaves the field unchanged.
                this._Result = (bool) ChangeType(row["Result"], typeof(bool));
            }
            if (columns.Contains("StarNum"))
            {
                this._StarNum = (int) ChangeType(row["StarNum"], typeof(int));
            }
        }

        /// <summary>
        /// Writes Result and StarNum into existing columns only; DropIndexList never reaches the
        /// row.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if (columns.Contains("Result"))
            {
                row["Result"] = this.Result;
            }
            if (columns.Contains("StarNum"))
            {
                row["StarNum"] = this.StarNum;
            }
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("Result", this.Result);
            dictionary.Add("DropIndexList", this.DropIndexList);
            dictionary.Add("StarNum", this.StarNum);
            return dictionary;
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }

        public delegate void ReceiveHandler(ixtador.BattleResult_C2S obj, object data);
    }
    
}
