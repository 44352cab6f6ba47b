/*
 * These xUnit tests pin down how ListItem behaves in a ComboBox. The combo should show the item's
 * text, not its value. FindByValue and FindByText should return the first exact, case-sensitive
 * match in list order, or null when nothing matches.
 */
using System.Windows.Forms;
using FormSystem.Forms.Classes;
using Xunit;

namespace FormSystem.Forms.Tests
{
    public class ListItemTests
    {
        /// <summary>
        /// AddRange keeps the argument order, so the lookups below search the items in the order
        /// written.
        /// </summary>
        static ComboBox Combo(params ListItem[] items)
        {
            ComboBox cmb = new ComboBox();
            cmb.Items.AddRange(items);
            return cmb;
        }

        [Fact]
        public void ComboShowsKeyNotValue()
        {
            // With no DisplayMember set, both GetItemText and Text are expected to give the first
            // constructor argument, while the second argument comes back through Value.
            ComboBox cmb = Combo(new ListItem("Red", "1"), new ListItem("Blue", "2"));
            cmb.SelectedIndex = 1;
            Assert.Equal("Blue", cmb.GetItemText(cmb.SelectedItem));
            Assert.Equal("Blue", cmb.Text);
            Assert.Equal("2", ((ListItem)cmb.SelectedItem).Value);
        }

        [Fact]
        public void FindByValueGivesFirstExactMatchOrNull()
        {
            ListItem first = new ListItem("Red", "1"), second = new ListItem("Crimson", "1");
            // "10" comes first so a prefix match would fail the test, and two items share "1" so
            // the first of them must win.
            ComboBox cmb = Combo(new ListItem("Blue", "10"), first, second);
            Assert.Same(first, ListItem.FindByValue(cmb, "1"));
            Assert.Null(ListItem.FindByValue(cmb, "Red"));
            Assert.Null(ListItem.FindByValue(cmb, "3"));
        }

        [Fact]
        public void FindByTextGivesFirstExactKeyMatchOrNull()
        {
            ListItem first = new ListItem("Red", "1"), second = new ListItem("Red", "2");
            // "Reddish" guards against prefix matching, "red" against case-insensitive matching,
            // and "1" checks that values are not searched.
            ComboBox cmb = Combo(new ListItem("Reddish", "0"), first, second);
            Assert.Same(first, ListItem.FindByText(cmb, "Red"));
            Assert.Null(ListItem.FindByText(cmb, "red"));
            Assert.Null(ListItem.FindByText(cmb, "1"));
        }
    }
}
