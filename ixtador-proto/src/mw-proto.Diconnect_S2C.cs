/*
 * Defines a message type that carries one user string ID, along with the plumbing used by each
 * message type in this set. A static Send builds an instance and passes it to Sender.Send. A
 * static Received event collects handlers, and InvokeReceivedEvent runs them. CopyBy and the
 * DataRow helpers move the value in and out. Send, CopyBy and FillByDataRow write the backing
 * field directly, so only the property setter calls InvokePropertyChanged.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Threading;
using ProtoBuf;
using static ixtador.Packet;
namespace ixtador
{
	#region Diconnect_S2C

	public interface IDiconnect_S2CReceiver
	{
		void ReceivedDiconnect_S2C(Diconnect_S2C obj, object data);
	}

	/// <summary>
	/// 下线通知
	/// </summary>
	[Serializable, ProtoContract(Name=@"Diconnect_S2C")]
	public  class Diconnect_S2C : TFDateRowEntry, IExtensible
	{
		private string _UserStrID;
		[ProtoMember(1, IsRequired = true, Name=@"UserStrID", DataFormat = DataFormat.Default)]
		public virtual string UserStrID
		{
			get { return _UserStrID; }
			set
			{
				// For strings, != compares contents, so assigning an equal string raises no change
				// notification.
				if(_UserStrID!=value)
				{
					_UserStrID = value;
					this.InvokePropertyChanged(1,"UserStrID", value);
				}
			}
		}
		/// <summary>
		/// Holds the combined delegate of all Received subscribers. It is null when there are none.
		/// </summary>
		private static Diconnect_S2C.ReceiveHandler ju = null;
		public static event Diconnect_S2C.ReceiveHandler Received
		{
			add
			{
				ReceiveHandler Previous;
				ReceiveHandler Current = ju;
				// Compare-and-swap retry. If another thread replaced ju after it was read,
				// CompareExchange returns that newer value, which differs from Previous. The loop
				// then rebuilds the combination from it, so no concurrent subscription is lost.
				do
				{
					Previous = Current;
					ReceiveHandler comb = (ReceiveHandler)Delegate.Combine(Previous, value);
					Current = Interlocked.CompareExchange<ReceiveHandler>(ref ju, comb, Previous);
				}
				while((object)Current != (object)Previous);
			}
			remove
			{
				ReceiveHandler Previous;
				ReceiveHandler Current = ju;
				do
				{
					Previous = Current;
					// Removing the last handler yields null, which returns ju to its empty state.
					ReceiveHandler reminus = (ReceiveHandler)Delegate.Remove(Previous, value);
					Current = Interlocked.CompareExchange<ReceiveHandler>(ref ju, reminus, Previous);
				}
				while((object)Current != (object)Previous);
			}
		}

		public static void Send(string userstrid)
		{
			Diconnect_S2C comdata = new Diconnect_S2C();
			comdata._UserStrID = userstrid;
			Sender.Send(comdata);
		}

		public static void InvokeReceivedEvent(Diconnect_S2C obj, object data)
		{
			// Runs each subscribed handler in subscription order. With no subscribers, nothing
			// happens.
			if(ju != null) ju((Diconnect_S2C)obj,data);
		}
		public void CopyBy(Diconnect_S2C obj)
		{
			_UserStrID = obj._UserStrID;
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
			if(Columns.Contains("UserStrID")) _UserStrID = (string)ChangeType(row["UserStrID"], typeof(string));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection Columns = row.Table.Columns;
			if(Columns.Contains("UserStrID")) row["UserStrID"] = UserStrID;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> paramsdict = new Dictionary<string, object>();
			paramsdict.Add("UserStrID",UserStrID);
			return paramsdict;
		}

		#endregion

		public  delegate void ReceiveHandler(Diconnect_S2C obj,object data);
	}
	#endregion
}
