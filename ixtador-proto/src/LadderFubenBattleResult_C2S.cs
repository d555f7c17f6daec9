/*
 * Defines a protobuf-net message with one required int, StarNum, as field 1, together with static
 * helpers to send it and to raise its Received event. Setting StarNum through the property calls
 * InvokePropertyChanged with the field number, but only when the value changes. Send and CopyBy
 * write the backing field directly and notify nothing. FillByDataRow and FillDataRowBySelf map
 * StarNum to a DataRow column of the same name when that column exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using ProtoBuf;

namespace ixtador
{
	[global::System.Serializable, ProtoContract(Name=@"LadderFubenBattleResult_C2S")]
	public class LadderFubenBattleResult_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public LadderFubenBattleResult_C2S() {}
		
		private int _StarNum = default(int);
		
		/// <summary>
		/// IsRequired makes protobuf-net write StarNum even when it is 0. TwosComplement encodes it
		/// as a plain varint, so a negative value such as -1 takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"StarNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int StarNum
		{
			get
			{
				return _StarNum;
			}
			set
			{
				if (this._StarNum != value)
				{
					this._StarNum = value;
					this.InvokePropertyChanged((ushort)1, "StarNum", value);
				}
			}
		}
		
		public delegate void ReceiveHandler(LadderFubenBattleResult_C2S obj ,object data);
		private static ReceiveHandler receiveHandler;
		
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler orig;
				ReceiveHandler save;
				orig = receiveHandler;
				do {
					save = orig;
					ReceiveHandler newv =(ReceiveHandler)Delegate.Combine(save, value);
					orig = Interlocked.CompareExchange<ReceiveHandler>(ref receiveHandler, newv, save);
				} while (orig != save);
			}
			remove
			{
				ReceiveHandler orig;
				ReceiveHandler save;
				orig = receiveHandler;
				do {
					save = orig;	
					ReceiveHandler newv =(ReceiveHandler)Delegate.Remove(save, value);
					orig = Interlocked.CompareExchange<ReceiveHandler>(ref receiveHandler, newv, save);
				} while (orig != save);
			}
		}
		
		public static void Send(int starnum)
		{
			LadderFubenBattleResult_C2S packet = new LadderFubenBattleResult_C2S();
			packet._StarNum = starnum;
			ixtador.Packet.Sender.Send(packet);
			
		}
		
		public static void InvokeReceivedEvent(LadderFubenBattleResult_C2S obj, object data)
		{ReceiveHandler newv = receiveHandler;
			if (newv != null)
				newv(obj ,data);}
		
		public void CopyBy(LadderFubenBattleResult_C2S obj)
		{			_StarNum = obj._StarNum;
			
		}

		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			// If the column is missing, the field keeps its value. Otherwise the cell goes through
			// TFDateRowEntry.ChangeType before the cast to int.
			if (cols.Contains("StarNum")) _StarNum = (int)TFDateRowEntry.ChangeType(row["StarNum"], typeof(int));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			if (cols.Contains("StarNum")) row["StarNum"] = StarNum;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dict = new Dictionary<string, object>();
			dict.Add("StarNum", StarNum);
			return dict;
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
