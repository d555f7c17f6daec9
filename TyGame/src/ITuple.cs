/*
 * Declares global-namespace comparison and structural equality interfaces separate from the System
 * ones, plus an internal ITuple contract for comparer hashing, StringBuilder output and Size.
 */
using System.Collections;
using System.Text;

public interface IComparable
{
    int CompareTo(object obj);
}

public interface IStructuralComparable
{
    int CompareTo(object other, IComparer comparer);
}

public interface IStructuralEquatable
{
    bool Equals(object other, IEqualityComparer comparer);
    int GetHashCode(IEqualityComparer comparer);
}

internal interface ITuple
{
    int GetHashCode(IEqualityComparer comparer);
    string ToString(StringBuilder sb);
    int Size { get; }
}
