/*
 * Models a protobuf message whose single int Result sits at tag 1. The static Send fills a new
 * instance with a result and passes it to Packet.Sender.Send. InvokeReceivedEvent hands received
 * instances plus a data object to all handlers on the static Received event. Result can also be
 * copied between instances, mapped to and from a DataRow column of the same name, or listed as a
 * key-value pair.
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
	[ProtoBuf.ProtoContractAttribute(Name = "ShiJieBossFightRequest_S2C")]
	public class ShiJieBossFightRequest_S2C:TFDateRowEntry, ProtoBuf.IExtensible
	{
		#endregion

		#region Private Variables
		/// <summary>
		/// Result is encoded as TwosComplement, which is a plain varint, so a negative value takes
		/// ten bytes on the wire, while small non-negative ones take one.
		/// </summary>
		private int _Result;
		#endregion

		#region Public Events
		public delegate void ReceiveHandler(ShiJieBossFightRequest_S2C obj,object data);
		private static ReceiveHandler _Received;
		/// <summary>
		///Received
///Received
		/// </summary>
		public static event ReceiveHandler Received
		{ 
			// The loop keeps retrying until the CompareExchange stores the combined list over the
			// exact snapshot it was built from.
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
		///Result
		///</summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, Name = "Result", IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Result
		{
			get {return _Result;}
			set 
			{ 
				// The equality check suppresses a notification when the same result is assigned
				// twice; the 1 passed along is the proto tag.
				if (this._Result != value)
				{
					this._Result = value;
					this.InvokePropertyChanged(1,"Result",value);
				}
			}
		}
		#endregion

		#region Public Methods
		public static void Send(int result)
		{
			ShiJieBossFightRequest_S2C temp =new ShiJieBossFightRequest_S2C();
			temp._Result = result;
			Packet.Sender.Send(temp);
		}
		
		/// <summary>
		/// Does nothing when no handler is attached; otherwise every handler receives the same obj
		/// and data.
		/// </summary>
		public static void InvokeReceivedEvent(ShiJieBossFightRequest_S2C obj,object data)
		{
			if(_Received!=null)_Received(obj,data);		
		}
		
		public void CopyBy(ShiJieBossFightRequest_S2C obj)
		{
			this._Result = obj._Result;
		}
		
		/// <summary>
		/// 由DataRow初始化实体对象。
		/// </summary>
		/// <param name="row">实体匹配实体的记录</param>
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns=row.Table.Columns;
			// Reads the value only when the column exists, converting it to Int32 through the base
			// ChangeType.
			if(columns.Contains("Result"))  this._Result=(System.Int32)ChangeType(row["Result"],typeof(System.Int32));
		}
		 
		/// <summary>
		/// 将实体属性值集合到DataRow参数中。
		/// </summary>
		/// <param name="row">与实体匹配的记录</param>
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns=row.Table.Columns;
			if (columns.Contains("Result"))  row["Result"]=this.Result;
		}

		/// <summary>
		/// Returns a new dictionary on each call, holding the single Result entry.
		/// </summary>
		public override System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string,object>> GetPropertyAndValuePairs()
		{
			System.Collections.Generic.Dictionary<string,object> temp=new System.Collections.Generic.Dictionary<string,object>();
			temp.Add("Result", Result);
			return temp;
		}
		#endregion
		
		#region ProtoBuf.IExtensible成员
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
}
