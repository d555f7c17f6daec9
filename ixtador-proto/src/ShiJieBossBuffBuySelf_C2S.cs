/*
 * Defines an empty protobuf message whose only meaning is its type: Send passes a new instance to
 * Packet.Sender.Send without setting anything. Received handlers are stored in one static
 * multicast delegate shared by every instance, and InvokeReceivedEvent calls them with the
 * instance and an extra data object. The DataRow and dictionary conversions required by
 * TFDateRowEntry exist but read or write no values.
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
	[ProtoBuf.ProtoContractAttribute(Name = "ShiJieBossBuffBuySelf_C2S")]
	public class ShiJieBossBuffBuySelf_C2S:TFDateRowEntry, ProtoBuf.IExtensible
	{
		#endregion

		#region Private Variables
		#endregion

		#region Public Events
		public delegate void ReceiveHandler(ShiJieBossBuffBuySelf_C2S obj,object data);
		private static ReceiveHandler _Received;
		/// <summary>
		///Received
///Received
		/// </summary>
		public static event ReceiveHandler Received
		{ 
			// Combines against a snapshot and swaps it in only when _Received has not changed
			// meanwhile; otherwise it loops with the value CompareExchange returned.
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
			// Removing a handler that is not attached leaves the list as it was, and removing the
			// last one stores null.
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
			ShiJieBossBuffBuySelf_C2S temp =new ShiJieBossBuffBuySelf_C2S();
			Packet.Sender.Send(temp);
		}
		
		public static void InvokeReceivedEvent(ShiJieBossBuffBuySelf_C2S obj,object data)
		{
			// The null check means calling this before any subscription does nothing.
			if(_Received!=null)_Received(obj,data);		
		}
		
		public void CopyBy(ShiJieBossBuffBuySelf_C2S obj)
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
			// A new, empty dictionary is returned on each call.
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
