/*
 * Gives every config row a long Key that each subclass fills in through its own SetKey override.
 */
using ProtoBuf;

namespace ixtador {
	public abstract class EntryBase : IExtensible
	{
		private long key;
		public abstract void SetKey();
		public long Key
		{
			get { return this.key; }
			protected set { this.key = value; }
		}
		public IExtension GetExtensionObject(bool createIfMissing) 
		
		=> null;
	}
}
