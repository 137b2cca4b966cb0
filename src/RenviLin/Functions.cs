using System;

namespace RenviLin
{
    /// <summary>
    /// Pairs display text with an arbitrary value, payload, tag and index; nothing here links these
    /// properties to one another.
    /// </summary>
    public class ComboboxItem
    {
        public string Text { get; set; }
        public object Value { get; set; }
        public Object Data { get; set; }
        public object Tag { get; set; }
        public int Index { get; set; }
        
        /// <summary>
        /// Anything that shows the item through ToString shows Text, and a null Text gives null.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>
    /// Has the same members and ToString as ComboboxItem but is a separate type.
    /// </summary>
    public class GridViewTagItem
    {
        public string Text { get; set; }
        public object Value { get; set; }
        public Object Data { get; set; }
        public object Tag { get; set; }
        public int Index { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
