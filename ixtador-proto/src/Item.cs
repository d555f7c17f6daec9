/*
 * Item is an inventory entry that can be serialized with protobuf-net, loaded from and saved to
 * DataRow objects, and sent as a packet. Each property setter raises PropertyValueChanged with an
 * ID equal to the property's ProtoMember number. The constructor subscribes Item_PropertyChanged
 * to that event, and it drops cached config objects when Level or Quality changes. The config
 * getters fill those caches lazily through static handler delegates, which every Item shares and
 * which must be assigned before use. Send, CopyBy and FillByDataRow write the backing fields
 * directly, so none of them raise change notifications.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ProtoBuf;
using System.ComponentModel;

namespace ixtador
{
    /// <summary>
    /// 物品
    /// </summary>
    [ProtoContract(Name = "Item")]
    [Serializable]
    public class Item : TFDateRowEntry, IResetConfig, IExtensible
    {
        /// <summary>
        /// Fixes the length of the BaoshiItems array at six slots.
        /// </summary>
        private const int MaxBaoshiNum = 6;

        /// <summary>
        /// 宝石列表(强化，洗练，宝石镶嵌列表)
        /// </summary>
        public Item[] BaoshiItems { get; private set; }

        /// <summary>
        /// 当前物品信息配置
        /// </summary>
        private ItemInfoConfig itemInfoConfig = null;

        /// <summary>
        /// 当前物品的属性配置
        /// </summary>
        private ItemAttribConfig itemAttributeConfig = null;

        /// <summary>
        /// 当前物品的附魔属性配置
        /// </summary>
        private ItemFumoAttrConfig itemFumoAttrConfig = null;

        /// <summary>
        ///  物品的唯一ID
        /// </summary>
        private long _GUID;

        /// <summary>
        ///  配置表字段
        /// </summary>
        private int _TemplateID;

        /// <summary>
        ///  叠加数量
        /// </summary>
        private int _Count = 1;

        /// <summary>
        ///  装备强化（附魔）时候的等级
        /// </summary>
        private int _Level = 1;

        /// <summary>
        ///  装备所属的武将
        /// </summary>
        private int _ParentWuJiangID = 0;

        /// <summary>
        ///  对应的角色的ID
        /// </summary>
        private long _ParentItemID = 0;

        /// <summary>
        ///  当前的等级
        /// </summary>
        private int _Quality = 0;

        /// <summary>
        ///  当前的经验
        /// </summary>
        private int _Exp = 0;

        /// <summary>
        ///  宝石强化(强化，洗练，宝石镶嵌)在数据库的位置
        /// </summary>
        private int _ChildIndex = 0;

        /// <summary>
        ///  装备属性的一些数值
        /// </summary>
        private byte[] _Data;

        /// <summary>
        /// 构造物品类
        /// </summary>
        public Item()
        {
            // Every slot starts as null, and nothing in this class fills or copies the array.
            BaoshiItems = new Item[MaxBaoshiNum];
            // The handler is static, so this subscription is the only link between this instance's
            // changes and the clearing of its caches.
            this.PropertyValueChanged += new PropertyChangedHandler(Item_PropertyChanged);
        }

        /// <summary>
        /// 隐式类型转换，ArenaItem -> Item
        /// </summary>
        /// <param name="arenaItem"></param>
        /// <returns></returns>
        public static implicit operator Item(ArenaItem arenaItem)
        {
            // Only TemplateID, Level and Quality are copied, and a null input gives null. Count
            // keeps its default of 1, and GUID, Exp, Data and the parent IDs keep their defaults.
            // For example, an ArenaItem with Level 5 produces an Item whose Level setter raises
            // event 4, which clears the attribute cache.
            if (arenaItem == null) return null;
            Item item = new Item();
            item.TemplateID = arenaItem.TemplateID;
            item.Level = arenaItem.Level;
            item.Quality = arenaItem.Quality;
            return item;
        }

        /// <summary>
        /// 隐式类型转换，Item -> ArenaItem
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static implicit operator ArenaItem(Item item)
        {
            // This conversion is lossy. An Item converted to ArenaItem and back loses its GUID,
            // Count, Exp, Data, ChildIndex and parent IDs.
            if (item == null) return null;
            ArenaItem arenaItem = new ArenaItem();
            arenaItem.TemplateID = item.TemplateID;
            arenaItem.Level = item.Level;
            arenaItem.Quality = item.Quality;
            return arenaItem;
        }

        /// <summary>
        /// 物品名字(获取)
        /// </summary>
        public string Name
        {
            get
            {
                // Returns null until GetItemNameHandler is assigned. The name is not cached, so
                // the handler runs on every read.
                if (GetItemNameHandler == null) return null;
                return GetItemNameHandler(this);
            }
        }

        /// <summary>
        /// The sender is cast because the handler is static. A sender that is not an Item is
        /// ignored.
        /// </summary>
        private static void Item_PropertyChanged(object sender, int propertyID, string propertyName, object propertyValue)
        {
            Item item = sender as Item;
            if (item == null) return;

            // The IDs match the ProtoMember numbers in the setters below. Any ID other than 4 or 7
            // leaves the caches alone.
            switch (propertyID)
            {
                // A Level change drops only the cached attribute config, so the next
                // ItemAttributeConfig read calls its handler again.
                case 4://level
                    item.itemAttributeConfig = null;
                    break;
                // A Quality change drops only the cached info config, so the next ItemInfoConfig
                // read calls its handler again.
                case 7://quality
                    item.itemInfoConfig = null;
                    break;
            }
        }

        /// <summary>
        /// 物品信息的配置
        /// </summary>
        public ItemInfoConfig ItemInfoConfig
        {
            get
            {
                // The handler runs only while the cache is null. If the handler returns null, it
                // is called again on the next read. If no handler is set, the getter returns null
                // without caching anything.
                if (this.itemInfoConfig == null && GetItemInfoConfigHandler != null)
                    this.itemInfoConfig = GetItemInfoConfigHandler(this);
                return this.itemInfoConfig;
            }
        }



        /// <summary>
        /// 物品属性的配置
        /// </summary>
        public ItemAttribConfig ItemAttributeConfig
        {
            get
            {
                // Uses the same lazy-cache rule as ItemInfoConfig. The cache is cleared by a Level
                // change or by ResetConfig.
                if (this.itemAttributeConfig == null && GetItemAttributeConfigHandler != null)
                    this.itemAttributeConfig = GetItemAttributeConfigHandler(this);
                return this.itemAttributeConfig;
            }
        }
        /// <summary>
        /// 附魔的属性
        /// </summary>
        public ItemFumoAttrConfig ItemFumoAttrConfig
        {
            get
            {
                // This config is not cached between reads. When a handler is set, it runs on every
                // access and its result overwrites the field. With no handler, the getter returns
                // whatever was stored last, which is null on a new Item.
                if (GetItemFumoAttrConfigHandler != null)
                    this.itemFumoAttrConfig = GetItemFumoAttrConfigHandler(this);
                return this.itemFumoAttrConfig;
            }
        }
        /// <summary>
        /// 获取物品信息配置的函数
        /// </summary>
        public static Func<Item, ItemInfoConfig> GetItemInfoConfigHandler { get; set; }
        /// <summary>
        /// 获取物品属性配置的函数
        /// </summary>
        public static Func<Item, ItemAttribConfig> GetItemAttributeConfigHandler { get; set; }
        /// <summary>
        /// 获取物品附魔属性配置的函数
        /// </summary>
        public static Func<Item, ItemFumoAttrConfig> GetItemFumoAttrConfigHandler { get; set; }
        /// <summary>
        /// 获取物品名字函数
        /// </summary>
        public static Func<Item, string> GetItemNameHandler { get; set; }

        /// <summary>
        /// Clears the info and attribute caches so that both handlers run again on the next read.
        /// The fumo config is fetched fresh on each read anyway, so it needs no reset.
        /// </summary>
        void IResetConfig.ResetConfig()
        {
            itemInfoConfig = null;
            itemAttributeConfig = null;
        }

        /// <summary>
        ///物品的唯一ID
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"GUID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long GUID
        {

            get { return this._GUID; }
            set
            {
                // Assigning the current value raises no event. This pattern repeats in every
                // setter below, each one passing its own ProtoMember number as the property ID.
                if (this._GUID != value)
                {
                    this._GUID = value;
                    InvokePropertyChanged(1, "GUID", value);
                }
            }
        }

        /// <summary>
        ///配置表字段
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"TemplateID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int TemplateID
        {

            get { return this._TemplateID; }
            set
            {
                if (this._TemplateID != value)
                {
                    this._TemplateID = value;
                    InvokePropertyChanged(2, "TemplateID", value);
                }
            }
        }

        /// <summary>
        ///叠加数量
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(1)]
        public virtual int Count
        {

            get { return this._Count; }
            set
            {
                // The DefaultValue of 1 matches the field initializer. protobuf-net skips writing
                // Count when it equals 1, and a message without the field leaves Count at 1.
                if (this._Count != value)
                {
                    this._Count = value;
                    InvokePropertyChanged(3, "Count", value);
                }
            }
        }

        /// <summary>
        ///装备强化（附魔）时候的等级
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(1)]
        public virtual int Level
        {

            get { return this._Level; }
            set
            {
                // Raising event 4 here is what triggers the attribute-cache reset in
                // Item_PropertyChanged.
                if (this._Level != value)
                {
                    this._Level = value;
                    InvokePropertyChanged(4, "Level", value);
                }
            }
        }

        /// <summary>
        ///装备所属的武将
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ParentWuJiangID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public virtual int ParentWuJiangID
        {

            get { return this._ParentWuJiangID; }
            set
            {
                if (this._ParentWuJiangID != value)
                {
                    this._ParentWuJiangID = value;
                    InvokePropertyChanged(5, "ParentWuJiangID", value);
                }
            }
        }

        /// <summary>
        ///对应的角色的ID
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ParentItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public virtual long ParentItemID
        {

            get { return this._ParentItemID; }
            set
            {
                if (this._ParentItemID != value)
                {
                    this._ParentItemID = value;
                    InvokePropertyChanged(6, "ParentItemID", value);
                }
            }
        }

        /// <summary>
        ///当前的等级
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public virtual int Quality
        {

            get { return this._Quality; }
            set
            {
                // Raising event 7 here is what triggers the info-cache reset in
                // Item_PropertyChanged.
                if (this._Quality != value)
                {
                    this._Quality = value;
                    InvokePropertyChanged(7, "Quality", value);
                }
            }
        }

        /// <summary>
        ///当前的经验
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public virtual int Exp
        {

            get { return this._Exp; }
            set
            {
                if (this._Exp != value)
                {
                    this._Exp = value;
                    InvokePropertyChanged(8, "Exp", value);
                }
            }
        }

        /// <summary>
        ///宝石强化(强化，洗练，宝石镶嵌)在数据库的位置
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"ChildIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public virtual int ChildIndex
        {

            get { return this._ChildIndex; }
            set
            {
                if (this._ChildIndex != value)
                {
                    this._ChildIndex = value;
                    InvokePropertyChanged(9, "ChildIndex", value);
                }
            }
        }

        /// <summary>
        ///装备属性的一些数值
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual byte[] Data
        {
            get { return this._Data; }
            set
            {
                // This compares array references, not contents. Assigning a new array with equal
                // bytes raises an event. Changing bytes inside the current array does not.
                if (this._Data != value)
                {
                    this._Data = value;
                    InvokePropertyChanged(10, "Data", value);
                }
            }
        }

        /// <summary>
        /// 收到Item
        /// </summary>
        public static event ReceiveHandler Received;
        /// <summary>
        /// 收到Item的函数定义
        /// </summary>
        /// <param name="obj">Item对象</param>
        /// <param name="data">数据对象</param>
        public delegate void ReceiveHandler(Item obj, object data);

        /// <summary>
        /// 发送Item
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="templateid"></param>
        /// <param name="count"></param>
        /// <param name="level"></param>
        /// <param name="parentwujiangid"></param>
        /// <param name="parentitemid"></param>
        /// <param name="quality"></param>
        /// <param name="exp"></param>
        /// <param name="childindex"></param>
        /// <param name="data"></param>
        public static void Send(long guid, int templateid, int count, int level, int parentwujiangid, long parentitemid, int quality, int exp, int childindex, byte[] data)
        {
            // The fields are set directly, so the temporary Item raises no change events before it
            // is handed to Packet.Sender. BaoshiItems is not part of the message.
            Item obj = new Item();
            obj._GUID = guid;
            obj._TemplateID = templateid;
            obj._Count = count;
            obj._Level = level;
            obj._ParentWuJiangID = parentwujiangid;
            obj._ParentItemID = parentitemid;
            obj._Quality = quality;
            obj._Exp = exp;
            obj._ChildIndex = childindex;
            obj._Data = data;
            Packet.Sender.Send(obj);
        }


        /// <summary>
        /// 触发Item到达的时间
        /// </summary>
        /// <param name="obj">Item对象</param>
        /// <param name="data">数据对象</param>
        public static void InvokeReceivedEvent(Item obj, object data)
        {
            // Received is a static event, so one call reaches every subscriber for any Item. With
            // no subscribers, the call does nothing.
            if (Received != null)
                Received(obj, data);
        }

        /// <summary>
        /// 以另外一个Item对象数据赋给本对象
        /// </summary>
        /// <param name="obj"></param>
        public void CopyBy(Item obj)
        {
            // This is a field-by-field overwrite that raises no change notifications and leaves
            // the cached configs and BaoshiItems as they were. Data is an array, so both objects
            // end up sharing the same byte array. A null obj throws NullReferenceException.
            this._GUID = obj._GUID;
            _TemplateID = obj._TemplateID;
            _Count = obj._Count;
            _Level = obj._Level;
            _ParentWuJiangID = obj._ParentWuJiangID;
            _ParentItemID = obj._ParentItemID;
            _Quality = obj._Quality;
            _Exp = obj._Exp;
            _ChildIndex = obj._ChildIndex;
            _Data = obj._Data;
        }
        /// <summary>
        /// 以DataRow数据赋给本对象
        /// </summary>
        /// <param name="row"></param>
        public override void FillByDataRow(DataRow row)
        {
            // Each field is read only if its column exists. Fields without a column keep their
            // current values, such as Count 1 and Level 1 on a new Item. No change events are
            // raised.
            DataColumnCollection columns = row.Table.Columns;
            if (columns.Contains("GUID"))
                this._GUID = (long)ChangeType(row["GUID"], typeof(long));
            if (columns.Contains("TemplateID"))
                _TemplateID = (int)ChangeType(row["TemplateID"], typeof(int));
            if (columns.Contains("Count"))
                _Count = (int)ChangeType(row["Count"], typeof(int));
            if (columns.Contains("Level"))
                _Level = (int)ChangeType(row["Level"], typeof(int));
            if (columns.Contains("ParentWuJiangID"))
                _ParentWuJiangID = (int)ChangeType(row["ParentWuJiangID"], typeof(int));
            if (columns.Contains("ParentItemID"))
                _ParentItemID = (long)ChangeType(row["ParentItemID"], typeof(long));
            if (columns.Contains("Quality"))
                _Quality = (int)ChangeType(row["Quality"], typeof(int));
            if (columns.Contains("Exp"))
                _Exp = (int)ChangeType(row["Exp"], typeof(int));
            if (columns.Contains("ChildIndex"))
                _ChildIndex = (int)ChangeType(row["ChildIndex"], typeof(int));
            // A DBNull cell gives a null Data. Any other cell must hold a byte[], or the cast
            // throws InvalidCastException.
            if (columns.Contains("Data"))
                _Data = row.IsNull("Data") ? null : (byte[])row["Data"];
        }

        /// <summary>
        /// 根据自身的值填充DataRow
        /// </summary>
        /// <param name="row"></param>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            // Unlike FillByDataRow, this method reads through the public getters. Columns missing
            // from the table are skipped. The row is passed by ref but is only written to, never
            // replaced.
            DataColumnCollection columns = row.Table.Columns;
            if (columns.Contains("GUID"))
                row["GUID"] = GUID;
            if (columns.Contains("TemplateID"))
                row["TemplateID"] = TemplateID;
            if (columns.Contains("Count"))
                row["Count"] = Count;
            if (columns.Contains("Level"))
                row["Level"] = Level;
            if (columns.Contains("ParentWuJiangID"))
                row["ParentWuJiangID"] = ParentWuJiangID;
            if (columns.Contains("ParentItemID"))
                row["ParentItemID"] = ParentItemID;
            if (columns.Contains("Quality"))
                row["Quality"] = Quality;
            if (columns.Contains("Exp"))
                row["Exp"] = Exp;
            if (columns.Contains("ChildIndex"))
                row["ChildIndex"] = ChildIndex;
            if (columns.Contains("Data"))
                row["Data"] = Data;
        }

        /// <summary>
        /// 得到属性名和值的组合对
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // Returns all ten persisted properties, keyed by their column and ProtoMember names.
            // BaoshiItems and the cached configs are left out.
            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("GUID", GUID);
            dict.Add("TemplateID", TemplateID);
            dict.Add("Count", Count);
            dict.Add("Level", Level);
            dict.Add("ParentWuJiangID", ParentWuJiangID);
            dict.Add("ParentItemID", ParentItemID);
            dict.Add("Quality", Quality);
            dict.Add("Exp", Exp);
            dict.Add("ChildIndex", ChildIndex);
            dict.Add("Data", Data);

            return dict;
        }

        /// <summary>
        /// Returns null whatever createIfMissing is, so this type never supplies a protobuf
        /// extension object.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
    }
}
