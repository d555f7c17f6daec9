/*
 * Models a protobuf message whose single payload is an int Damage at tag 1, derived from
 * TFDateRowEntry. The static Send builds an instance and hands it to Packet.Sender.Send, while
 * InvokeReceivedEvent passes a received instance and a caller-supplied data object to handlers
 * attached through the static Received event. The same field can also be moved to and from a
 * DataRow, another instance or a name-to-value dictionary. Handlers must be attached before
 * InvokeReceivedEvent runs, because it calls only the list stored at that moment.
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
	[ProtoBuf.ProtoContractAttribute(Name = "InitShiJieBossLastDamageSelf_S2C")]
	public class InitShiJieBossLastDamageSelf_S2C:TFDateRowEntry, ProtoBuf.IExtensible
	{
		#endregion

		#region Private Variables
		/// <summary>
		/// Backing store for Damage; Send and CopyBy write it directly, so those paths skip the
		/// change notification the property setter raises.
		/// </summary>
		private int _Damage;
		#endregion

		#region Public Events
		public delegate void ReceiveHandler(InitShiJieBossLastDamageSelf_S2C obj,object data);
		private static ReceiveHandler _Received;
		/// <summary>
		///Received
///Received
		/// </summary>
		public static event ReceiveHandler Received
		{ 
			// Subscribes without a lock: it builds the combined list from a snapshot and publishes
			// it only if _Received still equals that snapshot. If another thread swapped the list
			// in between, CompareExchange returns the newer list and the loop retries from it.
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
			// Notifies only on a real change and passes tag 1, matching the ProtoMember attribute:
			// setting 5 over 5 raises nothing, while setting 7 over 5 stores 7 and raises.
			set 
			{ 
				if (this._Damage != value)
				{
					this._Damage = value;
					this.InvokePropertyChanged(1,"Damage",value);
				}
			}
		}
		#endregion

		#region Public Methods
		public static void Send(int damage)
		{
			InitShiJieBossLastDamageSelf_S2C temp =new InitShiJieBossLastDamageSelf_S2C();
			temp._Damage = damage;
			Packet.Sender.Send(temp);
		}
		
		public static void InvokeReceivedEvent(InitShiJieBossLastDamageSelf_S2C obj,object data)
		{
			if(_Received!=null)_Received(obj,data);		
		}
		
		public void CopyBy(InitShiJieBossLastDamageSelf_S2C obj)
		{
			this._Damage = obj._Damage;
		}
		
		/// <summary>
		/// 由DataRow初始化实体对象。
		/// </summary>
		/// <param name="row">实体匹配实体的记录</param>
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns=row.Table.Columns;
			// A table without a Damage column leaves the current value untouched.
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
