/*
 * Models a protobuf message with no payload fields, so sending it conveys only its type. The
 * static Send hands a fresh empty instance to Packet.Sender.Send, and InvokeReceivedEvent passes a
 * received instance and a caller-supplied data object to every handler attached through the static
 * Received event. Because the type declares no fields, copying, DataRow filling and the key-value
 * listing have nothing to move.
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
	[ProtoBuf.ProtoContractAttribute(Name = "ShiJieBossBuffBuyGuild_C2S")]
	public class ShiJieBossBuffBuyGuild_C2S:TFDateRowEntry, ProtoBuf.IExtensible
	{
		#endregion

		#region Private Variables
		#endregion

		#region Public Events
		public delegate void ReceiveHandler(ShiJieBossBuffBuyGuild_C2S obj,object data);
		private static ReceiveHandler _Received;
		/// <summary>
		///Received
///Received
		/// </summary>
		public static event ReceiveHandler Received
		{ 
			// Retries until CompareExchange confirms that no other thread replaced _Received
			// between the snapshot and the publish, so concurrent subscriptions are not lost.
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
			// Uses the same retry loop as add; Delegate.Remove returns the list unchanged when the
			// handler was never attached, and null once the last handler is gone.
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
			ShiJieBossBuffBuyGuild_C2S temp =new ShiJieBossBuffBuyGuild_C2S();
			Packet.Sender.Send(temp);
		}
		
		public static void InvokeReceivedEvent(ShiJieBossBuffBuyGuild_C2S obj,object data)
		{
			// With no handlers attached, the message is dropped silently.
			if(_Received!=null)_Received(obj,data);		
		}
		
		public void CopyBy(ShiJieBossBuffBuyGuild_C2S obj)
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
			// This is always an empty dictionary, since the message declares no members.
			System.Collections.Generic.Dictionary<string,object> temp=new System.Collections.Generic.Dictionary<string,object>();
			return temp;
		}
		#endregion
		
		#region ProtoBuf.IExtensible成员
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
}
