/*
 * Models a protobuf message with two required fields: an int Result at tag 1 and a bool IsLastKill
 * at tag 2. The static Send sets both fields on a new instance and passes it to
 * Packet.Sender.Send. InvokeReceivedEvent forwards received instances and a data object to the
 * handlers on the static Received event. Both values can be copied from another instance,
 * exchanged with same-named DataRow columns independently of each other, or listed as a two-entry
 * dictionary. Only the property setters raise change notifications, each tagged with its proto
 * member number.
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
	[ProtoBuf.ProtoContractAttribute(Name = "ShiJieBossFightResult_S2C")]
	public class ShiJieBossFightResult_S2C:TFDateRowEntry, ProtoBuf.IExtensible
	{
		#endregion

		#region Private Variables
		/// <summary>
		/// Tag 1 field, set directly by Send, CopyBy and FillByDataRow.
		/// </summary>
		private int _Result;
		/// <summary>
		/// Tag 2 field; the bool uses the default protobuf format, which is one varint byte.
		/// </summary>
		private bool _IsLastKill;
		#endregion

		#region Public Events
		public delegate void ReceiveHandler(ShiJieBossFightResult_S2C obj,object data);
		private static ReceiveHandler _Received;
		/// <summary>
		///Received
///Received
		/// </summary>
		public static event ReceiveHandler Received
		{ 
			// The snapshot is combined and published only when _Received has not moved; any
			// interleaved change sends the loop around again with the newer list.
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
			// This loop mirrors add; removing a handler that was never added stores the same list
			// back.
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
		///Result
		///</summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, Name = "Result", IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Result
		{
			get {return _Result;}
			set 
			{ 
				if (this._Result != value)
				{
					this._Result = value;
					this.InvokePropertyChanged(1,"Result",value);
				}
			}
		}
		///<summary>
		///IsLastKill
		///</summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, Name = "IsLastKill", IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual bool IsLastKill
		{
			get {return _IsLastKill;}
			set 
			{ 
				// Notifies with tag 2, distinguishing this change from a Result change, which uses
				// tag 1.
				if (this._IsLastKill != value)
				{
					this._IsLastKill = value;
					this.InvokePropertyChanged(2,"IsLastKill",value);
				}
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Both fields are assigned before sending, so a receiver sees the pair together in one
		/// message.
		/// </summary>
		public static void Send(int result,bool islastkill)
		{
			ShiJieBossFightResult_S2C temp =new ShiJieBossFightResult_S2C();
			temp._Result = result;
			temp._IsLastKill = islastkill;
			Packet.Sender.Send(temp);
		}
		
		public static void InvokeReceivedEvent(ShiJieBossFightResult_S2C obj,object data)
		{
			if(_Received!=null)_Received(obj,data);		
		}
		
		/// <summary>
		/// Copies both fields without notification; a null obj throws NullReferenceException before
		/// anything is copied.
		/// </summary>
		public void CopyBy(ShiJieBossFightResult_S2C obj)
		{
			this._Result = obj._Result;
			this._IsLastKill = obj._IsLastKill;
		}
		
		/// <summary>
		/// 由DataRow初始化实体对象。
		/// </summary>
		/// <param name="row">实体匹配实体的记录</param>
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns=row.Table.Columns;
			if(columns.Contains("Result"))  this._Result=(System.Int32)ChangeType(row["Result"],typeof(System.Int32));
			// Each column is checked separately, so a table with only Result updates Result and
			// leaves IsLastKill unchanged.
			if(columns.Contains("IsLastKill"))  this._IsLastKill=(System.Boolean)ChangeType(row["IsLastKill"],typeof(System.Boolean));
		}
		 
		/// <summary>
		/// 将实体属性值集合到DataRow参数中。
		/// </summary>
		/// <param name="row">与实体匹配的记录</param>
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns=row.Table.Columns;
			// Likewise, only the columns present are written; the rest of the row is left
			// unchanged.
			if (columns.Contains("Result"))  row["Result"]=this.Result;
			if (columns.Contains("IsLastKill"))  row["IsLastKill"]=this.IsLastKill;
		}

		public override System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string,object>> GetPropertyAndValuePairs()
		{
			// The dictionary is built in a fixed order, Result first and then IsLastKill, and a
			// fresh one is created on each call.
			System.Collections.Generic.Dictionary<string,object> temp=new System.Collections.Generic.Dictionary<string,object>();
			temp.Add("Result", Result);
			temp.Add("IsLastKill", IsLastKill);
			return temp;
		}
		#endregion
		
		#region ProtoBuf.IExtensible成员
		/// <summary>
		/// Returns null whatever createIfMissing is, so no extension object is ever supplied for
		/// this message.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
}
