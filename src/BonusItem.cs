/*
 * Holds a percentage; comparison orders items by it, lowest first.
 */
using System;

public class BonusItem : IComparable<BonusItem> {
    public float Percent;

    public int CompareTo(BonusItem other) {
        return Percent.CompareTo(other.Percent);
    }
}
