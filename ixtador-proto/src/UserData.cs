/*
 * Defines a protobuf-net message of ten required scalar fields (four strings, two longs, three
 * ints and a bool), and the plumbing to send it, announce its arrival and map it to and from an
 * ADO.NET DataRow. Public setters call the inherited InvokePropertyChanged with the field's tag
 * number only when the value actually changes. Send, CopyBy and FillByDataRow write the backing
 * fields directly and raise no notifications. Incoming messages reach subscribers through the
 * static Received event, which InvokeReceivedEvent fires. Row mapping matches columns by property
 * name and ignores columns the table lacks.
 */
namespace ixtador
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using ProtoBuf;
    using static ixtador.Packet;
    /// <summary>
    /// IExtensible is implemented only to hand protobuf-net a null extension object; TFDateRowEntry
    /// supplies the change notification and ChangeType used below.
    /// </summary>
    [Serializable, ProtoContract(Name="UserData")]
    public class UserData : TFDateRowEntry, IExtensible
    {
        private string _Qudao;
        private string _QudaoUserName;
        private long _FirstLoginTime;
        private long _LoginTime;
        private int _YuanbaoChoujiangNum;
        private string _LoginIP;
        private string _DeviceUa;
        private bool _IsEnter;
        private int _Level;
        private int _VIPLevel;
        /// <summary>
        /// Tags 1 to 10 identify the fields on the wire, so they must match between sender and
        /// receiver; IsRequired writes each field even when it holds its default, such as an empty
        /// value or zero.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="Qudao", DataFormat=DataFormat.Default)]
        public virtual string Qudao
        {
            get
            {
                return this._Qudao;
            }
            set
            {
                // For strings != compares text, so assigning equal text in a different instance
                // does not notify.
                if (this._Qudao != value)
                {
                    this._Qudao = value;
                    this.InvokePropertyChanged(1, "Qudao", value);
                }
            }
        }
        [ProtoMember(2, IsRequired=true, Name="QudaoUserName", DataFormat=DataFormat.Default)]
        public virtual string QudaoUserName
        {
            get
            {
                return this._QudaoUserName;
            }
            set
            {
                if (this._QudaoUserName != value)
                {
                    this._QudaoUserName = value;
                    this.InvokePropertyChanged(2, "QudaoUserName", value);
                }
            }
        }
        /// <summary>
        /// A long in TwosComplement is a plain varint: a value of 300 takes two bytes, while any
        /// negative value takes ten.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="FirstLoginTime", DataFormat=DataFormat.TwosComplement)]
        public virtual long FirstLoginTime
        {
            get
            {
                return this._FirstLoginTime;
            }
            set
            {
                if (this._FirstLoginTime != value)
                {
                    this._FirstLoginTime = value;
                    // The number passed is the same as the ProtoMember tag, keeping notifications
                    // and wire fields in step.
                    this.InvokePropertyChanged(3, "FirstLoginTime", value);
                }
            }
        }
        [ProtoMember(4, IsRequired=true, Name="LoginTime", DataFormat=DataFormat.TwosComplement)]
        public virtual long LoginTime
        {
            get
            {
                return this._LoginTime;
            }
            set
            {
                if (this._LoginTime != value)
                {
                    this._LoginTime = value;
                    this.InvokePropertyChanged(4, "LoginTime", value);
                }
            }
        }
        [ProtoMember(5, IsRequired=true, Name="YuanbaoChoujiangNum", DataFormat=DataFormat.TwosComplement)]
        public virtual int YuanbaoChoujiangNum
        {
            get
            {
                return this._YuanbaoChoujiangNum;
            }
            set
            {
                if (this._YuanbaoChoujiangNum != value)
                {
                    this._YuanbaoChoujiangNum = value;
                    this.InvokePropertyChanged(5, "YuanbaoChoujiangNum", value);
                }
            }
        }
        [ProtoMember(6, IsRequired=true, Name="LoginIP", DataFormat=DataFormat.Default)]
        public virtual string LoginIP
        {
            get
            {
                return this._LoginIP;
            }
            set
            {
                if (this._LoginIP != value)
                {
                    this._LoginIP = value;
                    this.InvokePropertyChanged(6, "LoginIP", value);
                }
            }
        }
        [ProtoMember(7, IsRequired=true, Name="DeviceUa", DataFormat=DataFormat.Default)]
        public virtual string DeviceUa
        {
            get
            {
                return this._DeviceUa;
            }
            set
            {
                if (this._DeviceUa != value)
                {
                    this._DeviceUa = value;
                    this.InvokePropertyChanged(7, "DeviceUa", value);
                }
            }
        }
        /// <summary>
        /// A bool with the default format is written as a varint 0 or 1, one byte.
        /// </summary>
        [ProtoMember(8, IsRequired=true, Name="IsEnter", DataFormat=DataFormat.Default)]
        public virtual bool IsEnter
        {
            get
            {
                return this._IsEnter;
            }
            set
            {
                // Assigning the value already held is skipped, so toggling false to false raises
                // nothing.
                if (this._IsEnter != value)
                {
                    this._IsEnter = value;
                    this.InvokePropertyChanged(8, "IsEnter", value);
                }
            }
        }
        [ProtoMember(9, IsRequired=true, Name="Level", DataFormat=DataFormat.TwosComplement)]
        public virtual int Level
        {
            get
            {
                return this._Level;
            }
            set
            {
                if (this._Level != value)
                {
                    this._Level = value;
                    this.InvokePropertyChanged(9, "Level", value);
                }
            }
        }
        [ProtoMember(10, IsRequired=true, Name="VIPLevel", DataFormat=DataFormat.TwosComplement)]
        public virtual int VIPLevel
        {
            get
            {
                return this._VIPLevel;
            }
            set
            {
                if (this._VIPLevel != value)
                {
                    this._VIPLevel = value;
                    this.InvokePropertyChanged(10, "VIPLevel", value);
                }
            }
        }
        /// <summary>
        /// Static, so every subscriber receives every UserData passed to InvokeReceivedEvent,
        /// whichever instance it is.
        /// </summary>
        public static event ReceiveHandler Received;
        /// <summary>
        /// Arguments are positional and several share a type, so swapping, for example, the two
        /// long parameters or two of the string ones still compiles but sends wrong values.
        /// </summary>
        public static void Send(string qudao, string qudaousername, long firstlogintime, long logintime, int yuanbaochoujiangnum, string loginip, string deviceua, bool isenter, int level, int viplevel)
        {
            // Fields are set directly instead of through the setters, so building the outgoing
            // message raises no notifications before Packet.Sender.Send.
            UserData obj = new UserData();
            obj._Qudao = qudao;
            obj._QudaoUserName = qudaousername;
            obj._FirstLoginTime = firstlogintime;
            obj._LoginTime = logintime;
            obj._YuanbaoChoujiangNum = yuanbaochoujiangnum;
            obj._LoginIP = loginip;
            obj._DeviceUa = deviceua;
            obj._IsEnter = isenter;
            obj._Level = level;
            obj._VIPLevel = viplevel;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(UserData obj, object data)
        {
            // With no subscribers nothing happens; obj and data are passed to each handler
            // untouched.
            if (UserData.Received != null)
            {
                UserData.Received(obj, data);
            }
        }
        public void CopyBy(UserData obj)
        {
            // All ten fields are copied from obj with no notifications; the strings are shared but
            // immutable, so the copy does not change when obj is later altered. A null obj throws
            // NullReferenceException.
            this._Qudao = obj._Qudao;
            this._QudaoUserName = obj._QudaoUserName;
            this._FirstLoginTime = obj._FirstLoginTime;
            this._LoginTime = obj._LoginTime;
            this._YuanbaoChoujiangNum = obj._YuanbaoChoujiangNum;
            this._LoginIP = obj._LoginIP;
            this._DeviceUa = obj._DeviceUa;
            this._IsEnter = obj._IsEnter;
            this._Level = obj._Level;
            this._VIPLevel = obj._VIPLevel;
        }
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            // Each column is optional; any column the table lacks leaves that field at its current
            // value, so a row with only Level and VIPLevel updates just those two.
            if (columns.Contains("Qudao"))
            {
                this._Qudao = (string)TFDateRowEntry.ChangeType(row["Qudao"], typeof(string));
            }
            if (columns.Contains("QudaoUserName"))
            {
                this._QudaoUserName = (string)TFDateRowEntry.ChangeType(row["QudaoUserName"], typeof(string));
            }
            if (columns.Contains("FirstLoginTime"))
            {
                // The cast is an unboxing, so ChangeType must return a boxed long exactly; a boxed
                // int would throw InvalidCastException.
                this._FirstLoginTime = (long)TFDateRowEntry.ChangeType(row["FirstLoginTime"], typeof(long));
            }
            if (columns.Contains("LoginTime"))
            {
                this._LoginTime = (long)TFDateRowEntry.ChangeType(row["LoginTime"], typeof(long));
            }
            if (columns.Contains("YuanbaoChoujiangNum"))
            {
                this._YuanbaoChoujiangNum = (int)TFDateRowEntry.ChangeType(row["YuanbaoChoujiangNum"], typeof(int));
            }
            if (columns.Contains("LoginIP"))
            {
                this._LoginIP = (string)TFDateRowEntry.ChangeType(row["LoginIP"], typeof(string));
            }
            if (columns.Contains("DeviceUa"))
            {
                this._DeviceUa = (string)TFDateRowEntry.ChangeType(row["DeviceUa"], typeof(string));
            }
            if (columns.Contains("IsEnter"))
            {
                // Same rule for the bool: only a boxed bool returned by ChangeType can be unboxed
                // here.
                this._IsEnter = (bool)TFDateRowEntry.ChangeType(row["IsEnter"], typeof(bool));
            }
            if (columns.Contains("Level"))
            {
                this._Level = (int)TFDateRowEntry.ChangeType(row["Level"], typeof(int));
            }
            if (columns.Contains("VIPLevel"))
            {
                this._VIPLevel = (int)TFDateRowEntry.ChangeType(row["VIPLevel"], typeof(int));
            }
        }
        public override void FillDataRowBySelf(ref DataRow row)
        {
            // Values come from the getters and are written into the existing row; nothing is added
            // for a column the table lacks.
            DataColumnCollection columns = row.Table.Columns;
            if (columns.Contains("Qudao"))
            {
                row["Qudao"] = this.Qudao;
            }
            if (columns.Contains("QudaoUserName"))
            {
                row["QudaoUserName"] = this.QudaoUserName;
            }
            if (columns.Contains("FirstLoginTime"))
            {
                row["FirstLoginTime"] = this.FirstLoginTime;
            }
            if (columns.Contains("LoginTime"))
            {
                row["LoginTime"] = this.LoginTime;
            }
            if (columns.Contains("YuanbaoChoujiangNum"))
            {
                row["YuanbaoChoujiangNum"] = this.YuanbaoChoujiangNum;
            }
            if (columns.Contains("LoginIP"))
            {
                row["LoginIP"] = this.LoginIP;
            }
            if (columns.Contains("DeviceUa"))
            {
                row["DeviceUa"] = this.DeviceUa;
            }
            if (columns.Contains("IsEnter"))
            {
                row["IsEnter"] = this.IsEnter;
            }
            if (columns.Contains("Level"))
            {
                row["Level"] = this.Level;
            }
            if (columns.Contains("VIPLevel"))
            {
                row["VIPLevel"] = this.VIPLevel;
            }
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // A new dictionary with all ten entries is built on every call, so callers can change
            // it without affecting this object; value-type fields are boxed.
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("Qudao", this.Qudao);
            dictionary.Add("QudaoUserName", this.QudaoUserName);
            dictionary.Add("FirstLoginTime", this.FirstLoginTime);
            dictionary.Add("LoginTime", this.LoginTime);
            dictionary.Add("YuanbaoChoujiangNum", this.YuanbaoChoujiangNum);
            dictionary.Add("LoginIP", this.LoginIP);
            dictionary.Add("DeviceUa", this.DeviceUa);
            dictionary.Add("IsEnter", this.IsEnter);
            dictionary.Add("Level", this.Level);
            dictionary.Add("VIPLevel", this.VIPLevel);
            return dictionary;
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // No extension object is supplied, even when createIfMissing is true.
            return null;
        }
        /// <summary>
        /// The data argument is whatever the caller of InvokeReceivedEvent passes along.
        /// </summary>
        public delegate void ReceiveHandler(UserData obj, object data);
    }
}
