/*
 * Models a protobuf message carrying one int Damage at tag 1. A caller invokes the static Send
 * with a damage value, which becomes a new instance handed to Packet.Sender.Send. Incoming
 * instances reach listeners when InvokeReceivedEvent is called, which invokes every handler on the
 * static, type-wide Received event. The field also round-trips through DataRow columns and a
 * name-to-value dictionary, and it can be copied from another instance.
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
	[ProtoBuf.ProtoContractAttribute(Name = "ShiJieBossFightResult_C2S")]
	public class ShiJieBossFightResult_C2S:TFDateRowEntry, ProtoBuf.IExtensible
	{
		#endregion

		#region Private Variables
		/// <summary>
		/// Written directly by Send, CopyBy and FillByDataRow, bypassing the property setter's
		/// notification.
		/// </summary>
		private int _Damage;
		#endregion

		#region Public Events
		public delegate void ReceiveHandler(ShiJieBossFightResult_C2S obj,object data);
		private static ReceiveHandler _Received;
		/// <summary>
		///Received
///Received
		/// </summary>
		public static event ReceiveHandler Received
		{ 
			// This is a lock-free subscription: CompareExchange returns whatever _Received held,
			// and a mismatch with the snapshot forces another pass.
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
		///Damage
		///</summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, Name = "Damage", IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Damage
		{
			get {return _Damage;}
			set 
			{ 
				// Raises the change notification with tag 1 only when the value actually changes,
				// for example from 0 to 120 but not from 120 to 120.
				if (this._Damage != value)
				{
					this._Damage = value;
					this.InvokePropertyChanged(1,"Damage",value);
				}
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// The field is set before the instance reaches Packet.Sender.Send, so the outgoing message
		/// already holds the damage value.
		/// </summary>
		public static void Send(int damage)
		{
			ShiJieBossFightResult_C2S temp =new ShiJieBossFightResult_C2S();
			temp._Damage = damage;
			Packet.Sender.Send(temp);
		}
		
		public static void InvokeReceivedEvent(ShiJieBossFightResult_C2S obj,object data)
		{
			if(_Received!=null)_Received(obj,data);		
		}
		
		public void CopyBy(ShiJieBossFightResult_C2S obj)
		{
			// A null obj throws NullReferenceException.
			this._Damage = obj._Damage;
		}
		
		/// <summary>
		/// 由DataRow初始化实体对象。
		/// </summary>
		/// <param name="row">实体匹配实体的记录</param>
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns=row.Table.Columns;
			// When no Damage column is present, the field keeps its previous value rather than
			// being reset.
			if(columns.Contains("Damage"))  this._Damage=(System.Int32)ChangeType(row["Damage"],typeof(System.Int32));
		}
		 
		/// <summary>
		/// 将实体属性值集合到DataRow参数中。
		/// </summary>
		/// <param name="row">与实体匹配的记录</param>
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns=row.Table.Columns;
			if (columns.Contains("Damage"))  row["Damage"]=this.Damage;
		}

		/// <summary>
		/// The value is read through the Damage property getter, which simply returns the field.
		/// </summary>
		public override System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string,object>> GetPropertyAndValuePairs()
		{
			System.Collections.Generic.Dictionary<string,object> temp=new System.Collections.Generic.Dictionary<string,object>();
			temp.Add("Damage", Damage);
			return temp;
		}
		#endregion
		
		#region ProtoBuf.IExtensible成员
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
}
