/*
 * Declares a protobuf message that has no fields, so the message type alone carries the request.
 * Sending goes through the static Send, which hands a new instance to Packet.Sender.Send.
 * Receiving relies on someone calling InvokeReceivedEvent, which forwards the instance and a data
 * object to the handlers registered on the static Received event. Because those handlers are
 * static, they are shared across all instances of this type.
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
	[ProtoBuf.ProtoContractAttribute(Name = "ShiJieBossFightCDClean_C2S")]
	public class ShiJieBossFightCDClean_C2S:TFDateRowEntry, ProtoBuf.IExtensible
	{
		#endregion

		#region Private Variables
		#endregion

		#region Public Events
		public delegate void ReceiveHandler(ShiJieBossFightCDClean_C2S obj,object data);
		private static ReceiveHandler _Received;
		/// <summary>
		///Received
///Received
		/// </summary>
		public static event ReceiveHandler Received
		{ 
			// This is a compare-and-swap loop: when another subscriber wins the race, target
			// differs from temp and the combine is redone on the fresh list.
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
			// The same loop as add, built on Delegate.Remove, which yields null after the final
			// handler is removed.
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
		#endregion

		#region Public Methods
		public static void Send()
		{
			ShiJieBossFightCDClean_C2S temp =new ShiJieBossFightCDClean_C2S();
			Packet.Sender.Send(temp);
		}
		
		public static void InvokeReceivedEvent(ShiJieBossFightCDClean_C2S obj,object data)
		{
			// Handlers run synchronously on the caller's thread, in the order they were attached.
			if(_Received!=null)_Received(obj,data);		
		}
		
		public void CopyBy(ShiJieBossFightCDClean_C2S obj)
		{
		}
		
		/// <summary>
		/// 由DataRow初始化实体对象。
		/// </summary>
		/// <param name="row">实体匹配实体的记录</param>
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns=row.Table.Columns;
		}
		 
		/// <summary>
		/// 将实体属性值集合到DataRow参数中。
		/// </summary>
		/// <param name="row">与实体匹配的记录</param>
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns=row.Table.Columns;
		}

		public override System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string,object>> GetPropertyAndValuePairs()
		{
			System.Collections.Generic.Dictionary<string,object> temp=new System.Collections.Generic.Dictionary<string,object>();
			// With no members to report, the dictionary is empty.
			return temp;
		}
		#endregion
		
		#region ProtoBuf.IExtensible成员
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
}
