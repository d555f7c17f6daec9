/*
 * Defines a protobuf message of four ints, numbered 1 to 4, which can be sent through
 * Packet.Sender.Send, delivered to subscribers through a static event, and converted to and from a
 * DataRow or a name/value list. Send and CopyBy write backing fields directly, while the property
 * setters report only real changes with their field number through InvokePropertyChanged. The
 * static handler list is shared by every instance and stays attached until removed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "Zhenfa")]
    public class Zhenfa : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        public delegate void ReceiveHandler(Zhenfa obj, object data);

        private static ReceiveHandler _handler;
        public static event ReceiveHandler Received
        {
            add { _handler += value; }
            remove { _handler -= value; }
        }
        /// <summary>
        /// Arguments map in order to field numbers 1 to 4; Send(10, 2, 5, 3) yields WuJiangID 10,
        /// ZhenfageID 2, GuangHuanID 5 and Level 3.
        /// </summary>
        public static void Send(int wujiangid, int zhenfageid, int guanghuanid, int level)
        {
            Zhenfa obj = new Zhenfa();
            obj._WuJiangID = wujiangid;
            obj._ZhenfageID = zhenfageid;
            obj._GuangHuanID = guanghuanid;
            obj._Level = level;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(Zhenfa obj, object data)
        {
            if (_handler != null)
            {
                _handler(obj, data);
            }
        }
        
        /// <summary>
        /// All four fields are copied in place without notification, so observers of this object
        /// see no change event.
        /// </summary>
        public void CopyBy(Zhenfa obj)
        {
            _WuJiangID = obj._WuJiangID;
            _ZhenfageID = obj._ZhenfageID;
            _GuangHuanID = obj._GuangHuanID;
            _Level = obj._Level;
        }
        
        /// <summary>
        /// Each of the four columns is read only if present; a row lacking Level, say, leaves Level
        /// at its previous value while the other three are updated.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection _cols = row.Table.Columns;
            if (_cols.Contains("WuJiangID")) _WuJiangID = (int)ChangeType(row["WuJiangID"], typeof(int));
            if (_cols.Contains("ZhenfageID")) _ZhenfageID = (int)ChangeType(row["ZhenfageID"], typeof(int));
            if (_cols.Contains("GuangHuanID")) _GuangHuanID = (int)ChangeType(row["GuangHuanID"], typeof(int));
            if (_cols.Contains("Level")) _Level = (int)ChangeType(row["Level"], typeof(int));
        }
        
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection _cols = row.Table.Columns;
            if (_cols.Contains("WuJiangID")) row["WuJiangID"] = WuJiangID;
            if (_cols.Contains("ZhenfageID")) row["ZhenfageID"] = ZhenfageID;
            if (_cols.Contains("GuangHuanID")) row["GuangHuanID"] = GuangHuanID;
            if (_cols.Contains("Level")) row["Level"] = Level;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> fnvs = new Dictionary<string, object>();
            fnvs.Add("WuJiangID", WuJiangID);
            fnvs.Add("ZhenfageID", ZhenfageID);
            fnvs.Add("GuangHuanID", GuangHuanID);
            fnvs.Add("Level", Level);
            return fnvs;
        }

		private int _WuJiangID;
		/// <summary>
		/// All four members are required with TwosComplement, so zeros are still written and
		/// negative values take ten bytes each.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="WuJiangID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int WuJiangID
		{
			get { return _WuJiangID; }
			set 
			{ 
				if (_WuJiangID == value) { return; }
				_WuJiangID = value;
				InvokePropertyChanged(1, "WuJiangID", value);
			}
		}

		private int _ZhenfageID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="ZhenfageID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int ZhenfageID
		{
			get { return _ZhenfageID; }
			set 
			{ 
				if (_ZhenfageID == value) { return; }
				_ZhenfageID = value;
				InvokePropertyChanged(2, "ZhenfageID", value);
			}
		}

		private int _GuangHuanID;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="GuangHuanID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int GuangHuanID
		{
			get { return _GuangHuanID; }
			set 
			{ 
				if (_GuangHuanID == value) { return; }
				_GuangHuanID = value;
				InvokePropertyChanged(3, "GuangHuanID", value);
			}
		}

		private int _Level;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Level
		{
			get { return _Level; }
			set 
			{ 
				// Returning on an equal value means setting Level 3 over 3 raises nothing, while 4
				// over 3 reports field 4 with the new value.
				if (_Level == value) { return; }
				_Level = value;
				InvokePropertyChanged(4, "Level", value);
			}
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
