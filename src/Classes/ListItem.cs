/*
 * Pairs a display key with a stored value for combo-box items and looks items up by either field.
 */
namespace FormSystem.Forms.Classes
{
    public class ListItem
    {
        public string Key
        {
            get;
            set;
        }

        public string Value
        {
            get;
            set;
        }

        public ListItem(string strKey, string strValue)
        {
            this.Key = strKey;
            this.Value = strValue;
        }

        /// <summary>
        /// Combo boxes show an item through ToString, so the Key is what the user sees.
        /// </summary>
        public override string ToString()
        {
            return Key;
        }

        /// <summary>
        /// Returns the first item whose Value matches exactly, or null if none does; any item that
        /// is not a ListItem throws an InvalidCastException.
        /// </summary>
        public static ListItem FindByValue(System.Windows.Forms.ComboBox cmb, string strValue)
        {
            foreach (ListItem info in cmb.Items)
            {
                if (info.Value == strValue)
                    return info;
            }
            return null;
        }

        public static ListItem FindByText(System.Windows.Forms.ComboBox cmb, string strText)
        {
            foreach (ListItem info in cmb.Items)
            {
                if (info.Key == strText)
                    return info;
            }
            return null;
        }
    }
}
