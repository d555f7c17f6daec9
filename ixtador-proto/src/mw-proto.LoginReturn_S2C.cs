/*
 * Defines the server's reply to a login request, carrying an error code and a server time, with
 * the usual Send, Received event, copy and DataRow helpers. Send sets both fields before passing
 * the instance to Sender.Send. A receiver subscribes to Received and gets the instance when
 * InvokeReceivedEvent is called. The DataRow and property-pair methods cover both fields under
 * their property names.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Threading;
using ProtoBuf;
using static ixtador.Packet;
namespace ixtador
{
	#region LoginReturn_S2C

	public interface ILoginReturn_S2CReceiver
	{
		void ReceivedLoginReturn_S2C(LoginReturn_S2C obj, object data);
	}

	/// <summary>
	/// 服务器返回登录是否成功
	/// </summary>
	[Serializable, ProtoContract(Name=@"LoginReturn_S2C")]
	public  class LoginReturn_S2C : TFDateRowEntry, IExtensible
	{
		private int _ErrCode;
		/// <summary>
		/// Both fields are required and use TwosComplement, which protobuf encodes as a plain
		/// varint. A negative ErrCode therefore takes ten bytes on the wire.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = DataFormat.TwosComplement)]
		public virtual int ErrCode
		{
			get { return _ErrCode; }
			set
			{
				if(_ErrCode!=value)
				{
					_ErrCode = value;
					this.InvokePropertyChanged(1,"ErrCode", value);
				}
			}
		}

		private long _ServerTime;
		[ProtoMember(2, IsRequired = true, Name=@"ServerTime", DataFormat = DataFormat.TwosComplement)]
		public virtual long ServerTime
		{
			get { return _ServerTime; }
			set
			{
				if(_ServerTime!=value)
				{
					_ServerTime = value;
					// The first argument repeats the ProtoMember tag, 2 for this field.
					this.InvokePropertyChanged(2,"ServerTime", value);
				}
			}
		}
		private static LoginReturn_S2C.ReceiveHandler jt = null;
		public static event LoginReturn_S2C.ReceiveHandler Received
		{
			add
			{
				ReceiveHandler Previous;
				ReceiveHandler Current = jt;
				do
				{
					Previous = Current;
					ReceiveHandler comb = (ReceiveHandler)Delegate.Combine(Previous, value);
					Current = Interlocked.CompareExchange<ReceiveHandler>(ref jt, comb, Previous);
				}
				while((object)Current != (object)Previous);
			}
			remove
			{
				ReceiveHandler Previous;
				ReceiveHandler Current = jt;
				do
				{
					Previous = Current;
					ReceiveHandler reminus = (ReceiveHandler)Delegate.Remove(Previous, value);
					Current = Interlocked.CompareExchange<ReceiveHandler>(ref jt, reminus, Previous);
				}
				while((object)Current != (object)Previous);
			}
		}

		public static void Send(int errcode,long servertime)
		{
			LoginReturn_S2C comdata = new LoginReturn_S2C();
			// Fields are set directly rather than through the properties, so the outgoing instance
			// raises no property-change notification.
			comdata._ErrCode = errcode;
			comdata._ServerTime = servertime;
			Sender.Send(comdata);
		}

		public static void InvokeReceivedEvent(LoginReturn_S2C obj, object data)
		{
			if(jt != null) jt((LoginReturn_S2C)obj,data);
		}
		public void CopyBy(LoginReturn_S2C obj)
		{
			_ErrCode = obj._ErrCode;
			_ServerTime = obj._ServerTime;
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
			// Only columns present in the row's table are read; a missing column leaves the
			// current value in place. Each value goes through ChangeType before the cast.
			if(Columns.Contains("ErrCode")) _ErrCode = (int)ChangeType(row["ErrCode"], typeof(int));
			if(Columns.Contains("ServerTime")) _ServerTime = (long)ChangeType(row["ServerTime"], typeof(long));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection Columns = row.Table.Columns;
			// Values are read through the getters. Columns absent from the table are skipped, not
			// added.
			if(Columns.Contains("ErrCode")) row["ErrCode"] = ErrCode;
			if(Columns.Contains("ServerTime")) row["ServerTime"] = ServerTime;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> paramsdict = new Dictionary<string, object>();
			// Keys match the column names used above, in tag order. Dictionary.Add would throw on
			// a repeated key.
			paramsdict.Add("ErrCode",ErrCode);
			paramsdict.Add("ServerTime",ServerTime);
			return paramsdict;
		}

		#endregion

		public  delegate void ReceiveHandler(LoginReturn_S2C obj,object data);
	}
	#endregion
}
