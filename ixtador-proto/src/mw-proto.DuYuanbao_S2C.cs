/*
 * Defines a server-to-client message that carries a list of integer indexes, with the same Send,
 * Received event and copy helpers as the other messages. The list is the only field. It is left
 * out of the DataRow mapping: both DataRow methods ignore it. GetPropertyAndValuePairs and
 * protobuf serialization do include it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Threading;
using ProtoBuf;
using static ixtador.Packet;
namespace ixtador
{
	#region DuYuanbao_S2C

	public interface IDuYuanbao_S2CReceiver
	{
		void ReceivedDuYuanbao_S2C(DuYuanbao_S2C obj, object data);
	}

	[Serializable, ProtoContract(Name=@"DuYuanbao_S2C")]
	public  class DuYuanbao_S2C : TFDateRowEntry, IExtensible
	{
		private List< int > _DropIndexList;
		/// <summary>
		/// The member is not required, so a message may omit the list. Nothing here replaces a
		/// missing or null list with an empty one.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"DropIndexList", DataFormat = DataFormat.Default)]
		public virtual List< int > DropIndexList
		{
			get { return _DropIndexList; }
			set
			{
				// For a List, != compares references. Assigning a different list with identical
				// contents still raises the change notification, while editing items in the
				// current list raises none.
				if(_DropIndexList!=value)
				{
					_DropIndexList = value;
					this.InvokePropertyChanged(1,"DropIndexList", value);
				}
			}
		}
		private static DuYuanbao_S2C.ReceiveHandler jr = null;
		public static event DuYuanbao_S2C.ReceiveHandler Received
		{
			add
			{
				ReceiveHandler Previous;
				ReceiveHandler Current = jr;
				do
				{
					Previous = Current;
					ReceiveHandler comb = (ReceiveHandler)Delegate.Combine(Previous, value);
					Current = Interlocked.CompareExchange<ReceiveHandler>(ref jr, comb, Previous);
				}
				while((object)Current != (object)Previous);
			}
			remove
			{
				ReceiveHandler Previous;
				ReceiveHandler Current = jr;
				do
				{
					Previous = Current;
					ReceiveHandler reminus = (ReceiveHandler)Delegate.Remove(Previous, value);
					Current = Interlocked.CompareExchange<ReceiveHandler>(ref jr, reminus, Previous);
				}
				while((object)Current != (object)Previous);
			}
		}

		public static void Send(List< int > dropindexlist)
		{
			DuYuanbao_S2C comdata = new DuYuanbao_S2C();
			// The caller's list is stored as is, not copied.
			comdata._DropIndexList = dropindexlist;
			Sender.Send(comdata);
		}

		public static void InvokeReceivedEvent(DuYuanbao_S2C obj, object data)
		{
			if(jr != null) jr((DuYuanbao_S2C)obj,data);
		}
		public void CopyBy(DuYuanbao_S2C obj)
		{
			// Afterwards both instances refer to the same list object, so item changes made
			// through one are visible through the other.
			_DropIndexList = obj._DropIndexList;
		}

#region IExtensible Members
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
#endregion

		#region DataRow操作及属性事件支持

		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection Columns = row.Table.Columns;
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection Columns = row.Table.Columns;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> paramsdict = new Dictionary<string, object>();
			paramsdict.Add("DropIndexList",DropIndexList);
			return paramsdict;
		}

		#endregion

		public  delegate void ReceiveHandler(DuYuanbao_S2C obj,object data);
	}
	#endregion
}
