/*
 * Defines the client's login request. It carries a user string ID, a client type and version, a
 * first-login flag, four channel strings, a login IP and a device string. Send fills every field
 * from its ten arguments and passes the instance to Sender.Send. The receiving side subscribes to
 * the static Received event, which InvokeReceivedEvent raises. Optional fields start at the values
 * named in their DefaultValue attributes. The DataRow and property-pair helpers cover all ten
 * fields under their property names.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using ProtoBuf;
using static ixtador.Packet;
namespace ixtador
{
	#region Login_C2S

	/// <summary>
	/// An implementing method has the same parameters as ReceiveHandler, so it can be subscribed to
	/// Received as a method group.
	/// </summary>
	public interface ILogin_C2SReceiver
	{
		void ReceivedLogin_C2S(Login_C2S obj, object data);
	}

	/// <summary>
	/// 客户端请求登录
	/// </summary>
	[Serializable, ProtoContract(Name=@"Login_C2S")]
	public  class Login_C2S : TFDateRowEntry, IExtensible
	{
		private string _UserStrID;
		/// <summary>
		/// The required members are tags 1, 4, 9 and 10; the others are optional and carry
		/// defaults.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"UserStrID", DataFormat = DataFormat.Default)]
		public virtual string UserStrID
		{
			get { return _UserStrID; }
			set
			{
				if(_UserStrID!=value)
				{
					_UserStrID = value;
					this.InvokePropertyChanged(1,"UserStrID", value);
				}
			}
		}

		/// <summary>
		/// The initializer and the DefaultValue attribute must name the same value. protobuf-net
		/// may skip writing a non-required member equal to its default, and a reader then relies on
		/// the initializer to restore it. Keep tags 2, 3 and 5 to 8 in step this way.
		/// </summary>
		private ClientType _ClientType = ixtador.ClientType.Web;
		[ProtoMember(2, IsRequired = false, Name=@"ClientType", DataFormat = DataFormat.Default),DefaultValue(ixtador.ClientType.Web)]
		public virtual ClientType ClientType
		{
			get { return _ClientType; }
			set
			{
				if(_ClientType!=value)
				{
					_ClientType = value;
					this.InvokePropertyChanged(2,"ClientType", value);
				}
			}
		}

		/// <summary>
		/// An absent tag 3 reads back as 0 through this initializer.
		/// </summary>
		private int _ClientVersionNum = 0;
		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name=@"ClientVersionNum", DataFormat = DataFormat.TwosComplement)]
		public virtual int ClientVersionNum
		{
			get { return _ClientVersionNum; }
			set
			{
				if(_ClientVersionNum!=value)
				{
					_ClientVersionNum = value;
					this.InvokePropertyChanged(3,"ClientVersionNum", value);
				}
			}
		}

		/// <summary>
		/// For a bool, the setter's != compares values, so assigning the current value again raises
		/// no notification.
		/// </summary>
		private bool _FistLogin;
		[ProtoMember(4, IsRequired = true, Name=@"FistLogin", DataFormat = DataFormat.Default)]
		public virtual bool FistLogin
		{
			get { return _FistLogin; }
			set
			{
				if(_FistLogin!=value)
				{
					_FistLogin = value;
					this.InvokePropertyChanged(4,"FistLogin", value);
				}
			}
		}

		private string _ChannelUserId = "";
		[ProtoMember(5, IsRequired = false, Name=@"ChannelUserId", DataFormat = DataFormat.Default),DefaultValue("")]
		public virtual string ChannelUserId
		{
			get { return _ChannelUserId; }
			set
			{
				if(_ChannelUserId!=value)
				{
					_ChannelUserId = value;
					this.InvokePropertyChanged(5,"ChannelUserId", value);
				}
			}
		}

		/// <summary>
		/// These exact spellings are also the DataRow column names and dictionary keys below, so a
		/// rename must change every occurrence together.
		/// </summary>
		private string _ChanenlUserName = "";
		[ProtoMember(6, IsRequired = false, Name=@"ChanenlUserName", DataFormat = DataFormat.Default),DefaultValue("")]
		public virtual string ChanenlUserName
		{
			get { return _ChanenlUserName; }
			set
			{
				if(_ChanenlUserName!=value)
				{
					_ChanenlUserName = value;
					this.InvokePropertyChanged(6,"ChanenlUserName", value);
				}
			}
		}

		private string _ChannelToken = "";
		[DefaultValue("")]
		[ProtoMember(7, IsRequired = false, Name=@"ChannelToken", DataFormat = DataFormat.Default)]
		public virtual string ChannelToken
		{
			get { return _ChannelToken; }
			set
			{
				if(_ChannelToken!=value)
				{
					_ChannelToken = value;
					this.InvokePropertyChanged(7,"ChannelToken", value);
				}
			}
		}

		private string _ChannelId = "";
		[DefaultValue("")]
		[ProtoMember(8, IsRequired = false, Name=@"ChannelId", DataFormat = DataFormat.Default)]
		public virtual string ChannelId
		{
			get { return _ChannelId; }
			set
			{
				if(_ChannelId!=value)
				{
					_ChannelId = value;
					this.InvokePropertyChanged(8,"ChannelId", value);
				}
			}
		}

		/// <summary>
		/// There is no initializer, so the value stays null until Send, the setter, CopyBy or
		/// FillByDataRow assigns it.
		/// </summary>
		private string _LoginIP;
		[ProtoMember(9, IsRequired = true, Name=@"LoginIP", DataFormat = DataFormat.Default)]
		public virtual string LoginIP
		{
			get { return _LoginIP; }
			set
			{
				if(_LoginIP!=value)
				{
					_LoginIP = value;
					this.InvokePropertyChanged(9,"LoginIP", value);
				}
			}
		}

		private string _DeviceUA;
		[ProtoMember(10, IsRequired = true, Name=@"DeviceUA", DataFormat = DataFormat.Default)]
		public virtual string DeviceUA
		{
			get { return _DeviceUA; }
			set
			{
				if(_DeviceUA!=value)
				{
					_DeviceUA = value;
					this.InvokePropertyChanged(10,"DeviceUA", value);
				}
			}
		}
		private static Login_C2S.ReceiveHandler js = null;
		public static event Login_C2S.ReceiveHandler Received
		{
			add
			{
				ReceiveHandler Previous;
				ReceiveHandler Current = js;
				do
				{
					Previous = Current;
					ReceiveHandler comb = (ReceiveHandler)Delegate.Combine(Previous, value);
					// The lock-free subscription loop retries whenever another thread changed js
					// between the read and the CompareExchange.
					Current = Interlocked.CompareExchange<ReceiveHandler>(ref js, comb, Previous);
				}
				while((object)Current != (object)Previous);
			}
			remove
			{
				ReceiveHandler Previous;
				ReceiveHandler Current = js;
				do
				{
					Previous = Current;
					ReceiveHandler reminus = (ReceiveHandler)Delegate.Remove(Previous, value);
					Current = Interlocked.CompareExchange<ReceiveHandler>(ref js, reminus, Previous);
				}
				while((object)Current != (object)Previous);
			}
		}

		/// <summary>
		/// Arguments come in tag order, 1 to 10. Every field is overwritten, so passing null for a
		/// channel string replaces its "" default with null.
		/// </summary>
		public static void Send(string userstrid,ClientType clienttype,int clientversionnum,bool fistlogin,string channeluserid,string chanenlusername,string channeltoken,string channelid,string loginip,string deviceua)
		{
			Login_C2S comdata = new Login_C2S();
			comdata._UserStrID = userstrid;
			comdata._ClientType = clienttype;
			comdata._ClientVersionNum = clientversionnum;
			comdata._FistLogin = fistlogin;
			comdata._ChannelUserId = channeluserid;
			comdata._ChanenlUserName = chanenlusername;
			comdata._ChannelToken = channeltoken;
			comdata._ChannelId = channelid;
			comdata._LoginIP = loginip;
			comdata._DeviceUA = deviceua;
			Sender.Send(comdata);
		}

		public static void InvokeReceivedEvent(Login_C2S obj, object data)
		{
			// Handlers run in subscription order on the calling thread. An exception thrown by one
			// stops the handlers after it.
			if(js != null) js((Login_C2S)obj,data);
		}
		public void CopyBy(Login_C2S obj)
		{
			// Copies all ten backing fields directly, so no change notifications are raised on
			// this instance.
			_UserStrID = obj._UserStrID;
			_ClientType = obj._ClientType;
			_ClientVersionNum = obj._ClientVersionNum;
			_FistLogin = obj._FistLogin;
			_ChannelUserId = obj._ChannelUserId;
			_ChanenlUserName = obj._ChanenlUserName;
			_ChannelToken = obj._ChannelToken;
			_ChannelId = obj._ChannelId;
			_LoginIP = obj._LoginIP;
			_DeviceUA = obj._DeviceUA;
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
			// Each column is optional. A table holding only some of these columns fills just those
			// fields and keeps the rest, including the initial defaults.
			if(Columns.Contains("UserStrID")) _UserStrID = (string)ChangeType(row["UserStrID"], typeof(string));
			// ChangeType is asked for the enum type itself, and the result is unboxed to
			// ClientType.
			if(Columns.Contains("ClientType")) _ClientType = (ClientType)ChangeType(row["ClientType"], typeof(ClientType));
			if(Columns.Contains("ClientVersionNum")) _ClientVersionNum = (int)ChangeType(row["ClientVersionNum"], typeof(int));
			if(Columns.Contains("FistLogin")) _FistLogin = (bool)ChangeType(row["FistLogin"], typeof(bool));
			if(Columns.Contains("ChannelUserId")) _ChannelUserId = (string)ChangeType(row["ChannelUserId"], typeof(string));
			if(Columns.Contains("ChanenlUserName")) _ChanenlUserName = (string)ChangeType(row["ChanenlUserName"], typeof(string));
			if(Columns.Contains("ChannelToken")) _ChannelToken = (string)ChangeType(row["ChannelToken"], typeof(string));
			if(Columns.Contains("ChannelId")) _ChannelId = (string)ChangeType(row["ChannelId"], typeof(string));
			if(Columns.Contains("LoginIP")) _LoginIP = (string)ChangeType(row["LoginIP"], typeof(string));
			if(Columns.Contains("DeviceUA")) _DeviceUA = (string)ChangeType(row["DeviceUA"], typeof(string));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection Columns = row.Table.Columns;
			if(Columns.Contains("UserStrID")) row["UserStrID"] = UserStrID;
			// The column receives the ClientType value itself; no conversion to a number happens
			// here.
			if(Columns.Contains("ClientType")) row["ClientType"] = ClientType;
			if(Columns.Contains("ClientVersionNum")) row["ClientVersionNum"] = ClientVersionNum;
			if(Columns.Contains("FistLogin")) row["FistLogin"] = FistLogin;
			if(Columns.Contains("ChannelUserId")) row["ChannelUserId"] = ChannelUserId;
			if(Columns.Contains("ChanenlUserName")) row["ChanenlUserName"] = ChanenlUserName;
			if(Columns.Contains("ChannelToken")) row["ChannelToken"] = ChannelToken;
			if(Columns.Contains("ChannelId")) row["ChannelId"] = ChannelId;
			if(Columns.Contains("LoginIP")) row["LoginIP"] = LoginIP;
			if(Columns.Contains("DeviceUA")) row["DeviceUA"] = DeviceUA;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> paramsdict = new Dictionary<string, object>();
			// Dictionary.Add throws on a duplicate key, so each name must appear once in this
			// list.
			paramsdict.Add("UserStrID",UserStrID);
			paramsdict.Add("ClientType",ClientType);
			paramsdict.Add("ClientVersionNum",ClientVersionNum);
			paramsdict.Add("FistLogin",FistLogin);
			paramsdict.Add("ChannelUserId",ChannelUserId);
			paramsdict.Add("ChanenlUserName",ChanenlUserName);
			paramsdict.Add("ChannelToken",ChannelToken);
			paramsdict.Add("ChannelId",ChannelId);
			paramsdict.Add("LoginIP",LoginIP);
			paramsdict.Add("DeviceUA",DeviceUA);
			return paramsdict;
		}

		#endregion

		public  delegate void ReceiveHandler(Login_C2S obj,object data);
	}
	#endregion
}
