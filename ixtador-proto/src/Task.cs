/*
 * Holds a Task record of three int fields (ID, Xuhao and Data) and converts it to and from a
 * protobuf message, a DataRow and a name-to-value dictionary. A RenWuChengJiuConfig is fetched
 * lazily through the static GetTaskConfigHandler and cached. The constructor's change handler
 * drops that cache only when property 1 or 2 changes, so a change to Data keeps it. Send, CopyBy
 * and FillByDataRow write the backing fields directly and raise nothing. The static Received event
 * holds the handlers that InvokeReceivedEvent calls.
 */
using System;
using System.Data;
using System.Threading;
using System.Collections.Generic;

using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name = @"Task")]

    public class Task : TFDateRowEntry , IResetConfig, global::ProtoBuf.IExtensible

    {
        /// <summary>
        /// Each instance registers the shared static handler on its own PropertyValueChanged.
        /// </summary>
        public Task() { this.PropertyValueChanged += Task_PropertyChanged; }

        private static void Task_PropertyChanged(object sender, int propertyID, string propertyName, object propertyValue)
        {
            Task obj = sender as Task;

            if (obj == null) return;

            // The ids matched here are the numbers the setters pass to InvokePropertyChanged.
            // Property 3 falls to default, and the cache survives.
            switch (propertyID)
            {

                default: break;

                case 1: // ID
                case 2: // Xuhao
                    obj.taskConfig = null;
                    break;

            }

        }



        /// <summary>
        /// Cache for TaskConfig. Null means it has not been fetched yet or has been invalidated.
        /// </summary>
        private RenWuChengJiuConfig taskConfig = null;


        public RenWuChengJiuConfig TaskConfig {

            get {

                // The handler is called only while the cache is null. A missing handler or a null
                // result makes the getter return null and retry on the next read.
                if (this.taskConfig == null)

                    if ( GetTaskConfigHandler != null)

                        taskConfig = GetTaskConfigHandler(this);

                return taskConfig;

            }

        }



        /// <summary>
        /// This handler is static and shared by every Task. Replacing it leaves configs already
        /// cached on existing objects as they are.
        /// </summary>
        private static Func<Task, RenWuChengJiuConfig> get_task_config_handler;

        /// <summary>

        /// 获取TaskConfig的函数。

        /// </summary>

        public static Func<Task, RenWuChengJiuConfig> GetTaskConfigHandler { get { return get_task_config_handler; } set { get_task_config_handler = value; } }



        /// <summary>
        /// Reachable only through an IResetConfig reference. It forces the next TaskConfig read to
        /// call the handler again.
        /// </summary>
        void IResetConfig.ResetConfig()
        {

            this.taskConfig = null;

        }



        private int _ID;



        private int _Xuhao;



        private int _Data;



        private static Task.ReceiveHandler received;

        /// <summary>
        /// Field number 1 is also the propertyID this setter reports, and the switch in the change
        /// handler relies on that. Renumbering one without the other would stop ID changes from
        /// clearing the cache.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]


        public virtual int ID
        {

            get { return _ID; }

            set
            {

                if (this._ID != value) {

                    _ID = value;

                    this.InvokePropertyChanged(1, "ID", value);

                }

            }

        }



        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Xuhao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]


        public virtual int Xuhao
        {

            get { return _Xuhao; }

            set
            {

                if (this._Xuhao != value) {

                    _Xuhao = value;

                    this.InvokePropertyChanged(2, "Xuhao", value);

                }

            }

        }



        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]


        public virtual int Data
        {

            get { return _Data; }

            set
            {

                // Changing Data raises a notification with id 3, which the change handler ignores.
                if (this._Data != value) {

                    _Data = value;

                    this.InvokePropertyChanged(3, "Data", value);

                }

            }

        }



        public delegate void ReceiveHandler(Task obj, object data);

        public static event ReceiveHandler Received {

            add {

                ReceiveHandler tmp = received;

                ReceiveHandler tmp2;

                do {

                    tmp2 = tmp;

                    ReceiveHandler tmp3 = (ReceiveHandler)Delegate.Combine(tmp2, value);

                    // The combined delegate is stored only if received still equals the snapshot.
                    // Otherwise the loop repeats with the value another thread wrote.
                    tmp = Interlocked.CompareExchange(ref received, tmp3, tmp2);

                } while (tmp != tmp2);

            }

            remove {

                ReceiveHandler tmp = received;

                ReceiveHandler tmp2;

                do {

                    tmp2 = tmp;

                    ReceiveHandler tmp3 = (ReceiveHandler)Delegate.Remove(tmp2, value);

                    tmp = Interlocked.CompareExchange(ref received, tmp3, tmp2);

                } while (tmp != tmp2);

            }
        }



        /// <summary>
        /// Backing fields are set directly, so the new object raises no notification before
        /// Packet.Sender.Send.
        /// </summary>
        public static void Send(int id, int xuhao, int data)
        {

            Task obj = new Task();

            obj._ID = id;

            obj._Xuhao = xuhao;

            obj._Data = data;

            Packet.Sender.Send(obj);

        }



        public static void InvokeReceivedEvent(Task obj, object data)
        {

            // With no subscribers, nothing is called.
            if (received != null) received(obj, data);

        }



        /// <summary>
        /// Copies the fields without notifications, so a cached config is kept even when ID or
        /// Xuhao differ from obj.
        /// </summary>
        public void CopyBy(Task obj)
        {

            _ID = obj._ID;

            _Xuhao = obj._Xuhao;

            _Data = obj._Data;

        }



        public override void FillByDataRow(DataRow row)
        {

            DataColumnCollection cols = row.Table.Columns;

            // Missing columns keep the current values. A present value must come back from
            // ChangeType as a boxed int, and the cache is not cleared.
            if ( cols.Contains("ID") ) this._ID = (int)ChangeType( row["ID"], typeof(int) );

            if ( cols.Contains("Xuhao") ) this._Xuhao = (int)ChangeType( row["Xuhao"], typeof(int) );

            if ( cols.Contains("Data") ) this._Data = (int)ChangeType( row["Data"], typeof(int) );

        }



        public override void FillDataRowBySelf(ref DataRow row)
        {

            DataColumnCollection cols = row.Table.Columns;

            // Only existing columns are written, and their values come from the getters.
            if ( cols.Contains("ID") ) row["ID"] = this.ID;

            if ( cols.Contains("Xuhao") ) row["Xuhao"] = this.Xuhao;

            if ( cols.Contains("Data") ) row["Data"] = this.Data;

        }



        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {

            // Each call returns a new dictionary keyed by the same names as the columns.
            var result = new Dictionary<string, object>();

            result.Add("ID", this.ID);

            result.Add("Xuhao", this.Xuhao);

            result.Add("Data", this.Data);

            return result;

        }



        /// <summary>
        /// Returns null for any createIfMissing value.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {

            return null;

        }

    }

}
