/*
 * Immutable pair and triple types with structural equality, ordering, hashing and text output. The
 * public Equals and GetHashCode pass EqualityComparer<object>.Default to the IStructuralEquatable
 * members, and IComparable.CompareTo passes Comparer<object>.Default to the structural CompareTo,
 * which compares items in order and stops at the first difference. Item hashes are folded by the
 * static Tuple.CombineHashCodes, and ToString opens with "(" and hands the builder to the ITuple
 * overload, which appends the items and the closing ")".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;

public class Tuple<T1, T2> : IStructuralEquatable, IStructuralComparable, IComparable, ITuple
{
    // Fields
    private readonly T1 m_Item1;
    private readonly T2 m_Item2;

    // Methods
    public Tuple(T1 item1, T2 item2)
    {
        this.m_Item1 = item1;
        this.m_Item2 = item2;
    }


    int ITuple.Size
    {
        get
        {
            return 2;
        }
    }
    /// <summary>
    /// A null other counts as smaller, so this tuple sorts after it; otherwise Item1 decides unless
    /// the two are equal, e.g. (1,5) against (2,0) is negative without looking at Item2.
    /// </summary>
    int IStructuralComparable.CompareTo(object other, IComparer comparer)
    {
        if (other == null)
        {
            return 1;
        }
        Tuple<T1, T2> tuple = other as Tuple<T1, T2>;

        int num = 0;
        num = comparer.Compare(this.m_Item1, tuple.m_Item1);
        if (num != 0)
        {
            return num;
        }
		return comparer.Compare(this.m_Item2, tuple.m_Item2);
    }

    /// <summary>
    /// The as cast fails for any other type, including a tuple with different type arguments such
    /// as Tuple&lt;long,long&gt; against Tuple&lt;int,int&gt;, so those are unequal.
    /// </summary>
    bool IStructuralEquatable.Equals(object other, IEqualityComparer comparer)
    {
        if (other == null)
        {
            return false;
        }
        Tuple<T1, T2> tuple = other as Tuple<T1, T2>;
        if (tuple == null)
        {
            return false;
        }
		return comparer.Equals(this.m_Item1, tuple.m_Item1) && comparer.Equals(this.m_Item2, tuple.m_Item2);
    }

    int IStructuralEquatable.GetHashCode(IEqualityComparer comparer)
    {
        return Tuple.CombineHashCodes(comparer.GetHashCode(this.m_Item1), comparer.GetHashCode(this.m_Item2));
    }

    int IComparable.CompareTo(object obj)
    {
        // The default comparer uses the items' IComparable and throws ArgumentException when
        // neither item implements it.
        return ((IStructuralComparable)this).CompareTo(obj, Comparer<object>.Default);
    }

    int ITuple.GetHashCode(IEqualityComparer comparer)
    {
        return ((IStructuralEquatable)this).GetHashCode(comparer);
    }

    /// <summary>
    /// Assumes the caller has already appended "("; returns the whole builder, e.g. "(1, 2)".
    /// </summary>
    string ITuple.ToString(StringBuilder sb) {
        sb.Append(m_Item1);
        sb.Append(", ");
        sb.Append(m_Item2);
        sb.Append(")");
        return sb.ToString();
    }

    // Properties
    public T1 Item1
    {
        get
        {
			return this.m_Item1;
        }
    }

    public T2 Item2
    {
        get
        {
			return this.m_Item2;
        }
    }

    public override bool Equals(object obj)
    {
        // Two null items count as equal; otherwise each item's own Equals decides.
        return ((IStructuralEquatable)this).Equals(obj, EqualityComparer<object>.Default);
    }

    public override int GetHashCode()
    {
        return ((IStructuralEquatable)this).GetHashCode(EqualityComparer<object>.Default);
    }

    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("(");
        return ((ITuple)this).ToString(sb);
    }

    /// <summary>
    /// Tests equality by ordering rather than Equals, so items match when the comparison gives 0;
    /// tuple must not be null.
    /// </summary>
    public bool IsEualsValue(Tuple<T1, T2> tuple)
    {
        return Comparer<object>.Default.Compare(m_Item1, tuple.Item1) == 0 && Comparer<object>.Default.Compare(m_Item2, tuple.Item2) == 0;
    }
}

public class Tuple<T1, T2, T3> : IStructuralEquatable, IStructuralComparable, IComparable, ITuple
{
    // Fields
    private readonly T1 m_Item1;
    private readonly T2 m_Item2;
    private readonly T3 m_Item3;

    // Methods
    public Tuple(T1 item1, T2 item2, T3 item3)
    {
        this.m_Item1 = item1;
        this.m_Item2 = item2;
        this.m_Item3 = item3;
    }


    int ITuple.Size
    {
        get
        {
			return 3;
        }
    }

    /// <summary>
    /// Same order as the pair: (1,2,3) against (1,2,4) ties twice, then the third items decide,
    /// giving a negative result.
    /// </summary>
    int IStructuralComparable.CompareTo(object other, IComparer comparer)
    {
        if (other == null)
        {
            return 1;
        }
        Tuple<T1, T2, T3> tuple = other as Tuple<T1, T2, T3>;

        int num = 0;
        num = comparer.Compare(this.m_Item1, tuple.m_Item1);
        if (num != 0)
        {
            return num;
        }

        num = comparer.Compare(this.m_Item2, tuple.m_Item2);
        if (num != 0)
        {
            return num;
        }

        return comparer.Compare(this.m_Item3, tuple.m_Item3);
    }

    bool IStructuralEquatable.Equals(object other, IEqualityComparer comparer)
    {
        if (other == null)
        {
            return false;
        }
        Tuple<T1, T2, T3> tuple = other as Tuple<T1, T2, T3>;
        if (tuple == null)
        {
            return false;
        }
		return comparer.Equals(this.m_Item1, tuple.m_Item1) && comparer.Equals(this.m_Item2, tuple.m_Item2) && comparer.Equals(this.m_Item3, tuple.m_Item3);
    }

    int IStructuralEquatable.GetHashCode(IEqualityComparer comparer)
    {
        return Tuple.CombineHashCodes(comparer.GetHashCode(this.m_Item1), comparer.GetHashCode(this.m_Item2), comparer.GetHashCode(this.m_Item3));
    }

    int IComparable.CompareTo(object obj)
    {
        return ((IStructuralComparable)this).CompareTo(obj, Comparer<object>.Default);
    }

    int ITuple.GetHashCode(IEqualityComparer comparer)
    {
        return ((IStructuralEquatable)this).GetHashCode(comparer);
    }

    string ITuple.ToString(StringBuilder sb)
    {
        sb.Append(m_Item1);
        sb.Append(", ");
        sb.Append(m_Item2);
        sb.Append(", ");
        sb.Append(m_Item3);
        sb.Append(")");
        return sb.ToString();
    }

    // Properties
    public T1 Item1
    {
        get
        {
			return this.m_Item1;
        }
    }

    public T2 Item2
    {
        get
        {
			return this.m_Item2;
        }
    }

    public T3 Item3
    {
        get
        {
			return this.m_Item3;
        }
    }

    public override bool Equals(object obj)
    {
        return ((IStructuralEquatable)this).Equals(obj, EqualityComparer<object>.Default);
    }

    public override int GetHashCode()
    {
        return ((IStructuralEquatable)this).GetHashCode(EqualityComparer<object>.Default);
    }

    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("(");
        return ((ITuple)this).ToString(sb);
    }

    /// <summary>
    /// Lets a triple be matched against loose values without building a second tuple.
    /// </summary>
    public bool IsEualsValue(T1 item1, T2 item2, T3 item3)
    {
        return Comparer<object>.Default.Compare(m_Item1, item1) == 0 && Comparer<object>.Default.Compare(m_Item2, item2) == 0 && Comparer<object>.Default.Compare(m_Item3, item3) == 0;
    }

    public bool IsEualsValue(Tuple<T1, T2, T3> tuple)
    {
        return Comparer<object>.Default.Compare(m_Item1, tuple.Item1) == 0 && Comparer<object>.Default.Compare(m_Item2, tuple.Item2) == 0 && Comparer<object>.Default.Compare(m_Item3, tuple.Item3) == 0;
    }
}

// Hash combination shared by the tuple classes above.
public static class Tuple
{
    /// <summary>
    /// Computes h1*33 xor h2, so order matters: (1,2) gives 33^2 = 35, while (2,1) gives 66^1 = 67;
    /// overflow wraps in the default unchecked context.
    /// </summary>
    internal static int CombineHashCodes(int h1, int h2) { return ((h1 << 5) + h1) ^ h2; }

    /// <summary>
    /// Folds left: for 1, 2, 3 the pair hash 35 becomes 35*33 = 1155, and 1155 xor 3 = 1152.
    /// </summary>
    internal static int CombineHashCodes(int h1, int h2, int h3) { return CombineHashCodes(CombineHashCodes(h1, h2), h3); }

    public static Tuple<T1, T2, T3> Create<T1, T2, T3>(T1 item1, T2 item2, T3 item3) { return new Tuple<T1, T2, T3>(item1, item2, item3); }
}
