/*
 * Looks up packet IDs and types in both directions through two static dictionaries.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;




namespace ixtador{
	public partial class Packet {


		public static Type GetTypeByID(short id)
		{
			Type ret = null;
			// A miss returns null.
			dic_hashCode_Type.TryGetValue (id, out ret);
			return ret;
		}

		public static short GetIDByType(Type type)
		{
			short ret  =0;
			// A miss returns 0.
			dic_Type_hashCode.TryGetValue (type, out ret);
			return ret;
		}

	}
}
