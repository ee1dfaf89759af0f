/*
 * Two comparers order objects by the value of a public property named at construction, found
 * through reflection on every call. The non-generic one finds the property on the runtime type of
 * the first argument. The generic one casts both arguments to T and uses T's property. Descending
 * order comes from swapping which object's value is the left operand. Nulls therefore come first
 * in ascending order and last in descending order.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;

namespace CommonUtilities.Misc
{
    public class SortableMemberComparer : IComparer
    {
        private string _memberName;
        ListSortDirection _direction;

        public SortableMemberComparer(string memberName, ListSortDirection direction)
        {
            _memberName = memberName;
            _direction = direction;
        }

        public int Compare(object a, object b)
        {
            Type aType = a.GetType();
            // The property found on a's runtime type is also read from b.
            PropertyInfo pInfo = aType.GetProperty(_memberName);

            // When descending, the values swap places: with a=3 and b=5, the call is
            // 5.CompareTo(3), which is greater than 0, so a sorts after b.
            IComparable obj1 = (IComparable)(_direction == ListSortDirection.Ascending ? pInfo.GetValue(a, null) : pInfo.GetValue(b, null));
            IComparable obj2 = (IComparable)(_direction == ListSortDirection.Ascending ? pInfo.GetValue(b, null) : pInfo.GetValue(a, null));

            if (obj1 == null && obj2 == null)
            {
                return 0;
            }
            else if (obj1 == null)
            {
                return -1;
            }
            else if (obj2 == null)
            {
                return 1;
            }
            else
            {
                return obj1.CompareTo(obj2);
            }
        }
    }

    public class SortableMemberComparer<T> : IComparer
    {
        private string _memberName;
        private ListSortDirection _direction;

        public SortableMemberComparer(string memberName, ListSortDirection direction)
        {
            _memberName = memberName;
            _direction = direction;
        }

        public int Compare(object x, object y)
        {
            T a = (T)x;
            T b = (T)y;

            // The lookup uses the declared type T, not each argument's runtime type.
            Type aType = typeof(T);
            PropertyInfo pInfo = aType.GetProperty(_memberName);

            IComparable obj1 = (IComparable)(_direction == ListSortDirection.Ascending ? pInfo.GetValue(a, null) : pInfo.GetValue(b, null));
            IComparable obj2 = (IComparable)(_direction == ListSortDirection.Ascending ? pInfo.GetValue(b, null) : pInfo.GetValue(a, null));

            if (obj1 == null && obj2 == null)
            {
                return 0;
            }
            else if (obj1 == null)
            {
                return -1;
            }
            else if (obj2 == null)
            {
                return 1;
            }
            else
            {
                return obj1.CompareTo(obj2);
            }
        }
    }
}
