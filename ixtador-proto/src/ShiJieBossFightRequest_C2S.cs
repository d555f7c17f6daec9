/*
 * Models a protobuf message carrying one long, LastTiaoZhanTime, at tag 1. The static Send creates
 * an instance with that value and passes it to Packet.Sender.Send. InvokeReceivedEvent delivers
 * incoming instances to handlers on the static Received event, which is shared across all
 * instances. The value can also be copied from another instance, read from or written to a DataRow
 * by column name, or listed as a name-to-value pair. The setter raises the base class's change
 * notification, but the other write paths set the field directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;

namespace ixtador
{
	#region Summary
	[Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = "ShiJieBossFightRequest_C2S")]
	public class ShiJieBossFightRequest_C2S:TFDateRowEntry, ProtoBuf.IExtensible
	{
		#endregion

		#region Private Variables
		/// <summary>
		/// Send, CopyBy and FillByDataRow assign this field directly, so only the property setter
		/// reports a change.
		/// </summary>
		private long _LastTiaoZhanTime;
		#endregion

		#region Public Events
		public delegate void ReceiveHandler(ShiJieBossFightRequest_C2S obj,object data);
		private static ReceiveHandler _Received;
		/// <summary>
		///Received
///Received
		/// </summary>
		public static event ReceiveHandler Received
		{ 
			// Publishes the combined handler list only if _Received is still the snapshot taken; a
			// concurrent change makes CompareExchange return a different list and the loop
			// repeats.
			add
			{
				ReceiveHandler temp;
				ReceiveHandler target=_Received;
				do
				{
					temp=target;
					ReceiveHandler combine=(ReceiveHandler)System.Delegate.Combine(temp,value);
					target=Interlocked.CompareExchange<ReceiveHandler>(ref _Received,combine,temp);
				}
				while(target!=temp);
			}
			remove
			{
				ReceiveHandler temp;
				ReceiveHandler target=_Received;
				do
				{
					temp=target;
					ReceiveHandler combine=(ReceiveHandler)System.Delegate.Remove(temp,value);
					target=Interlocked.CompareExchange<ReceiveHandler>(ref _Received,combine,temp);
				}
				while(target!=temp);
			}
		} 
		#endregion

		#region Public Properties
		///<summary>
		///LastTiaoZhanTime
///当前挑战间隔结束时间
		///</summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, Name = "LastTiaoZhanTime", IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long LastTiaoZhanTime
		{
			get {return _LastTiaoZhanTime;}
			set 
			{ 
				// Only a differing value is stored and reported under tag 1; assigning the current
				// value again is a no-op.
				if (this._LastTiaoZhanTime != value)
				{
					this._LastTiaoZhanTime = value;
					this.InvokePropertyChanged(1,"LastTiaoZhanTime",value);
				}
			}
		}
		#endregion

		#region Public Methods
		public static void Send(long lasttiaozhantime)
		{
			ShiJieBossFightRequest_C2S temp =new ShiJieBossFightRequest_C2S();
			temp._LastTiaoZhanTime = lasttiaozhantime;
			Packet.Sender.Send(temp);
		}
		
		public static void InvokeReceivedEvent(ShiJieBossFightRequest_C2S obj,object data)
		{
			if(_Received!=null)_Received(obj,data);		
		}
		
		/// <summary>
		/// A null obj throws NullReferenceException, and no change notification fires for the
		/// copied value.
		/// </summary>
		public void CopyBy(ShiJieBossFightRequest_C2S obj)
		{
			this._LastTiaoZhanTime = obj._LastTiaoZhanTime;
		}
		
		/// <summary>
		/// 由DataRow初始化实体对象。
		/// </summary>
		/// <param name="row">实体匹配实体的记录</param>
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns=row.Table.Columns;
			// The cell is converted to Int64 through the base ChangeType; when the row's table
			// lacks the column, the current value stays.
			if(columns.Contains("LastTiaoZhanTime"))  this._LastTiaoZhanTime=(System.Int64)ChangeType(row["LastTiaoZhanTime"],typeof(System.Int64));
		}
		 
		/// <summary>
		/// 将实体属性值集合到DataRow参数中。
		/// </summary>
		/// <param name="row">与实体匹配的记录</param>
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns=row.Table.Columns;
			// Only existing columns are written, so a table without LastTiaoZhanTime gets nothing
			// from this entity.
			if (columns.Contains("LastTiaoZhanTime"))  row["LastTiaoZhanTime"]=this.LastTiaoZhanTime;
		}

		public override System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string,object>> GetPropertyAndValuePairs()
		{
			System.Collections.Generic.Dictionary<string,object> temp=new System.Collections.Generic.Dictionary<string,object>();
			// A new dictionary is built per call, so callers may modify it without affecting the
			// entity.
			temp.Add("LastTiaoZhanTime", LastTiaoZhanTime);
			return temp;
		}
		#endregion
		
		#region ProtoBuf.IExtensible成员
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
}
