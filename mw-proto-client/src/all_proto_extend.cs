#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace ixtador {
  
  #region Messages
  /// <summary>
  /// Fixed-point number: v holds the value times 1000, so 1.5 is stored as 1500 and crosses the
  /// wire as an integer rather than a float.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TFloat")]
  public class TFloat : global::ProtoBuf.IExtensible
  {
    private int _v;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"v", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int v
    {
      get { return _v; }
      set { _v = value; }
    }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return null; }
    /// <summary>
    /// Divides by 1000f in float: 1500 gives 1.5, -250 gives -0.25, and 7 gives about 0.007, since
    /// thousandths are not exact in binary. A null TFloat throws NullReferenceException. Magnitudes
    /// of v above 16,777,216 are rounded when turned into float before the divide. There is no
    /// conversion the other way, so writers set v themselves.
    /// </summary>
    public static implicit operator float(TFloat d)
    {
      return d.v / 1000f;
    }
  }
  /// <summary>
  /// Same single required integer as TFloat under its own contract name, but with no conversion
  /// operator, so callers read v directly and apply any scaling themselves.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TTFloat")]
  public class TTFloat : global::ProtoBuf.IExtensible
  {
    private int _v;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"v", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int v
    {
      get { return _v; }
      set { _v = value; }
    }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return null; }
  }
  /// <summary>
  /// Tags 1 to 4 are required and always written. Tags 5 to 17 are optional, and protobuf-net
  /// leaves each one out when it equals its DefaultValue, which matches its field initializer, so
  /// an untouched optional field costs no bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BehaviorData")]
  public class BehaviorData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Fields without an initializer start at 0 or the enum's zero value. Time and the three enums
    /// are still written because their members are required.
    /// </summary>
    private uint _time;
    private GameBehaviorType _gameBehaviorType;
    private PlayerBehaviorType _playerBehaviorType;
    private PlatformType _platform;
    private uint _runtimeId = default(uint);
    private int _sceneId = default(int);
    private int _playerPosX = default(int);
    private int _playerPosY = default(int);
    private int _playerPosZ = default(int);
    /// <summary>
    /// Strings start empty rather than null, matching DefaultValue(""), so a fresh record
    /// serializes without setting them and they are skipped on the wire.
    /// </summary>
    private string _gui = "";
    private int _mouseX = default(int);
    private int _mouseY = default(int);
    private uint _key = default(uint);
    private int _userid = default(int);
    private string _username = "";
    private string _systemInfo = "";
    private string _custom = "";
    /// <summary>
    /// An unsigned value under TwosComplement is a plain varint, and values of 2^28 and above take
    /// five bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"gameBehaviorType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GameBehaviorType gameBehaviorType
    {
      get { return _gameBehaviorType; }
      set { _gameBehaviorType = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"playerBehaviorType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PlayerBehaviorType playerBehaviorType
    {
      get { return _playerBehaviorType; }
      set { _playerBehaviorType = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PlatformType platform
    {
      get { return _platform; }
      set { _platform = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"runtimeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint runtimeId
    {
      get { return _runtimeId; }
      set { _runtimeId = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int sceneId
    {
      get { return _sceneId; }
      set { _sceneId = value; }
    }
    /// <summary>
    /// Player position is three separate optional integers. A coordinate of exactly 0 is not
    /// written and reads back as 0 from its initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"playerPosX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int playerPosX
    {
      get { return _playerPosX; }
      set { _playerPosX = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"playerPosY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int playerPosY
    {
      get { return _playerPosY; }
      set { _playerPosY = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"playerPosZ", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int playerPosZ
    {
      get { return _playerPosZ; }
      set { _playerPosZ = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"gui", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string gui
    {
      get { return _gui; }
      set { _gui = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"mouseX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int mouseX
    {
      get { return _mouseX; }
      set { _mouseX = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"mouseY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int mouseY
    {
      get { return _mouseY; }
      set { _mouseY = value; }
    }
    /// <summary>
    /// Like runtimeId, key is an unsigned optional value whose default is 0, so it appears on the
    /// wire only when it is nonzero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint key
    {
      get { return _key; }
      set { _key = value; }
    }
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int userid
    {
      get { return _userid; }
      set { _userid = value; }
    }
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"username", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string username
    {
      get { return _username; }
      set { _username = value; }
    }
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"systemInfo", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string systemInfo
    {
      get { return _systemInfo; }
      set { _systemInfo = value; }
    }
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"custom", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string custom
    {
      get { return _custom; }
      set { _custom = value; }
    }
        /// <summary>
        /// Null here means no extension store, so fields with tags this class does not declare are
        /// not kept on the object.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return null; }
  }
  
  /// <summary>
  /// runtimeId is required, data is a repeated field of BehaviorData, and userid, username and
  /// platform are optional.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BehaviorDataCollection")]
  public class BehaviorDataCollection : global::ProtoBuf.IExtensible
  {
    private uint _runtimeId;
    private int _userid = default(int);
    /// <summary>
    /// Readonly and exposed through a getter only, so protobuf-net fills it by adding to this same
    /// list. Deserializing into an existing object appends to what it already holds, and callers
    /// add records with data.Add rather than replacing the list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BehaviorData> _data = new global::System.Collections.Generic.List<BehaviorData>();
    private string _username = "";
    private PlatformType _platform;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"runtimeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint runtimeId
    {
      get { return _runtimeId; }
      set { _runtimeId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BehaviorData> data
    {
      get { return _data; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int userid
    {
      get { return _userid; }
      set { _userid = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"username", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string username
    {
      get { return _username; }
      set { _username = value; }
    }
    /// <summary>
    /// Omitted from the wire whenever platform equals PLATFORM_Unknown.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(PlatformType.PLATFORM_Unknown)]
    public PlatformType platform
    {
      get { return _platform; }
      set { _platform = value; }
    }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return null; }
  }
  
  /// <summary>
  /// time, uid and type are required; value1, value2, consumeType, consumeNum and the byte payload
  /// cmd are optional and skipped at their defaults.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServerBehaviorData")]
  public class ServerBehaviorData : global::ProtoBuf.IExtensible
  {
    private uint _time;
    private int _uid;
    private ServerBehaviorType _type;
    private int _value1 = default(int);
    private int _value2 = default(int);
    private int _consumeType = default(int);
    private int _consumeNum = default(int);
    /// <summary>
    /// cmd starts null. A null array is not written, and reading a record without tag 8 leaves it
    /// null, so readers must check it before use.
    /// </summary>
    private byte[] _cmd = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ServerBehaviorType type
    {
      get { return _type; }
      set { _type = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"value1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int value1
    {
      get { return _value1; }
      set { _value1 = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"value2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int value2
    {
      get { return _value2; }
      set { _value2 = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"consumeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int consumeType
    {
      get { return _consumeType; }
      set { _consumeType = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"consumeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int consumeNum
    {
      get { return _consumeNum; }
      set { _consumeNum = value; }
    }
    /// <summary>
    /// A byte[] under DataFormat.Default is a length-prefixed bytes field that holds the array as
    /// is, with no text encoding applied.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue((string)null)]
    public byte[] cmd
    {
      get { return _cmd; }
      set { _cmd = value; }
    }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return null; }
  }
  #endregion
  

}

#endregion Designer generated code
