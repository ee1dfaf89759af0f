/*
 * Pairs a display name with any value and converts lists of these to and from a comma-separated
 * string. EncodeItems writes only each Value. DecodeString uses each piece as both Name and Value,
 * so a round trip returns string values whatever the original types were.
 */
using System;
using System.Collections.Generic;

namespace SelviVex.Widgets
{
    public sealed class Item
    {
        private string _name;
        private object _value;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public Item(string name, object value)
        {
            _name = name;
            _value = value;
        }

        public override string ToString() { return Name; }


        /// <summary>
        /// An Item equals another Item only when the Names match by ordinal string comparison and
        /// object.Equals treats the Values as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj != null)
            {
                Item it = obj as Item;
                if (it != null)
                {
                    if (string.Equals(Name, it.Name) && object.Equals(Value, it.Value))
                        return true; 
                }
            }
            return false;
        }


        public static List<Item> DecodeString(string value)
        {
            List<Item> result = new List<Item>();

            if (!string.IsNullOrEmpty(value))
            {
                // Empty pieces are kept, so "a,,b" yields three items and the middle one has an
                // empty name.
                string[] items = value.Split(',');
                foreach(string i in items)
                {
                    result.Add(new Item(i, i));
                }
            }

            return result;
        }

        public static string EncodeItems(Item[] values)
        {
            string result = string.Empty;
            foreach (Item i in values)
            {
                result += i.Value.ToString() + ",";

            }
            // This drops the trailing comma: values x and y build "x,y," and return "x,y". An
            // empty array returns an empty string.
            if (!string.IsNullOrEmpty(result) && result.EndsWith(","))
                result = result.Remove(result.Length - 1);

            return result;


        }
    }
}
