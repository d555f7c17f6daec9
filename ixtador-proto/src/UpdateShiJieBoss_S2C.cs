/*
 * Defines seven protobuf-net message classes that derive from TFDateRowEntry and all follow the
 * same shape. Each field sits in a private backing field behind a virtual property whose setter
 * calls InvokePropertyChanged only when the value actually changes. A static Send method builds a
 * fresh instance by writing the backing fields directly, so no change notifications fire, and
 * passes it to Packet.Sender.Send. A static Received event is raised through InvokeReceivedEvent.
 * CopyBy, FillByDataRow, FillDataRowBySelf and GetPropertyAndValuePairs map the same fields to
 * another instance, to DataRow columns and to name/value pairs; the last two classes have no
 * fields at all.
 */
namespace ixtador
{
	/// <summary>
	/// The ProtoMember tag numbers below, not the property names or their order in the class, fix
	/// each field's identity on the wire. Renumbering a tag breaks compatibility with any peer
	/// using this contract. IsRequired = true makes protobuf-net write the field even when it holds
	/// its default value.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpdateShiJieBoss_S2C")]
	public class UpdateShiJieBoss_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public UpdateShiJieBoss_S2C() {}
		

		/// <summary>
		/// Send, CopyBy and FillByDataRow assign this field directly, so those paths raise no
		/// InvokePropertyChanged; only the property setter does.
		/// </summary>
		private int _BossID = default(int);
		/// <summary>
		/// TwosComplement is the plain varint encoding, so a negative BossID costs ten bytes on the
		/// wire while small positive values take one or two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BossID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int BossID
		{
			get { return _BossID; }
			// The setter compares before assigning, so setting BossID to 5 twice notifies once;
			// the tag number 1 is passed along with the name and new value.
			set { if(_BossID != value) { _BossID = value; InvokePropertyChanged(1, "BossID", value); } }
}

		/// <summary>
		/// Held as a long so the value can exceed the int range, for example 3000000000, which an
		/// int field could not store.
		/// </summary>
		private long _BossCurHP = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BossCurHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long BossCurHP
		{
			get { return _BossCurHP; }
			// InvokePropertyChanged receives the value as object, so the long is boxed on every
			// real change.
			set { if(_BossCurHP != value) { _BossCurHP = value; InvokePropertyChanged(2, "BossCurHP", value); } }
}

		private string _UserNameChangeHP = default(string);
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"UserNameChangeHP", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string UserNameChangeHP
		{
			get { return _UserNameChangeHP; }
			// For strings, != compares contents, so assigning a different string instance with the
			// same text does not count as a change and raises nothing.
			set { if(_UserNameChangeHP != value) { _UserNameChangeHP = value; InvokePropertyChanged(3, "UserNameChangeHP", value); } }
}

		private int _DeltaDamage = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"DeltaDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int DeltaDamage
		{
			get { return _DeltaDamage; }
			// DeltaDamage is a separate int from BossCurHP; nothing in this class derives one from
			// the other.
			set { if(_DeltaDamage != value) { _DeltaDamage = value; InvokePropertyChanged(4, "DeltaDamage", value); } }
}
		/// <summary>
		/// obj is the received message; data is whatever extra argument the caller of
		/// InvokeReceivedEvent supplied, passed through untouched.
		/// </summary>
		public delegate void ReceiveHandler(UpdateShiJieBoss_S2C obj , object data);
		/// <summary>
		/// Static, so one subscriber list serves every instance of this class, and a subscribed
		/// handler stays referenced until it unsubscribes.
		/// </summary>
		public static event ReceiveHandler Received;
		
		/// <summary>
		/// Parameters are copied into the new object as given; nothing here checks ranges or
		/// rejects a null name.
		/// </summary>
		public static void Send(
			int bossid,
			long bosscurhp,
			string usernamechangehp,
			int deltadamage
		)
		{
			// Assigning the backing fields rather than the properties keeps construction free of
			// change notifications.
			UpdateShiJieBoss_S2C obj = new UpdateShiJieBoss_S2C();
			obj._BossID = bossid;
			obj._BossCurHP = bosscurhp;
			obj._UserNameChangeHP = usernamechangehp;
			obj._DeltaDamage = deltadamage;
			// The object is handed off here and Send returns nothing, so this method reports no
			// success or failure to its caller.
			Packet.Sender.Send(obj);
		}
		/// <summary>
		/// Raises Received with the given message and data; when nobody has subscribed, the call
		/// does nothing and the message goes unhandled without error.
		/// </summary>
		public static void InvokeReceivedEvent(UpdateShiJieBoss_S2C obj, object data)
		{
			if (Received != null) {
				Received(obj, data);
			}
		}
		
		/// <summary>
		/// Shallow field copy that bypasses the setters, so no change notifications fire; a null
		/// obj throws NullReferenceException.
		/// </summary>
		public void CopyBy(UpdateShiJieBoss_S2C obj)
		{
			this._BossID = obj._BossID;
			this._BossCurHP = obj._BossCurHP;
			this._UserNameChangeHP = obj._UserNameChangeHP;
			this._DeltaDamage = obj._DeltaDamage;
		}
		
		/// <summary>
		/// Each column is optional: a missing column leaves its field unchanged, and a present one
		/// is converted by TFDateRowEntry.ChangeType, then cast to the field's type.
		/// </summary>
		public override void FillByDataRow(global::System.Data.DataRow row)
		{ 
			var cols = row.Table.Columns;
			// The explicit cast to int fails at run time if ChangeType returns something that is
			// not a boxed int.
			if (cols.Contains("BossID")) this._BossID = (int)TFDateRowEntry.ChangeType(row["BossID"], typeof (int));
			if (cols.Contains("BossCurHP")) this._BossCurHP = (long)TFDateRowEntry.ChangeType(row["BossCurHP"], typeof (long));
			if (cols.Contains("UserNameChangeHP")) this._UserNameChangeHP = (string)TFDateRowEntry.ChangeType(row["UserNameChangeHP"], typeof (string));
			if (cols.Contains("DeltaDamage")) this._DeltaDamage = (int)TFDateRowEntry.ChangeType(row["DeltaDamage"], typeof (int));
		}
		
		/// <summary>
		/// Reads through the property getters and skips any property whose column the row's table
		/// lacks; row is passed by ref but is not reassigned here.
		/// </summary>
		public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
		{ 
			var cols = row.Table.Columns;
			if (cols.Contains("BossID")) row["BossID"] = this.BossID;
			if (cols.Contains("BossCurHP")) row["BossCurHP"] = this.BossCurHP;
			if (cols.Contains("UserNameChangeHP")) row["UserNameChangeHP"] = this.UserNameChangeHP;
			if (cols.Contains("DeltaDamage")) row["DeltaDamage"] = this.DeltaDamage;
		}
		
		/// <summary>
		/// Builds a new Dictionary on each call, with keys equal to the property names; value types
		/// such as BossID are boxed.
		/// </summary>
		public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			global::System.Collections.Generic.Dictionary<string,object> list = new global::System.Collections.Generic.Dictionary<string,object>();
			list.Add("BossID", this.BossID);
			list.Add("BossCurHP", this.BossCurHP);
			list.Add("UserNameChangeHP", this.UserNameChangeHP);
			list.Add("DeltaDamage", this.DeltaDamage);
			return list;
		}

		/// <summary>
		/// Returns null regardless of createIfMissing, so this message supplies protobuf-net with
		/// no extension object.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	/// <summary>
	/// Carries one bool flag and follows the same Send, Received and DataRow pattern as the class
	/// above.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShijieBossRequestHPData_C2S")]
	public class ShijieBossRequestHPData_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public ShijieBossRequestHPData_C2S() {}
		

		private bool _NeedShowData = default(bool);
		/// <summary>
		/// A bool with DataFormat.Default is written as a varint of 0 or 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"NeedShowData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual bool NeedShowData
		{
			get { return _NeedShowData; }
			set { if(_NeedShowData != value) { _NeedShowData = value; InvokePropertyChanged(1, "NeedShowData", value); } }
}
		public delegate void ReceiveHandler(ShijieBossRequestHPData_C2S obj , object data);
		public static event ReceiveHandler Received;
		
		/// <summary>
		/// Builds a message carrying only the flag and hands it to Packet.Sender.Send.
		/// </summary>
		public static void Send(
			bool needshowdata
		)
		{
			ShijieBossRequestHPData_C2S obj = new ShijieBossRequestHPData_C2S();
			obj._NeedShowData = needshowdata;
			Packet.Sender.Send(obj);
		}
		public static void InvokeReceivedEvent(ShijieBossRequestHPData_C2S obj, object data)
		{
			if (Received != null) {
				Received(obj, data);
			}
		}
		
		public void CopyBy(ShijieBossRequestHPData_C2S obj)
		{
			this._NeedShowData = obj._NeedShowData;
		}
		
		public override void FillByDataRow(global::System.Data.DataRow row)
		{ 
			var cols = row.Table.Columns;
			// The converted value is cast to bool, so the column content must be something
			// ChangeType turns into a bool.
			if (cols.Contains("NeedShowData")) this._NeedShowData = (bool)TFDateRowEntry.ChangeType(row["NeedShowData"], typeof (bool));
		}
		
		public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
		{ 
			var cols = row.Table.Columns;
			if (cols.Contains("NeedShowData")) row["NeedShowData"] = this.NeedShowData;
		}
		
		public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			global::System.Collections.Generic.Dictionary<string,object> list = new global::System.Collections.Generic.Dictionary<string,object>();
			list.Add("NeedShowData", this.NeedShowData);
			return list;
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	/// <summary>
	/// Pairs a nested UserInfo_S2C message with a damage number and a guild name string.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShiJieBossDamage")]
	public class ShiJieBossDamage : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public ShiJieBossDamage() {}
		

		private UserInfo_S2C _UserInfo = default(UserInfo_S2C);
		/// <summary>
		/// DataFormat.Default on a class-typed member makes protobuf-net serialize UserInfo_S2C as
		/// a nested, length-prefixed message under tag 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UserInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual UserInfo_S2C UserInfo
		{
			get { return _UserInfo; }
			// The change check uses != on UserInfo_S2C, so what counts as a change depends on how
			// that type defines equality.
			set { if(_UserInfo != value) { _UserInfo = value; InvokePropertyChanged(1, "UserInfo", value); } }
}

		private int _Damage = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Damage
		{
			get { return _Damage; }
			set { if(_Damage != value) { _Damage = value; InvokePropertyChanged(2, "Damage", value); } }
}

		private string _GuildName = default(string);
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string GuildName
		{
			get { return _GuildName; }
			set { if(_GuildName != value) { _GuildName = value; InvokePropertyChanged(3, "GuildName", value); } }
}
		public delegate void ReceiveHandler(ShiJieBossDamage obj , object data);
		public static event ReceiveHandler Received;
		
		/// <summary>
		/// The UserInfo_S2C object passed in is stored as is, not cloned.
		/// </summary>
		public static void Send(
			UserInfo_S2C userinfo,
			int damage,
			string guildname
		)
		{
			ShiJieBossDamage obj = new ShiJieBossDamage();
			obj._UserInfo = userinfo;
			obj._Damage = damage;
			obj._GuildName = guildname;
			Packet.Sender.Send(obj);
		}
		public static void InvokeReceivedEvent(ShiJieBossDamage obj, object data)
		{
			if (Received != null) {
				Received(obj, data);
			}
		}
		
		/// <summary>
		/// After CopyBy both messages share the same UserInfo_S2C instance, so changes made through
		/// one are visible through the other.
		/// </summary>
		public void CopyBy(ShiJieBossDamage obj)
		{
			this._UserInfo = obj._UserInfo;
			this._Damage = obj._Damage;
			this._GuildName = obj._GuildName;
		}
		
		public override void FillByDataRow(global::System.Data.DataRow row)
		{ 
			var cols = row.Table.Columns;
			// The UserInfo column must hold a value that ChangeType can return as a UserInfo_S2C,
			// or the cast throws.
			if (cols.Contains("UserInfo")) this._UserInfo = (UserInfo_S2C)TFDateRowEntry.ChangeType(row["UserInfo"], typeof (UserInfo_S2C));
			if (cols.Contains("Damage")) this._Damage = (int)TFDateRowEntry.ChangeType(row["Damage"], typeof (int));
			if (cols.Contains("GuildName")) this._GuildName = (string)TFDateRowEntry.ChangeType(row["GuildName"], typeof (string));
		}
		
		public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
		{ 
			var cols = row.Table.Columns;
			// Stores the UserInfo_S2C object reference in the row, so the column's type must
			// accept that object.
			if (cols.Contains("UserInfo")) row["UserInfo"] = this.UserInfo;
			if (cols.Contains("Damage")) row["Damage"] = this.Damage;
			if (cols.Contains("GuildName")) row["GuildName"] = this.GuildName;
		}
		
		public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			global::System.Collections.Generic.Dictionary<string,object> list = new global::System.Collections.Generic.Dictionary<string,object>();
			list.Add("UserInfo", this.UserInfo);
			list.Add("Damage", this.Damage);
			list.Add("GuildName", this.GuildName);
			return list;
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	/// <summary>
	/// Wraps a single UserShiJieBoss object as tag 1; all per-field behaviour comes from that
	/// nested type.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Init_UserShiJieBoss_S2C")]
	public class Init_UserShiJieBoss_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public Init_UserShiJieBoss_S2C() {}
		

		private UserShiJieBoss _UserShiJieBoss = default(UserShiJieBoss);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UserShiJieBoss", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual UserShiJieBoss UserShiJieBoss
		{
			get { return _UserShiJieBoss; }
			set { if(_UserShiJieBoss != value) { _UserShiJieBoss = value; InvokePropertyChanged(1, "UserShiJieBoss", value); } }
}
		public delegate void ReceiveHandler(Init_UserShiJieBoss_S2C obj , object data);
		public static event ReceiveHandler Received;
		
		/// <summary>
		/// The passed object is stored by reference, so changing it before the send completes may
		/// change what gets written.
		/// </summary>
		public static void Send(
			UserShiJieBoss usershijieboss
		)
		{
			Init_UserShiJieBoss_S2C obj = new Init_UserShiJieBoss_S2C();
			obj._UserShiJieBoss = usershijieboss;
			Packet.Sender.Send(obj);
		}
		public static void InvokeReceivedEvent(Init_UserShiJieBoss_S2C obj, object data)
		{
			if (Received != null) {
				Received(obj, data);
			}
		}
		
		public void CopyBy(Init_UserShiJieBoss_S2C obj)
		{
			// Copies only the reference, so both messages end up pointing at the same
			// UserShiJieBoss.
			this._UserShiJieBoss = obj._UserShiJieBoss;
		}
		
		public override void FillByDataRow(global::System.Data.DataRow row)
		{ 
			var cols = row.Table.Columns;
			// Works only if ChangeType can return a UserShiJieBoss from the column value, since
			// the result is cast straight to that type.
			if (cols.Contains("UserShiJieBoss")) this._UserShiJieBoss = (UserShiJieBoss)TFDateRowEntry.ChangeType(row["UserShiJieBoss"], typeof (UserShiJieBoss));
		}
		
		public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
		{ 
			var cols = row.Table.Columns;
			if (cols.Contains("UserShiJieBoss")) row["UserShiJieBoss"] = this.UserShiJieBoss;
		}
		
		public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			global::System.Collections.Generic.Dictionary<string,object> list = new global::System.Collections.Generic.Dictionary<string,object>();
			list.Add("UserShiJieBoss", this.UserShiJieBoss);
			return list;
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	/// <summary>
	/// Same single-field wrapper as the class above, holding a GuildShiJieBoss under tag 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Init_GuildShiJieBoss_S2C")]
	public class Init_GuildShiJieBoss_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public Init_GuildShiJieBoss_S2C() {}
		

		private GuildShiJieBoss _GuildShiJieBoss = default(GuildShiJieBoss);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GuildShiJieBoss", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual GuildShiJieBoss GuildShiJieBoss
		{
			get { return _GuildShiJieBoss; }
			set { if(_GuildShiJieBoss != value) { _GuildShiJieBoss = value; InvokePropertyChanged(1, "GuildShiJieBoss", value); } }
}
		public delegate void ReceiveHandler(Init_GuildShiJieBoss_S2C obj , object data);
		public static event ReceiveHandler Received;
		
		public static void Send(
			GuildShiJieBoss guildshijieboss
		)
		{
			Init_GuildShiJieBoss_S2C obj = new Init_GuildShiJieBoss_S2C();
			// The field is set directly, so the new message raises no change notification for
			// GuildShiJieBoss.
			obj._GuildShiJieBoss = guildshijieboss;
			Packet.Sender.Send(obj);
		}
		public static void InvokeReceivedEvent(Init_GuildShiJieBoss_S2C obj, object data)
		{
			if (Received != null) {
				Received(obj, data);
			}
		}
		
		public void CopyBy(Init_GuildShiJieBoss_S2C obj)
		{
			this._GuildShiJieBoss = obj._GuildShiJieBoss;
		}
		
		public override void FillByDataRow(global::System.Data.DataRow row)
		{ 
			var cols = row.Table.Columns;
			// A row without a GuildShiJieBoss column leaves the current value, null for a fresh
			// instance, in place.
			if (cols.Contains("GuildShiJieBoss")) this._GuildShiJieBoss = (GuildShiJieBoss)TFDateRowEntry.ChangeType(row["GuildShiJieBoss"], typeof (GuildShiJieBoss));
		}
		
		public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
		{ 
			var cols = row.Table.Columns;
			if (cols.Contains("GuildShiJieBoss")) row["GuildShiJieBoss"] = this.GuildShiJieBoss;
		}
		
		public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			global::System.Collections.Generic.Dictionary<string,object> list = new global::System.Collections.Generic.Dictionary<string,object>();
			// The dictionary value is the GuildShiJieBoss reference itself, so later changes to
			// that object show through the returned pair.
			list.Add("GuildShiJieBoss", this.GuildShiJieBoss);
			return list;
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	/// <summary>
	/// Has no fields, so the serialized message has no content; only its type tells the receiver
	/// what was asked.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequestShiJieBossDamagePHB_C2S")]
	public class RequestShiJieBossDamagePHB_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public RequestShiJieBossDamagePHB_C2S() {}
		
		public delegate void ReceiveHandler(RequestShiJieBossDamagePHB_C2S obj , object data);
		public static event ReceiveHandler Received;
		
		/// <summary>
		/// Takes no arguments and sends a fresh empty instance on each call.
		/// </summary>
		public static void Send(
		)
		{
			RequestShiJieBossDamagePHB_C2S obj = new RequestShiJieBossDamagePHB_C2S();
			Packet.Sender.Send(obj);
		}
		public static void InvokeReceivedEvent(RequestShiJieBossDamagePHB_C2S obj, object data)
		{
			if (Received != null) {
				Received(obj, data);
			}
		}
		
		/// <summary>
		/// Nothing to copy, so this method does nothing.
		/// </summary>
		public void CopyBy(RequestShiJieBossDamagePHB_C2S obj)
		{
		}
		
		public override void FillByDataRow(global::System.Data.DataRow row)
		{ 
			var cols = row.Table.Columns;
		}
		
		public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
		{ 
			var cols = row.Table.Columns;
		}
		
		/// <summary>
		/// Always returns an empty dictionary because the class has no properties.
		/// </summary>
		public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			global::System.Collections.Generic.Dictionary<string,object> list = new global::System.Collections.Generic.Dictionary<string,object>();
			return list;
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	/// <summary>
	/// A second field-less message with the same empty behaviour, told apart from the class above
	/// only by its type.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequestShiJieBossDamagePHBGH_C2S")]
	public class RequestShiJieBossDamagePHBGH_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public RequestShiJieBossDamagePHBGH_C2S() {}
		
		public delegate void ReceiveHandler(RequestShiJieBossDamagePHBGH_C2S obj , object data);
		public static event ReceiveHandler Received;
		
		/// <summary>
		/// Like the Send above, it hands an empty instance to Packet.Sender.Send with no arguments.
		/// </summary>
		public static void Send(
		)
		{
			RequestShiJieBossDamagePHBGH_C2S obj = new RequestShiJieBossDamagePHBGH_C2S();
			Packet.Sender.Send(obj);
		}
		public static void InvokeReceivedEvent(RequestShiJieBossDamagePHBGH_C2S obj, object data)
		{
			if (Received != null) {
				Received(obj, data);
			}
		}
		
		public void CopyBy(RequestShiJieBossDamagePHBGH_C2S obj)
		{
		}
		
		public override void FillByDataRow(global::System.Data.DataRow row)
		{ 
			var cols = row.Table.Columns;
		}
		
		public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
		{ 
			var cols = row.Table.Columns;
		}
		
		/// <summary>
		/// Returns an empty dictionary on every call, since there are no fields to report.
		/// </summary>
		public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			global::System.Collections.Generic.Dictionary<string,object> list = new global::System.Collections.Generic.Dictionary<string,object>();
			return list;
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
